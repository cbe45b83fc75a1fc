/*
 * Record editor with code, description and active fields above two tabs, pay item overrides and
 * cost item overrides, each split into assigned and suspended halves. Each half holds an empty
 * panel, because the designer code creates no grids. After InitializeComponent builds the layout,
 * PostInitializeComponent passes each panel and its grid field by ref to Utility.AddGridControl.
 * The cost item halves also carry total labels in their headers.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class AlternateRecordForm : HDBaseForm
	{
		private System.ComponentModel.IContainer components = null;

		protected GridControlEx gridSuspendedPayItems;
		protected GridControlEx gridAssignedPayItems;
		protected GridControlEx gridSuspendedCostItems;
		protected GridControlEx gridAssignedCostItems;
		public Button btnCancel;
		/// <summary>
		/// Neither btnNew nor btnOk sets a DialogResult, so only a Click handler can make them
		/// close the form; btnCancel returns DialogResult.Cancel and also answers Escape.
		/// </summary>
		public Button btnNew;
		public Button btnOk;
		private TabPageEx tpCostItemOverrides;
		private TabPageEx tpPayItemOverrides;
		protected Label lblCodeAst;
		private Label label1;
		public TextBoxEx txtCode;
		public TextBoxEx txtDescription;
		private Label lblCode;
		private TabControlEx tabItems;
		protected System.Windows.Forms.CheckBox chkActive;
		private SplitContainer splitPayItems;
		private System.Windows.Forms.TableLayoutPanel tlpAssignedPayItems;
		private Label label2;
		private Panel pnlAssignedPayItems;
		private System.Windows.Forms.TableLayoutPanel tlpSuspendedPayItems;
		private Label label3;
		private Panel pnlSuspendedPayItems;
		private SplitContainer splitCostItems;
		private System.Windows.Forms.TableLayoutPanel tlpAssignedCostItems;
		private Label label5;
		private Panel pnlAssignedCostItems;
		private System.Windows.Forms.TableLayoutPanel tlpSuspendedCostItems;
		private Panel pnlSuspendedCostItems;
		private System.Windows.Forms.TableLayoutPanel tlpAssignedCostItemsHeader;
		protected System.Windows.Forms.Label lblTotalCostAdded;
		private Label label8;
		private System.Windows.Forms.TableLayoutPanel tlpSuspendedCostItemsHeader;
		private Label label7;
		protected System.Windows.Forms.Label lblTotalCostSuspended;
		private Label label10;
		private System.Windows.Forms.TableLayoutPanel tlpForm;
		private System.Windows.Forms.TableLayoutPanel tlpButtons;

		public AlternateRecordForm()
		{
			InitializeComponent();
			// Must follow InitializeComponent, since it uses tlpForm and the four host panels that
			// method creates.
			PostInitializeComponent();
		}

		private void PostInitializeComponent()
		{
			this.Controls.SetChildIndex(this.tlpForm, 0);

			Utility.AddGridControl("AssignedPayItems", this.pnlAssignedPayItems, ref this.gridAssignedPayItems);
			Utility.AddGridControl("SuspendedPayItems", this.pnlSuspendedPayItems, ref this.gridSuspendedPayItems);
			Utility.AddGridControl("AssignedCostItems", this.pnlAssignedCostItems, ref this.gridAssignedCostItems);
			Utility.AddGridControl("SuspendedCostItems", this.pnlSuspendedCostItems, ref this.gridSuspendedCostItems);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlternateRecordForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.tpCostItemOverrides = new TalvoNix.UserInterface.TabPageEx();
			this.splitCostItems = new System.Windows.Forms.SplitContainer();
			this.tlpAssignedCostItems = new System.Windows.Forms.TableLayoutPanel();
			this.pnlAssignedCostItems = new System.Windows.Forms.Panel();
			this.tlpAssignedCostItemsHeader = new System.Windows.Forms.TableLayoutPanel();
			this.label5 = new System.Windows.Forms.Label();
			this.lblTotalCostAdded = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.tlpSuspendedCostItems = new System.Windows.Forms.TableLayoutPanel();
			this.tlpSuspendedCostItemsHeader = new System.Windows.Forms.TableLayoutPanel();
			this.label7 = new System.Windows.Forms.Label();
			this.lblTotalCostSuspended = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.pnlSuspendedCostItems = new System.Windows.Forms.Panel();
			this.tpPayItemOverrides = new TalvoNix.UserInterface.TabPageEx();
			this.splitPayItems = new System.Windows.Forms.SplitContainer();
			this.tlpAssignedPayItems = new System.Windows.Forms.TableLayoutPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlAssignedPayItems = new System.Windows.Forms.Panel();
			this.tlpSuspendedPayItems = new System.Windows.Forms.TableLayoutPanel();
			this.label3 = new System.Windows.Forms.Label();
			this.pnlSuspendedPayItems = new System.Windows.Forms.Panel();
			this.lblCodeAst = new System.Windows.Forms.Label();
			this.lblCode = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtCode = new TalvoNix.UserInterface.TextBoxEx();
			this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
			this.tabItems = new TalvoNix.UserInterface.TabControlEx();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
			this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
			this.tpCostItemOverrides.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitCostItems)).BeginInit();
			this.splitCostItems.Panel1.SuspendLayout();
			this.splitCostItems.Panel2.SuspendLayout();
			this.splitCostItems.SuspendLayout();
			this.tlpAssignedCostItems.SuspendLayout();
			this.tlpAssignedCostItemsHeader.SuspendLayout();
			this.tlpSuspendedCostItems.SuspendLayout();
			this.tlpSuspendedCostItemsHeader.SuspendLayout();
			this.tpPayItemOverrides.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitPayItems)).BeginInit();
			this.splitPayItems.Panel1.SuspendLayout();
			this.splitPayItems.Panel2.SuspendLayout();
			this.splitPayItems.SuspendLayout();
			this.tlpAssignedPayItems.SuspendLayout();
			this.tlpSuspendedPayItems.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabItems)).BeginInit();
			this.tabItems.SuspendLayout();
			this.tlpForm.SuspendLayout();
			this.tlpButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			// 
			// btnNew
			// 
			resources.ApplyResources(this.btnNew, "btnNew");
			this.btnNew.Name = "btnNew";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			// 
			// tpCostItemOverrides
			// 
			this.tpCostItemOverrides.Controls.Add(this.splitCostItems);
			resources.ApplyResources(this.tpCostItemOverrides, "tpCostItemOverrides");
			this.tpCostItemOverrides.Name = "tpCostItemOverrides";
			// 
			// splitCostItems
			// 
			resources.ApplyResources(this.splitCostItems, "splitCostItems");
			this.splitCostItems.Name = "splitCostItems";
			// 
			// splitCostItems.Panel1
			// 
			this.splitCostItems.Panel1.Controls.Add(this.tlpAssignedCostItems);
			// 
			// splitCostItems.Panel2
			// 
			this.splitCostItems.Panel2.Controls.Add(this.tlpSuspendedCostItems);
			// 
			// tlpAssignedCostItems
			// 
			resources.ApplyResources(this.tlpAssignedCostItems, "tlpAssignedCostItems");
			this.tlpAssignedCostItems.Controls.Add(this.pnlAssignedCostItems, 0, 1);
			this.tlpAssignedCostItems.Controls.Add(this.tlpAssignedCostItemsHeader, 0, 0);
			this.tlpAssignedCostItems.Name = "tlpAssignedCostItems";
			// 
			// pnlAssignedCostItems
			// 
			resources.ApplyResources(this.pnlAssignedCostItems, "pnlAssignedCostItems");
			this.pnlAssignedCostItems.Name = "pnlAssignedCostItems";
			// 
			// tlpAssignedCostItemsHeader
			// 
			resources.ApplyResources(this.tlpAssignedCostItemsHeader, "tlpAssignedCostItemsHeader");
			this.tlpAssignedCostItemsHeader.Controls.Add(this.label5, 0, 0);
			this.tlpAssignedCostItemsHeader.Controls.Add(this.lblTotalCostAdded, 3, 0);
			this.tlpAssignedCostItemsHeader.Controls.Add(this.label8, 2, 0);
			this.tlpAssignedCostItemsHeader.Name = "tlpAssignedCostItemsHeader";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// lblTotalCostAdded
			// 
			resources.ApplyResources(this.lblTotalCostAdded, "lblTotalCostAdded");
			this.lblTotalCostAdded.Name = "lblTotalCostAdded";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// tlpSuspendedCostItems
			// 
			resources.ApplyResources(this.tlpSuspendedCostItems, "tlpSuspendedCostItems");
			this.tlpSuspendedCostItems.Controls.Add(this.tlpSuspendedCostItemsHeader, 0, 0);
			this.tlpSuspendedCostItems.Controls.Add(this.pnlSuspendedCostItems, 0, 1);
			this.tlpSuspendedCostItems.Name = "tlpSuspendedCostItems";
			// 
			// tlpSuspendedCostItemsHeader
			// 
			resources.ApplyResources(this.tlpSuspendedCostItemsHeader, "tlpSuspendedCostItemsHeader");
			this.tlpSuspendedCostItemsHeader.Controls.Add(this.label7, 0, 0);
			this.tlpSuspendedCostItemsHeader.Controls.Add(this.lblTotalCostSuspended, 3, 0);
			this.tlpSuspendedCostItemsHeader.Controls.Add(this.label10, 2, 0);
			this.tlpSuspendedCostItemsHeader.Name = "tlpSuspendedCostItemsHeader";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// lblTotalCostSuspended
			// 
			resources.ApplyResources(this.lblTotalCostSuspended, "lblTotalCostSuspended");
			this.lblTotalCostSuspended.Name = "lblTotalCostSuspended";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// pnlSuspendedCostItems
			// 
			resources.ApplyResources(this.pnlSuspendedCostItems, "pnlSuspendedCostItems");
			this.pnlSuspendedCostItems.Name = "pnlSuspendedCostItems";
			// 
			// tpPayItemOverrides
			// 
			this.tpPayItemOverrides.Controls.Add(this.splitPayItems);
			resources.ApplyResources(this.tpPayItemOverrides, "tpPayItemOverrides");
			this.tpPayItemOverrides.Name = "tpPayItemOverrides";
			// 
			// splitPayItems
			// 
			resources.ApplyResources(this.splitPayItems, "splitPayItems");
			this.splitPayItems.Name = "splitPayItems";
			// 
			// splitPayItems.Panel1
			// 
			this.splitPayItems.Panel1.Controls.Add(this.tlpAssignedPayItems);
			// 
			// splitPayItems.Panel2
			// 
			this.splitPayItems.Panel2.Controls.Add(this.tlpSuspendedPayItems);
			// 
			// tlpAssignedPayItems
			// 
			resources.ApplyResources(this.tlpAssignedPayItems, "tlpAssignedPayItems");
			this.tlpAssignedPayItems.Controls.Add(this.label2, 0, 0);
			this.tlpAssignedPayItems.Controls.Add(this.pnlAssignedPayItems, 0, 1);
			this.tlpAssignedPayItems.Name = "tlpAssignedPayItems";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// pnlAssignedPayItems
			// 
			resources.ApplyResources(this.pnlAssignedPayItems, "pnlAssignedPayItems");
			this.pnlAssignedPayItems.Name = "pnlAssignedPayItems";
			// 
			// tlpSuspendedPayItems
			// 
			resources.ApplyResources(this.tlpSuspendedPayItems, "tlpSuspendedPayItems");
			this.tlpSuspendedPayItems.Controls.Add(this.label3, 0, 0);
			this.tlpSuspendedPayItems.Controls.Add(this.pnlSuspendedPayItems, 0, 1);
			this.tlpSuspendedPayItems.Name = "tlpSuspendedPayItems";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// pnlSuspendedPayItems
			// 
			resources.ApplyResources(this.pnlSuspendedPayItems, "pnlSuspendedPayItems");
			this.pnlSuspendedPayItems.Name = "pnlSuspendedPayItems";
			// 
			// lblCodeAst
			// 
			resources.ApplyResources(this.lblCodeAst, "lblCodeAst");
			this.lblCodeAst.ForeColor = System.Drawing.Color.Red;
			this.lblCodeAst.Name = "lblCodeAst";
			// 
			// lblCode
			// 
			resources.ApplyResources(this.lblCode, "lblCode");
			this.lblCode.Name = "lblCode";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// txtCode
			// 
			this.txtCode.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCode.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCode.CustomImage = null;
			resources.ApplyResources(this.txtCode, "txtCode");
			this.txtCode.Name = "txtCode";
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
			this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
			this.txtDescription.CustomImage = null;
			this.txtDescription.Name = "txtDescription";
			// 
			// tabItems
			// 
			this.tlpForm.SetColumnSpan(this.tabItems, 6);
			resources.ApplyResources(this.tabItems, "tabItems");
			this.tabItems.Name = "tabItems";
			this.tabItems.SelectedTabPage = this.tpPayItemOverrides;
			this.tabItems.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPayItemOverrides,
            this.tpCostItemOverrides});
			// 
			// chkActive
			// 
			resources.ApplyResources(this.chkActive, "chkActive");
			this.chkActive.Name = "chkActive";
			this.chkActive.UseVisualStyleBackColor = false;
			// 
			// tlpForm
			// 
			resources.ApplyResources(this.tlpForm, "tlpForm");
			this.tlpForm.Controls.Add(this.tabItems, 0, 1);
			this.tlpForm.Controls.Add(this.chkActive, 5, 0);
			this.tlpForm.Controls.Add(this.lblCode, 0, 0);
			this.tlpForm.Controls.Add(this.lblCodeAst, 1, 0);
			this.tlpForm.Controls.Add(this.txtCode, 2, 0);
			this.tlpForm.Controls.Add(this.label1, 3, 0);
			this.tlpForm.Controls.Add(this.txtDescription, 4, 0);
			this.tlpForm.Controls.Add(this.tlpButtons, 0, 2);
			this.tlpForm.Name = "tlpForm";
			// 
			// tlpButtons
			// 
			resources.ApplyResources(this.tlpButtons, "tlpButtons");
			this.tlpForm.SetColumnSpan(this.tlpButtons, 6);
			this.tlpButtons.Controls.Add(this.btnNew, 3, 0);
			this.tlpButtons.Controls.Add(this.btnOk, 1, 0);
			this.tlpButtons.Controls.Add(this.btnCancel, 2, 0);
			this.tlpButtons.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tlpButtons.Name = "tlpButtons";
			// 
			// AlternateRecordForm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tlpForm);
			this.Name = "AlternateRecordForm";
			this.Controls.SetChildIndex(this.tlpForm, 0);
			this.tpCostItemOverrides.ResumeLayout(false);
			this.splitCostItems.Panel1.ResumeLayout(false);
			this.splitCostItems.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitCostItems)).EndInit();
			this.splitCostItems.ResumeLayout(false);
			this.tlpAssignedCostItems.ResumeLayout(false);
			this.tlpAssignedCostItems.PerformLayout();
			this.tlpAssignedCostItemsHeader.ResumeLayout(false);
			this.tlpAssignedCostItemsHeader.PerformLayout();
			this.tlpSuspendedCostItems.ResumeLayout(false);
			this.tlpSuspendedCostItems.PerformLayout();
			this.tlpSuspendedCostItemsHeader.ResumeLayout(false);
			this.tlpSuspendedCostItemsHeader.PerformLayout();
			this.tpPayItemOverrides.ResumeLayout(false);
			this.splitPayItems.Panel1.ResumeLayout(false);
			this.splitPayItems.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitPayItems)).EndInit();
			this.splitPayItems.ResumeLayout(false);
			this.tlpAssignedPayItems.ResumeLayout(false);
			this.tlpAssignedPayItems.PerformLayout();
			this.tlpSuspendedPayItems.ResumeLayout(false);
			this.tlpSuspendedPayItems.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabItems)).EndInit();
			this.tabItems.ResumeLayout(false);
			this.tlpForm.ResumeLayout(false);
			this.tlpForm.PerformLayout();
			this.tlpButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
