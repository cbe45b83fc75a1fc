/*
 * Builds a fixed settings layout and does nothing else. It holds text boxes for renaming 24 tag
 * slots, 10 factors, six budget/estimate titles with abbreviations, and ten enterprise-category
 * titles, plus two tree lists and a button. InitializeComponent creates each control and places it
 * in a TableLayoutPanel cell by (column, row). It then loads text, sizes and positions from this
 * class's resources through ComponentResourceManager. The fields are protected so derived code can
 * fill and read them.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	// CustomizeTitlesForm

	#region CustomizeTitlesForm

	public class CustomizeTitlesForm : UserControl
	{
		/// <summary>
		/// Parent of the budget, tag and factor tables.
		/// </summary>
		protected Panel pnlTitles;
		protected Panel pnlCostCategories;
		/// <summary>
		/// Expanded node keys are restored from resources; the footer menu is off and Tab moves
		/// between cells.
		/// </summary>
		protected TreeListEx treeCostCategories;
		protected Label lblTag1;
		protected TextBox txtTag1;
		protected TextBox txtTag2;
		protected Label lblTag2;
		protected Label lblTag3;
		protected TextBox txtTag3;
		protected TextBox txtTag4;
		protected Label lblTag4;
		protected TextBox txtTag5;
		protected Label lblTag5;
		/// <summary>
		/// Only control in tlpLowerThird, at cell (1,1).
		/// </summary>
		protected Button btnRestorePanel;
		protected Panel pnlPBS;
		protected TreeListEx treePBS;
		protected Label lblFactor1;
		protected Label lblFactor2;
		protected TextBox txtFactor1;
		protected TextBox txtFactor2;
		protected Label lblFactor3;
		protected TextBox txtFactor3;
		protected Label lblFactor4;
		protected TextBox txtFactor4;
		protected Label lblFactor5;
		protected TextBox txtFactor5;
		protected Label lblFactor6;
		protected TextBox txtFactor6;
		protected Label lblFactor7;
		protected TextBox txtFactor7;
		protected Label lblFactor8;
		protected TextBox txtFactor8;
		protected Label lblFactor9;
		protected TextBox txtFactor9;
		protected Label lblFactor10;
		protected TextBox txtFactor10;
		protected Label lblTag6;
		protected TextBox txtTag6;
		protected TextBox txtTag7;
		protected Label lblTag7;
		protected Label lblTag8;
		protected Label lblTag9;
		protected Label lblTag10;
		protected Label lblTag11;
		protected Label lblTag12;
		protected Label lblTag13;
		protected Label lblTag14;
		protected Label lblTag15;
		protected TextBox txtTag8;
		protected TextBox txtTag9;
		protected TextBox txtTag10;
		protected TextBox txtTag11;
		protected TextBox txtTag12;
		protected TextBox txtTag13;
		protected TextBox txtTag14;
		protected TextBox txtTag15;
		protected Label lblTag16;
		protected TextBox txtTag16;
		protected Label lblTag17;
		protected Label lblTag18;
		protected Label lblTag19;
		protected Label lblTag20;
		protected Label lblTag21;
		protected Label lblTag22;
		protected Label lblTag23;
		protected Label lblTag24;
		protected TextBox txtTag17;
		protected TextBox txtTag18;
		protected TextBox txtTag19;
		protected TextBox txtTag20;
		protected TextBox txtTag21;
		protected TextBox txtTag22;
		protected TextBox txtTag23;
		protected TextBox txtTag24;
		/// <summary>
		/// Each budget box's Tag names the value it titles, independent of its Name; custom colors
		/// are Color.Empty and the image is null.
		/// </summary>
		protected TextBoxEx txtCBAbbr;
		protected TextBoxEx txtOBAbbr;
		protected TextBoxEx txtCEAbbr;
		protected Label lblCBAbbr;
		protected Label lblOBAbbr;
		protected Label lblCEAbbr;
		protected TextBoxEx txtCB;
		protected TextBoxEx txtOB;
		protected TextBoxEx txtCE;
		protected Label lblCB;
		protected Label lblOB;
		protected Label lblCE;
		/// <summary>
		/// Tags 1–12 sit in columns 1–2 and tags 13–24 in columns 4–5, both over rows 1–12.
		/// </summary>
		protected TableLayoutPanel tlpJobFolderUserTags;
		protected TableLayoutPanel tlpManHourFactors;
		protected TableLayoutPanel tlpControlBudgets;
		protected TableLayoutPanel tlpMinoritySetup;
		/// <summary>
		/// Rows run DBE 1, MBE 2, WBE 3, then OBE1–OBE7 in rows 4–10; each Tag holds the category
		/// key.
		/// </summary>
		protected TextBox txtMBECustomTitle;
		protected TextBox txtWBECustomTitle;
		protected TextBox txtDBECustomTitle;
		protected TextBox txtOBE1CustomTitle;
		protected TextBox txtOBE2CustomTitle;
		protected TextBox txtOBE3CustomTitle;
		protected TextBox txtOBE4CustomTitle;
		protected TextBox txtOBE5CustomTitle;
		protected TextBox txtOBE6CustomTitle;
		protected TextBox txtOBE7CustomTitle;
		protected Label lblMinoritySetupMBE;
		protected Label lblMinoritySetupWBE;
		protected Label lblMinoritySetupDBE;
		protected Label lblMinoritySetupOBE1;
		protected Label lblMinoritySetupOBE2;
		protected Label lblMinoritySetupOBE3;
		protected Label lblMinoritySetupOBE4;
		protected Label lblMinoritySetupOBE5;
		protected Label lblMinoritySetupOBE6;
		protected Label lblMinoritySetupOBE7;
		protected TableLayoutPanel tlpLowerThird;
		private System.ComponentModel.Container components;

		public CustomizeTitlesForm()
		{
			// Every control field stays null until this call.
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended before the controls are configured and resumed afterwards, so adding
		/// many children triggers one layout pass instead of many.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomizeTitlesForm));
			this.pnlTitles = new System.Windows.Forms.Panel();
			this.tlpControlBudgets = new System.Windows.Forms.TableLayoutPanel();
			this.lblCE = new System.Windows.Forms.Label();
			this.txtCBAbbr = new TalvoNix.UserInterface.TextBoxEx();
			this.lblOB = new System.Windows.Forms.Label();
			this.txtOBAbbr = new TalvoNix.UserInterface.TextBoxEx();
			this.lblCB = new System.Windows.Forms.Label();
			this.txtCEAbbr = new TalvoNix.UserInterface.TextBoxEx();
			this.txtCE = new TalvoNix.UserInterface.TextBoxEx();
			this.lblCBAbbr = new System.Windows.Forms.Label();
			this.txtOB = new TalvoNix.UserInterface.TextBoxEx();
			this.lblOBAbbr = new System.Windows.Forms.Label();
			this.txtCB = new TalvoNix.UserInterface.TextBoxEx();
			this.lblCEAbbr = new System.Windows.Forms.Label();
			this.tlpJobFolderUserTags = new System.Windows.Forms.TableLayoutPanel();
			this.lblTag1 = new System.Windows.Forms.Label();
			this.txtTag24 = new System.Windows.Forms.TextBox();
			this.txtTag1 = new System.Windows.Forms.TextBox();
			this.txtTag23 = new System.Windows.Forms.TextBox();
			this.lblTag13 = new System.Windows.Forms.Label();
			this.txtTag22 = new System.Windows.Forms.TextBox();
			this.txtTag13 = new System.Windows.Forms.TextBox();
			this.txtTag21 = new System.Windows.Forms.TextBox();
			this.lblTag2 = new System.Windows.Forms.Label();
			this.txtTag20 = new System.Windows.Forms.TextBox();
			this.txtTag2 = new System.Windows.Forms.TextBox();
			this.txtTag19 = new System.Windows.Forms.TextBox();
			this.lblTag14 = new System.Windows.Forms.Label();
			this.txtTag18 = new System.Windows.Forms.TextBox();
			this.txtTag14 = new System.Windows.Forms.TextBox();
			this.txtTag17 = new System.Windows.Forms.TextBox();
			this.lblTag3 = new System.Windows.Forms.Label();
			this.lblTag24 = new System.Windows.Forms.Label();
			this.txtTag3 = new System.Windows.Forms.TextBox();
			this.lblTag23 = new System.Windows.Forms.Label();
			this.lblTag15 = new System.Windows.Forms.Label();
			this.lblTag22 = new System.Windows.Forms.Label();
			this.txtTag15 = new System.Windows.Forms.TextBox();
			this.lblTag21 = new System.Windows.Forms.Label();
			this.lblTag4 = new System.Windows.Forms.Label();
			this.lblTag20 = new System.Windows.Forms.Label();
			this.txtTag4 = new System.Windows.Forms.TextBox();
			this.lblTag19 = new System.Windows.Forms.Label();
			this.lblTag16 = new System.Windows.Forms.Label();
			this.lblTag18 = new System.Windows.Forms.Label();
			this.txtTag16 = new System.Windows.Forms.TextBox();
			this.lblTag17 = new System.Windows.Forms.Label();
			this.lblTag5 = new System.Windows.Forms.Label();
			this.txtTag12 = new System.Windows.Forms.TextBox();
			this.lblTag6 = new System.Windows.Forms.Label();
			this.txtTag11 = new System.Windows.Forms.TextBox();
			this.lblTag7 = new System.Windows.Forms.Label();
			this.txtTag10 = new System.Windows.Forms.TextBox();
			this.lblTag8 = new System.Windows.Forms.Label();
			this.txtTag9 = new System.Windows.Forms.TextBox();
			this.lblTag9 = new System.Windows.Forms.Label();
			this.txtTag8 = new System.Windows.Forms.TextBox();
			this.lblTag10 = new System.Windows.Forms.Label();
			this.txtTag7 = new System.Windows.Forms.TextBox();
			this.lblTag12 = new System.Windows.Forms.Label();
			this.txtTag6 = new System.Windows.Forms.TextBox();
			this.lblTag11 = new System.Windows.Forms.Label();
			this.txtTag5 = new System.Windows.Forms.TextBox();
			this.tlpManHourFactors = new System.Windows.Forms.TableLayoutPanel();
			this.lblFactor1 = new System.Windows.Forms.Label();
			this.txtFactor10 = new System.Windows.Forms.TextBox();
			this.lblFactor10 = new System.Windows.Forms.Label();
			this.txtFactor9 = new System.Windows.Forms.TextBox();
			this.lblFactor2 = new System.Windows.Forms.Label();
			this.txtFactor8 = new System.Windows.Forms.TextBox();
			this.lblFactor3 = new System.Windows.Forms.Label();
			this.txtFactor7 = new System.Windows.Forms.TextBox();
			this.lblFactor9 = new System.Windows.Forms.Label();
			this.txtFactor6 = new System.Windows.Forms.TextBox();
			this.lblFactor4 = new System.Windows.Forms.Label();
			this.txtFactor5 = new System.Windows.Forms.TextBox();
			this.lblFactor5 = new System.Windows.Forms.Label();
			this.txtFactor4 = new System.Windows.Forms.TextBox();
			this.lblFactor8 = new System.Windows.Forms.Label();
			this.txtFactor3 = new System.Windows.Forms.TextBox();
			this.lblFactor6 = new System.Windows.Forms.Label();
			this.txtFactor2 = new System.Windows.Forms.TextBox();
			this.lblFactor7 = new System.Windows.Forms.Label();
			this.txtFactor1 = new System.Windows.Forms.TextBox();
			this.pnlPBS = new System.Windows.Forms.Panel();
			this.treePBS = new TalvoNix.UserInterface.TreeListEx();
			this.pnlCostCategories = new System.Windows.Forms.Panel();
			this.treeCostCategories = new TalvoNix.UserInterface.TreeListEx();
			this.tlpMinoritySetup = new System.Windows.Forms.TableLayoutPanel();
			this.txtOBE1CustomTitle = new System.Windows.Forms.TextBox();
			this.txtOBE2CustomTitle = new System.Windows.Forms.TextBox();
			this.txtOBE3CustomTitle = new System.Windows.Forms.TextBox();
			this.txtOBE4CustomTitle = new System.Windows.Forms.TextBox();
			this.txtOBE5CustomTitle = new System.Windows.Forms.TextBox();
			this.txtOBE6CustomTitle = new System.Windows.Forms.TextBox();
			this.txtOBE7CustomTitle = new System.Windows.Forms.TextBox();
			this.lblMinoritySetupOBE1 = new System.Windows.Forms.Label();
			this.lblMinoritySetupOBE2 = new System.Windows.Forms.Label();
			this.lblMinoritySetupOBE3 = new System.Windows.Forms.Label();
			this.lblMinoritySetupOBE4 = new System.Windows.Forms.Label();
			this.lblMinoritySetupOBE5 = new System.Windows.Forms.Label();
			this.lblMinoritySetupOBE6 = new System.Windows.Forms.Label();
			this.lblMinoritySetupOBE7 = new System.Windows.Forms.Label();
			this.txtDBECustomTitle = new System.Windows.Forms.TextBox();
			this.txtWBECustomTitle = new System.Windows.Forms.TextBox();
			this.txtMBECustomTitle = new System.Windows.Forms.TextBox();
			this.lblMinoritySetupDBE = new System.Windows.Forms.Label();
			this.lblMinoritySetupWBE = new System.Windows.Forms.Label();
			this.lblMinoritySetupMBE = new System.Windows.Forms.Label();
			this.btnRestorePanel = new System.Windows.Forms.Button();
			this.tlpLowerThird = new System.Windows.Forms.TableLayoutPanel();
			this.pnlTitles.SuspendLayout();
			this.tlpControlBudgets.SuspendLayout();
			this.tlpJobFolderUserTags.SuspendLayout();
			this.tlpManHourFactors.SuspendLayout();
			this.pnlPBS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treePBS)).BeginInit();
			this.pnlCostCategories.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeCostCategories)).BeginInit();
			this.tlpMinoritySetup.SuspendLayout();
			this.tlpLowerThird.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTitles
			// 
			resources.ApplyResources(this.pnlTitles, "pnlTitles");
			this.pnlTitles.Controls.Add(this.tlpControlBudgets);
			this.pnlTitles.Controls.Add(this.tlpJobFolderUserTags);
			this.pnlTitles.Controls.Add(this.tlpManHourFactors);
			this.pnlTitles.Name = "pnlTitles";
			// 
			// tlpControlBudgets
			// 
			resources.ApplyResources(this.tlpControlBudgets, "tlpControlBudgets");
			this.tlpControlBudgets.Controls.Add(this.lblCE, 1, 1);
			this.tlpControlBudgets.Controls.Add(this.txtCBAbbr, 5, 3);
			this.tlpControlBudgets.Controls.Add(this.lblOB, 1, 2);
			this.tlpControlBudgets.Controls.Add(this.txtOBAbbr, 5, 2);
			this.tlpControlBudgets.Controls.Add(this.lblCB, 1, 3);
			this.tlpControlBudgets.Controls.Add(this.txtCEAbbr, 5, 1);
			this.tlpControlBudgets.Controls.Add(this.txtCE, 2, 1);
			this.tlpControlBudgets.Controls.Add(this.lblCBAbbr, 4, 3);
			this.tlpControlBudgets.Controls.Add(this.txtOB, 2, 2);
			this.tlpControlBudgets.Controls.Add(this.lblOBAbbr, 4, 2);
			this.tlpControlBudgets.Controls.Add(this.txtCB, 2, 3);
			this.tlpControlBudgets.Controls.Add(this.lblCEAbbr, 4, 1);
			this.tlpControlBudgets.Name = "tlpControlBudgets";
			// 
			// lblCE
			// 
			resources.ApplyResources(this.lblCE, "lblCE");
			this.lblCE.Name = "lblCE";
			// 
			// txtCBAbbr
			// 
			this.txtCBAbbr.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCBAbbr.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCBAbbr.CustomImage = null;
			resources.ApplyResources(this.txtCBAbbr, "txtCBAbbr");
			this.txtCBAbbr.Name = "txtCBAbbr";
			this.txtCBAbbr.Tag = "CurrentBudgetAbbreviated";
			// 
			// lblOB
			// 
			resources.ApplyResources(this.lblOB, "lblOB");
			this.lblOB.Name = "lblOB";
			// 
			// txtOBAbbr
			// 
			this.txtOBAbbr.CustomBackColor = System.Drawing.Color.Empty;
			this.txtOBAbbr.CustomForeColor = System.Drawing.Color.Empty;
			this.txtOBAbbr.CustomImage = null;
			resources.ApplyResources(this.txtOBAbbr, "txtOBAbbr");
			this.txtOBAbbr.Name = "txtOBAbbr";
			this.txtOBAbbr.Tag = "OriginalBudgetAbbreviated";
			// 
			// lblCB
			// 
			resources.ApplyResources(this.lblCB, "lblCB");
			this.lblCB.Name = "lblCB";
			// 
			// txtCEAbbr
			// 
			this.txtCEAbbr.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCEAbbr.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCEAbbr.CustomImage = null;
			resources.ApplyResources(this.txtCEAbbr, "txtCEAbbr");
			this.txtCEAbbr.Name = "txtCEAbbr";
			this.txtCEAbbr.Tag = "CurrentEstimateAbbreviated";
			// 
			// txtCE
			// 
			this.txtCE.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCE.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCE.CustomImage = null;
			resources.ApplyResources(this.txtCE, "txtCE");
			this.txtCE.Name = "txtCE";
			this.txtCE.Tag = "CurrentEstimate";
			// 
			// lblCBAbbr
			// 
			resources.ApplyResources(this.lblCBAbbr, "lblCBAbbr");
			this.lblCBAbbr.Name = "lblCBAbbr";
			// 
			// txtOB
			// 
			this.txtOB.CustomBackColor = System.Drawing.Color.Empty;
			this.txtOB.CustomForeColor = System.Drawing.Color.Empty;
			this.txtOB.CustomImage = null;
			resources.ApplyResources(this.txtOB, "txtOB");
			this.txtOB.Name = "txtOB";
			this.txtOB.Tag = "OriginalBudget";
			// 
			// lblOBAbbr
			// 
			resources.ApplyResources(this.lblOBAbbr, "lblOBAbbr");
			this.lblOBAbbr.Name = "lblOBAbbr";
			// 
			// txtCB
			// 
			this.txtCB.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCB.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCB.CustomImage = null;
			resources.ApplyResources(this.txtCB, "txtCB");
			this.txtCB.Name = "txtCB";
			this.txtCB.Tag = "CurrentBudget";
			// 
			// lblCEAbbr
			// 
			resources.ApplyResources(this.lblCEAbbr, "lblCEAbbr");
			this.lblCEAbbr.Name = "lblCEAbbr";
			// 
			// tlpJobFolderUserTags
			// 
			resources.ApplyResources(this.tlpJobFolderUserTags, "tlpJobFolderUserTags");
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag1, 1, 1);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag24, 5, 12);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag1, 2, 1);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag23, 5, 11);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag13, 4, 1);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag22, 5, 10);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag13, 5, 1);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag21, 5, 9);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag2, 1, 2);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag20, 5, 8);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag2, 2, 2);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag19, 5, 7);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag14, 4, 2);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag18, 5, 6);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag14, 5, 2);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag17, 5, 5);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag3, 1, 3);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag24, 4, 12);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag3, 2, 3);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag23, 4, 11);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag15, 4, 3);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag22, 4, 10);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag15, 5, 3);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag21, 4, 9);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag4, 1, 4);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag20, 4, 8);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag4, 2, 4);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag19, 4, 7);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag16, 4, 4);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag18, 4, 6);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag16, 5, 4);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag17, 4, 5);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag5, 1, 5);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag12, 2, 12);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag6, 1, 6);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag11, 2, 11);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag7, 1, 7);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag10, 2, 10);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag8, 1, 8);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag9, 2, 9);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag9, 1, 9);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag8, 2, 8);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag10, 1, 10);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag7, 2, 7);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag12, 1, 12);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag6, 2, 6);
			this.tlpJobFolderUserTags.Controls.Add(this.lblTag11, 1, 11);
			this.tlpJobFolderUserTags.Controls.Add(this.txtTag5, 2, 5);
			this.tlpJobFolderUserTags.Name = "tlpJobFolderUserTags";
			// 
			// lblTag1
			// 
			resources.ApplyResources(this.lblTag1, "lblTag1");
			this.lblTag1.Name = "lblTag1";
			// 
			// txtTag24
			// 
			resources.ApplyResources(this.txtTag24, "txtTag24");
			this.txtTag24.Name = "txtTag24";
			// 
			// txtTag1
			// 
			resources.ApplyResources(this.txtTag1, "txtTag1");
			this.txtTag1.Name = "txtTag1";
			// 
			// txtTag23
			// 
			resources.ApplyResources(this.txtTag23, "txtTag23");
			this.txtTag23.Name = "txtTag23";
			// 
			// lblTag13
			// 
			resources.ApplyResources(this.lblTag13, "lblTag13");
			this.lblTag13.Name = "lblTag13";
			// 
			// txtTag22
			// 
			resources.ApplyResources(this.txtTag22, "txtTag22");
			this.txtTag22.Name = "txtTag22";
			// 
			// txtTag13
			// 
			resources.ApplyResources(this.txtTag13, "txtTag13");
			this.txtTag13.Name = "txtTag13";
			// 
			// txtTag21
			// 
			resources.ApplyResources(this.txtTag21, "txtTag21");
			this.txtTag21.Name = "txtTag21";
			// 
			// lblTag2
			// 
			resources.ApplyResources(this.lblTag2, "lblTag2");
			this.lblTag2.Name = "lblTag2";
			// 
			// txtTag20
			// 
			resources.ApplyResources(this.txtTag20, "txtTag20");
			this.txtTag20.Name = "txtTag20";
			// 
			// txtTag2
			// 
			resources.ApplyResources(this.txtTag2, "txtTag2");
			this.txtTag2.Name = "txtTag2";
			// 
			// txtTag19
			// 
			resources.ApplyResources(this.txtTag19, "txtTag19");
			this.txtTag19.Name = "txtTag19";
			// 
			// lblTag14
			// 
			resources.ApplyResources(this.lblTag14, "lblTag14");
			this.lblTag14.Name = "lblTag14";
			// 
			// txtTag18
			// 
			resources.ApplyResources(this.txtTag18, "txtTag18");
			this.txtTag18.Name = "txtTag18";
			// 
			// txtTag14
			// 
			resources.ApplyResources(this.txtTag14, "txtTag14");
			this.txtTag14.Name = "txtTag14";
			// 
			// txtTag17
			// 
			resources.ApplyResources(this.txtTag17, "txtTag17");
			this.txtTag17.Name = "txtTag17";
			// 
			// lblTag3
			// 
			resources.ApplyResources(this.lblTag3, "lblTag3");
			this.lblTag3.Name = "lblTag3";
			// 
			// lblTag24
			// 
			resources.ApplyResources(this.lblTag24, "lblTag24");
			this.lblTag24.Name = "lblTag24";
			// 
			// txtTag3
			// 
			resources.ApplyResources(this.txtTag3, "txtTag3");
			this.txtTag3.Name = "txtTag3";
			// 
			// lblTag23
			// 
			resources.ApplyResources(this.lblTag23, "lblTag23");
			this.lblTag23.Name = "lblTag23";
			// 
			// lblTag15
			// 
			resources.ApplyResources(this.lblTag15, "lblTag15");
			this.lblTag15.Name = "lblTag15";
			// 
			// lblTag22
			// 
			resources.ApplyResources(this.lblTag22, "lblTag22");
			this.lblTag22.Name = "lblTag22";
			// 
			// txtTag15
			// 
			resources.ApplyResources(this.txtTag15, "txtTag15");
			this.txtTag15.Name = "txtTag15";
			// 
			// lblTag21
			// 
			resources.ApplyResources(this.lblTag21, "lblTag21");
			this.lblTag21.Name = "lblTag21";
			// 
			// lblTag4
			// 
			resources.ApplyResources(this.lblTag4, "lblTag4");
			this.lblTag4.Name = "lblTag4";
			// 
			// lblTag20
			// 
			resources.ApplyResources(this.lblTag20, "lblTag20");
			this.lblTag20.Name = "lblTag20";
			// 
			// txtTag4
			// 
			resources.ApplyResources(this.txtTag4, "txtTag4");
			this.txtTag4.Name = "txtTag4";
			// 
			// lblTag19
			// 
			resources.ApplyResources(this.lblTag19, "lblTag19");
			this.lblTag19.Name = "lblTag19";
			// 
			// lblTag16
			// 
			resources.ApplyResources(this.lblTag16, "lblTag16");
			this.lblTag16.Name = "lblTag16";
			// 
			// lblTag18
			// 
			resources.ApplyResources(this.lblTag18, "lblTag18");
			this.lblTag18.Name = "lblTag18";
			// 
			// txtTag16
			// 
			resources.ApplyResources(this.txtTag16, "txtTag16");
			this.txtTag16.Name = "txtTag16";
			// 
			// lblTag17
			// 
			resources.ApplyResources(this.lblTag17, "lblTag17");
			this.lblTag17.Name = "lblTag17";
			// 
			// lblTag5
			// 
			resources.ApplyResources(this.lblTag5, "lblTag5");
			this.lblTag5.Name = "lblTag5";
			// 
			// txtTag12
			// 
			resources.ApplyResources(this.txtTag12, "txtTag12");
			this.txtTag12.Name = "txtTag12";
			// 
			// lblTag6
			// 
			resources.ApplyResources(this.lblTag6, "lblTag6");
			this.lblTag6.Name = "lblTag6";
			// 
			// txtTag11
			// 
			resources.ApplyResources(this.txtTag11, "txtTag11");
			this.txtTag11.Name = "txtTag11";
			// 
			// lblTag7
			// 
			resources.ApplyResources(this.lblTag7, "lblTag7");
			this.lblTag7.Name = "lblTag7";
			// 
			// txtTag10
			// 
			resources.ApplyResources(this.txtTag10, "txtTag10");
			this.txtTag10.Name = "txtTag10";
			// 
			// lblTag8
			// 
			resources.ApplyResources(this.lblTag8, "lblTag8");
			this.lblTag8.Name = "lblTag8";
			// 
			// txtTag9
			// 
			resources.ApplyResources(this.txtTag9, "txtTag9");
			this.txtTag9.Name = "txtTag9";
			// 
			// lblTag9
			// 
			resources.ApplyResources(this.lblTag9, "lblTag9");
			this.lblTag9.Name = "lblTag9";
			// 
			// txtTag8
			// 
			resources.ApplyResources(this.txtTag8, "txtTag8");
			this.txtTag8.Name = "txtTag8";
			// 
			// lblTag10
			// 
			resources.ApplyResources(this.lblTag10, "lblTag10");
			this.lblTag10.Name = "lblTag10";
			// 
			// txtTag7
			// 
			resources.ApplyResources(this.txtTag7, "txtTag7");
			this.txtTag7.Name = "txtTag7";
			// 
			// lblTag12
			// 
			resources.ApplyResources(this.lblTag12, "lblTag12");
			this.lblTag12.Name = "lblTag12";
			// 
			// txtTag6
			// 
			resources.ApplyResources(this.txtTag6, "txtTag6");
			this.txtTag6.Name = "txtTag6";
			// 
			// lblTag11
			// 
			resources.ApplyResources(this.lblTag11, "lblTag11");
			this.lblTag11.Name = "lblTag11";
			// 
			// txtTag5
			// 
			resources.ApplyResources(this.txtTag5, "txtTag5");
			this.txtTag5.Name = "txtTag5";
			// 
			// tlpManHourFactors
			// 
			resources.ApplyResources(this.tlpManHourFactors, "tlpManHourFactors");
			this.tlpManHourFactors.Controls.Add(this.lblFactor1, 1, 1);
			this.tlpManHourFactors.Controls.Add(this.txtFactor10, 2, 10);
			this.tlpManHourFactors.Controls.Add(this.lblFactor10, 1, 10);
			this.tlpManHourFactors.Controls.Add(this.txtFactor9, 2, 9);
			this.tlpManHourFactors.Controls.Add(this.lblFactor2, 1, 2);
			this.tlpManHourFactors.Controls.Add(this.txtFactor8, 2, 8);
			this.tlpManHourFactors.Controls.Add(this.lblFactor3, 1, 3);
			this.tlpManHourFactors.Controls.Add(this.txtFactor7, 2, 7);
			this.tlpManHourFactors.Controls.Add(this.lblFactor9, 1, 9);
			this.tlpManHourFactors.Controls.Add(this.txtFactor6, 2, 6);
			this.tlpManHourFactors.Controls.Add(this.lblFactor4, 1, 4);
			this.tlpManHourFactors.Controls.Add(this.txtFactor5, 2, 5);
			this.tlpManHourFactors.Controls.Add(this.lblFactor5, 1, 5);
			this.tlpManHourFactors.Controls.Add(this.txtFactor4, 2, 4);
			this.tlpManHourFactors.Controls.Add(this.lblFactor8, 1, 8);
			this.tlpManHourFactors.Controls.Add(this.txtFactor3, 2, 3);
			this.tlpManHourFactors.Controls.Add(this.lblFactor6, 1, 6);
			this.tlpManHourFactors.Controls.Add(this.txtFactor2, 2, 2);
			this.tlpManHourFactors.Controls.Add(this.lblFactor7, 1, 7);
			this.tlpManHourFactors.Controls.Add(this.txtFactor1, 2, 1);
			this.tlpManHourFactors.Name = "tlpManHourFactors";
			// 
			// lblFactor1
			// 
			resources.ApplyResources(this.lblFactor1, "lblFactor1");
			this.lblFactor1.Name = "lblFactor1";
			// 
			// txtFactor10
			// 
			resources.ApplyResources(this.txtFactor10, "txtFactor10");
			this.txtFactor10.Name = "txtFactor10";
			// 
			// lblFactor10
			// 
			resources.ApplyResources(this.lblFactor10, "lblFactor10");
			this.lblFactor10.Name = "lblFactor10";
			// 
			// txtFactor9
			// 
			resources.ApplyResources(this.txtFactor9, "txtFactor9");
			this.txtFactor9.Name = "txtFactor9";
			// 
			// lblFactor2
			// 
			resources.ApplyResources(this.lblFactor2, "lblFactor2");
			this.lblFactor2.Name = "lblFactor2";
			// 
			// txtFactor8
			// 
			resources.ApplyResources(this.txtFactor8, "txtFactor8");
			this.txtFactor8.Name = "txtFactor8";
			// 
			// lblFactor3
			// 
			resources.ApplyResources(this.lblFactor3, "lblFactor3");
			this.lblFactor3.Name = "lblFactor3";
			// 
			// txtFactor7
			// 
			resources.ApplyResources(this.txtFactor7, "txtFactor7");
			this.txtFactor7.Name = "txtFactor7";
			// 
			// lblFactor9
			// 
			resources.ApplyResources(this.lblFactor9, "lblFactor9");
			this.lblFactor9.Name = "lblFactor9";
			// 
			// txtFactor6
			// 
			resources.ApplyResources(this.txtFactor6, "txtFactor6");
			this.txtFactor6.Name = "txtFactor6";
			// 
			// lblFactor4
			// 
			resources.ApplyResources(this.lblFactor4, "lblFactor4");
			this.lblFactor4.Name = "lblFactor4";
			// 
			// txtFactor5
			// 
			resources.ApplyResources(this.txtFactor5, "txtFactor5");
			this.txtFactor5.Name = "txtFactor5";
			// 
			// lblFactor5
			// 
			resources.ApplyResources(this.lblFactor5, "lblFactor5");
			this.lblFactor5.Name = "lblFactor5";
			// 
			// txtFactor4
			// 
			resources.ApplyResources(this.txtFactor4, "txtFactor4");
			this.txtFactor4.Name = "txtFactor4";
			// 
			// lblFactor8
			// 
			resources.ApplyResources(this.lblFactor8, "lblFactor8");
			this.lblFactor8.Name = "lblFactor8";
			// 
			// txtFactor3
			// 
			resources.ApplyResources(this.txtFactor3, "txtFactor3");
			this.txtFactor3.Name = "txtFactor3";
			// 
			// lblFactor6
			// 
			resources.ApplyResources(this.lblFactor6, "lblFactor6");
			this.lblFactor6.Name = "lblFactor6";
			// 
			// txtFactor2
			// 
			resources.ApplyResources(this.txtFactor2, "txtFactor2");
			this.txtFactor2.Name = "txtFactor2";
			// 
			// lblFactor7
			// 
			resources.ApplyResources(this.lblFactor7, "lblFactor7");
			this.lblFactor7.Name = "lblFactor7";
			// 
			// txtFactor1
			// 
			resources.ApplyResources(this.txtFactor1, "txtFactor1");
			this.txtFactor1.Name = "txtFactor1";
			// 
			// pnlPBS
			// 
			resources.ApplyResources(this.pnlPBS, "pnlPBS");
			this.pnlPBS.Controls.Add(this.treePBS);
			this.pnlPBS.Name = "pnlPBS";
			// 
			// treePBS
			// 
			resources.ApplyResources(this.treePBS, "treePBS");
			this.treePBS.ExpandedNodeKeys = ((System.Collections.ArrayList)(resources.GetObject("treePBS.ExpandedNodeKeys")));
			this.treePBS.Name = "treePBS";
			this.treePBS.OptionsMenu.EnableFooterMenu = false;
			this.treePBS.OptionsNavigation.AutoMoveRowFocus = true;
			this.treePBS.OptionsNavigation.UseTabKey = true;
			this.treePBS.OptionsView.AutoWidth = false;
			this.treePBS.OptionsView.ShowIndicator = false;
			// 
			// pnlCostCategories
			// 
			resources.ApplyResources(this.pnlCostCategories, "pnlCostCategories");
			this.pnlCostCategories.Controls.Add(this.treeCostCategories);
			this.pnlCostCategories.Name = "pnlCostCategories";
			// 
			// treeCostCategories
			// 
			resources.ApplyResources(this.treeCostCategories, "treeCostCategories");
			this.treeCostCategories.ExpandedNodeKeys = ((System.Collections.ArrayList)(resources.GetObject("treeCostCategories.ExpandedNodeKeys")));
			this.treeCostCategories.Name = "treeCostCategories";
			this.treeCostCategories.OptionsMenu.EnableFooterMenu = false;
			this.treeCostCategories.OptionsNavigation.AutoMoveRowFocus = true;
			this.treeCostCategories.OptionsNavigation.UseTabKey = true;
			this.treeCostCategories.OptionsView.AutoWidth = false;
			this.treeCostCategories.OptionsView.ShowIndicator = false;
			// 
			// tlpMinoritySetup
			// 
			resources.ApplyResources(this.tlpMinoritySetup, "tlpMinoritySetup");
			this.tlpMinoritySetup.Controls.Add(this.txtOBE1CustomTitle, 2, 4);
			this.tlpMinoritySetup.Controls.Add(this.txtOBE2CustomTitle, 2, 5);
			this.tlpMinoritySetup.Controls.Add(this.txtOBE3CustomTitle, 2, 6);
			this.tlpMinoritySetup.Controls.Add(this.txtOBE4CustomTitle, 2, 7);
			this.tlpMinoritySetup.Controls.Add(this.txtOBE5CustomTitle, 2, 8);
			this.tlpMinoritySetup.Controls.Add(this.txtOBE6CustomTitle, 2, 9);
			this.tlpMinoritySetup.Controls.Add(this.txtOBE7CustomTitle, 2, 10);
			this.tlpMinoritySetup.Controls.Add(this.lblMinoritySetupOBE1, 1, 4);
			this.tlpMinoritySetup.Controls.Add(this.lblMinoritySetupOBE2, 1, 5);
			this.tlpMinoritySetup.Controls.Add(this.lblMinoritySetupOBE3, 1, 6);
			this.tlpMinoritySetup.Controls.Add(this.lblMinoritySetupOBE4, 1, 7);
			this.tlpMinoritySetup.Controls.Add(this.lblMinoritySetupOBE5, 1, 8);
			this.tlpMinoritySetup.Controls.Add(this.lblMinoritySetupOBE6, 1, 9);
			this.tlpMinoritySetup.Controls.Add(this.lblMinoritySetupOBE7, 1, 10);
			this.tlpMinoritySetup.Controls.Add(this.txtDBECustomTitle, 2, 1);
			this.tlpMinoritySetup.Controls.Add(this.txtWBECustomTitle, 2, 3);
			this.tlpMinoritySetup.Controls.Add(this.txtMBECustomTitle, 2, 2);
			this.tlpMinoritySetup.Controls.Add(this.lblMinoritySetupDBE, 1, 1);
			this.tlpMinoritySetup.Controls.Add(this.lblMinoritySetupWBE, 1, 3);
			this.tlpMinoritySetup.Controls.Add(this.lblMinoritySetupMBE, 1, 2);
			this.tlpMinoritySetup.Name = "tlpMinoritySetup";
			// 
			// txtOBE1CustomTitle
			// 
			resources.ApplyResources(this.txtOBE1CustomTitle, "txtOBE1CustomTitle");
			this.txtOBE1CustomTitle.Name = "txtOBE1CustomTitle";
			this.txtOBE1CustomTitle.Tag = "OBE1";
			// 
			// txtOBE2CustomTitle
			// 
			resources.ApplyResources(this.txtOBE2CustomTitle, "txtOBE2CustomTitle");
			this.txtOBE2CustomTitle.Name = "txtOBE2CustomTitle";
			this.txtOBE2CustomTitle.Tag = "OBE2";
			// 
			// txtOBE3CustomTitle
			// 
			resources.ApplyResources(this.txtOBE3CustomTitle, "txtOBE3CustomTitle");
			this.txtOBE3CustomTitle.Name = "txtOBE3CustomTitle";
			this.txtOBE3CustomTitle.Tag = "OBE3";
			// 
			// txtOBE4CustomTitle
			// 
			resources.ApplyResources(this.txtOBE4CustomTitle, "txtOBE4CustomTitle");
			this.txtOBE4CustomTitle.Name = "txtOBE4CustomTitle";
			this.txtOBE4CustomTitle.Tag = "OBE4";
			// 
			// txtOBE5CustomTitle
			// 
			resources.ApplyResources(this.txtOBE5CustomTitle, "txtOBE5CustomTitle");
			this.txtOBE5CustomTitle.Name = "txtOBE5CustomTitle";
			this.txtOBE5CustomTitle.Tag = "OBE5";
			// 
			// txtOBE6CustomTitle
			// 
			resources.ApplyResources(this.txtOBE6CustomTitle, "txtOBE6CustomTitle");
			this.txtOBE6CustomTitle.Name = "txtOBE6CustomTitle";
			this.txtOBE6CustomTitle.Tag = "OBE6";
			// 
			// txtOBE7CustomTitle
			// 
			resources.ApplyResources(this.txtOBE7CustomTitle, "txtOBE7CustomTitle");
			this.txtOBE7CustomTitle.Name = "txtOBE7CustomTitle";
			this.txtOBE7CustomTitle.Tag = "OBE7";
			// 
			// lblMinoritySetupOBE1
			// 
			resources.ApplyResources(this.lblMinoritySetupOBE1, "lblMinoritySetupOBE1");
			this.lblMinoritySetupOBE1.Name = "lblMinoritySetupOBE1";
			// 
			// lblMinoritySetupOBE2
			// 
			resources.ApplyResources(this.lblMinoritySetupOBE2, "lblMinoritySetupOBE2");
			this.lblMinoritySetupOBE2.Name = "lblMinoritySetupOBE2";
			// 
			// lblMinoritySetupOBE3
			// 
			resources.ApplyResources(this.lblMinoritySetupOBE3, "lblMinoritySetupOBE3");
			this.lblMinoritySetupOBE3.Name = "lblMinoritySetupOBE3";
			// 
			// lblMinoritySetupOBE4
			// 
			resources.ApplyResources(this.lblMinoritySetupOBE4, "lblMinoritySetupOBE4");
			this.lblMinoritySetupOBE4.Name = "lblMinoritySetupOBE4";
			// 
			// lblMinoritySetupOBE5
			// 
			resources.ApplyResources(this.lblMinoritySetupOBE5, "lblMinoritySetupOBE5");
			this.lblMinoritySetupOBE5.Name = "lblMinoritySetupOBE5";
			// 
			// lblMinoritySetupOBE6
			// 
			resources.ApplyResources(this.lblMinoritySetupOBE6, "lblMinoritySetupOBE6");
			this.lblMinoritySetupOBE6.Name = "lblMinoritySetupOBE6";
			// 
			// lblMinoritySetupOBE7
			// 
			resources.ApplyResources(this.lblMinoritySetupOBE7, "lblMinoritySetupOBE7");
			this.lblMinoritySetupOBE7.Name = "lblMinoritySetupOBE7";
			// 
			// txtDBECustomTitle
			// 
			resources.ApplyResources(this.txtDBECustomTitle, "txtDBECustomTitle");
			this.txtDBECustomTitle.Name = "txtDBECustomTitle";
			this.txtDBECustomTitle.Tag = "DBE";
			// 
			// txtWBECustomTitle
			// 
			resources.ApplyResources(this.txtWBECustomTitle, "txtWBECustomTitle");
			this.txtWBECustomTitle.Name = "txtWBECustomTitle";
			this.txtWBECustomTitle.Tag = "WBE";
			// 
			// txtMBECustomTitle
			// 
			resources.ApplyResources(this.txtMBECustomTitle, "txtMBECustomTitle");
			this.txtMBECustomTitle.Name = "txtMBECustomTitle";
			this.txtMBECustomTitle.Tag = "MBE";
			// 
			// lblMinoritySetupDBE
			// 
			resources.ApplyResources(this.lblMinoritySetupDBE, "lblMinoritySetupDBE");
			this.lblMinoritySetupDBE.Name = "lblMinoritySetupDBE";
			// 
			// lblMinoritySetupWBE
			// 
			resources.ApplyResources(this.lblMinoritySetupWBE, "lblMinoritySetupWBE");
			this.lblMinoritySetupWBE.Name = "lblMinoritySetupWBE";
			// 
			// lblMinoritySetupMBE
			// 
			resources.ApplyResources(this.lblMinoritySetupMBE, "lblMinoritySetupMBE");
			this.lblMinoritySetupMBE.Name = "lblMinoritySetupMBE";
			// 
			// btnRestorePanel
			// 
			resources.ApplyResources(this.btnRestorePanel, "btnRestorePanel");
			this.btnRestorePanel.Name = "btnRestorePanel";
			// 
			// tlpLowerThird
			// 
			resources.ApplyResources(this.tlpLowerThird, "tlpLowerThird");
			this.tlpLowerThird.Controls.Add(this.btnRestorePanel, 1, 1);
			this.tlpLowerThird.Name = "tlpLowerThird";
			// 
			// CustomizeTitlesForm
			// 
			this.Controls.Add(this.tlpMinoritySetup);
			this.Controls.Add(this.pnlCostCategories);
			this.Controls.Add(this.pnlPBS);
			this.Controls.Add(this.tlpLowerThird);
			this.Controls.Add(this.pnlTitles);
			resources.ApplyResources(this, "$this");
			this.Name = "CustomizeTitlesForm";
			this.pnlTitles.ResumeLayout(false);
			this.tlpControlBudgets.ResumeLayout(false);
			this.tlpControlBudgets.PerformLayout();
			this.tlpJobFolderUserTags.ResumeLayout(false);
			this.tlpJobFolderUserTags.PerformLayout();
			this.tlpManHourFactors.ResumeLayout(false);
			this.tlpManHourFactors.PerformLayout();
			this.pnlPBS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treePBS)).EndInit();
			this.pnlCostCategories.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeCostCategories)).EndInit();
			this.tlpMinoritySetup.ResumeLayout(false);
			this.tlpMinoritySetup.PerformLayout();
			this.tlpLowerThird.ResumeLayout(false);
			this.tlpLowerThird.PerformLayout();
			this.ResumeLayout(false);
		}
	}

	#endregion
}
