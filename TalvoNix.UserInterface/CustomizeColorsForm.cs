/*
 * Builds a color settings panel from five containers: a grid of data-entry indicator rows, a
 * tabbed panel of CBS and account level rows, a grid of DBE, MBE, WBE and OBE rows, a grid of
 * quote-ranking rows, and a bottom strip with sample-text controls. Text, size and position all
 * come from the resource file through ApplyResources. No event handlers are attached here, so
 * click handling has to be wired by other code.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class CustomizeColorsForm : UserControl
	{
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Labels sit in column 1 and buttons in column 2, over rows 1–9; the underrun, overrun and
		/// negative-value pairs sit in columns 4–5.
		/// </summary>
		protected TableLayoutPanel tlpDataEntryIndicators;
		private Label lblReadOnly;
		private Label lblProtected;
		private Label lblProtectedUnlocked;
		private Label lblSuspended;
		private Label lblAllocated;
		private Label lblCostItemAssembly;
		private Label lblNegativeValues;
		private Label lblAdjustment;
		private Label lblQuantityFlag;
		private Label lblAutoQuantityWarning;
		private Label lblUnderrun;
		private Label lblOverrun;
		protected Button btnReadOnlyColor;
		protected Button btnProtectedColor;
		protected Button btnProtectedUnlockedColor;
		protected Button btnSuspendedColor;
		protected Button btnAllocatedColor;
		protected Button btnCostItemAssemblyColor;
		protected Button btnNegativeValuesColor;
		protected Button btnAdjustmentColor;
		protected Button btnQuantityFlagColor;
		protected Button btnAutoQuantityWarningColor;
		protected Button btnUnderrunColor;
		protected Button btnOverrunColor;
		protected Panel pnlHierarchyLevels;
		/// <summary>
		/// Opens on the CBS page.
		/// </summary>
		private TabControlEx tabLevels;
		private TabPageEx tpCBS;
		protected TableLayoutPanel tlpLevelsTabCBS;
		protected CheckBox chkEnableCbsColors;
		private Label lblCBSLevel1;
		private Label lblCBSLevel2;
		private Label lblCBSLevel3;
		private Label lblCBSLevel4;
		private Label lblCBSLevel5;
		protected Button btnCBSLevel1Color;
		protected Button btnCBSLevel2Color;
		protected Button btnCBSLevel3Color;
		protected Button btnCBSLevel4Color;
		protected Button btnCBSLevel5Color;
		private TabPageEx tpAccounts;
		protected TableLayoutPanel tlpLevelsTabAccountCodes;
		protected CheckBox chkEnableAccountColors;
		private Label lblAccountLevel1;
		private Label lblAccountLevel2;
		private Label lblAccountLevel3;
		private Label lblAccountLevel4;
		private Label lblAccountLevel5;
		protected Button btnAccountLevel1Color;
		protected Button btnAccountLevel2Color;
		protected Button btnAccountLevel3Color;
		protected Button btnAccountLevel4Color;
		protected Button btnAccountLevel5Color;
		/// <summary>
		/// DBE, MBE, WBE and OBE1–5 fill rows 1–8 in columns 1–2; OBE6 and OBE7 sit in columns 4–5.
		/// </summary>
		protected TableLayoutPanel tlpMinoritySetup;
		protected Label lblMBE;
		protected Label lblWBE;
		protected Label lblDBE;
		protected Label lblOBE1;
		protected Label lblOBE2;
		protected Label lblOBE3;
		protected Label lblOBE4;
		protected Label lblOBE5;
		protected Label lblOBE6;
		protected Label lblOBE7;
		protected Button btnMBEColor;
		protected Button btnWBEColor;
		protected Button btnDBEColor;
		protected Button btnOBE1Color;
		protected Button btnOBE2Color;
		protected Button btnOBE3Color;
		protected Button btnOBE4Color;
		protected Button btnOBE5Color;
		protected Button btnOBE6Color;
		protected Button btnOBE7Color;
		protected TableLayoutPanel tlpSubstituteQuoteRanking;
		private Label lblLowestSplittableQuote;
		private Label lblDetail;
		private Label lblPlug;
		private Label lblAwardedSplittableQuote;
		protected Button btnLowestSplittableQuoteColor;
		protected Button btnDetailColor;
		protected Button btnPlugColor;
		protected Button btnAwardedSplittableQuoteColor;
		protected TableLayoutPanel tlpLowerThird;
		/// <summary>
		/// Set to DropDownList, so only the three items from resources can be picked.
		/// </summary>
		protected ComboBox cbSampleTextColor;
		protected TextBox tbSampleText;
		protected CheckBox chkShowSampleText;
		protected Button btnRestorePanel;

		public CustomizeColorsForm()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not from a finalizer.
			if( disposing && components != null ) components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Suspends layout on every container before applying resources and adding children, then
		/// resumes each one and calls PerformLayout on the table panels.
		/// </summary>
		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomizeColorsForm));
			this.tabLevels = new TalvoNix.UserInterface.TabControlEx();
			this.tpCBS = new TalvoNix.UserInterface.TabPageEx();
			this.tlpLevelsTabCBS = new System.Windows.Forms.TableLayoutPanel();
			this.chkEnableCbsColors = new System.Windows.Forms.CheckBox();
			this.btnCBSLevel1Color = new System.Windows.Forms.Button();
			this.btnCBSLevel5Color = new System.Windows.Forms.Button();
			this.lblCBSLevel5 = new System.Windows.Forms.Label();
			this.lblCBSLevel3 = new System.Windows.Forms.Label();
			this.btnCBSLevel2Color = new System.Windows.Forms.Button();
			this.btnCBSLevel4Color = new System.Windows.Forms.Button();
			this.lblCBSLevel4 = new System.Windows.Forms.Label();
			this.btnCBSLevel3Color = new System.Windows.Forms.Button();
			this.lblCBSLevel1 = new System.Windows.Forms.Label();
			this.lblCBSLevel2 = new System.Windows.Forms.Label();
			this.tpAccounts = new TalvoNix.UserInterface.TabPageEx();
			this.tlpLevelsTabAccountCodes = new System.Windows.Forms.TableLayoutPanel();
			this.btnAccountLevel5Color = new System.Windows.Forms.Button();
			this.lblAccountLevel5 = new System.Windows.Forms.Label();
			this.btnAccountLevel4Color = new System.Windows.Forms.Button();
			this.lblAccountLevel3 = new System.Windows.Forms.Label();
			this.btnAccountLevel3Color = new System.Windows.Forms.Button();
			this.lblAccountLevel4 = new System.Windows.Forms.Label();
			this.chkEnableAccountColors = new System.Windows.Forms.CheckBox();
			this.btnAccountLevel1Color = new System.Windows.Forms.Button();
			this.btnAccountLevel2Color = new System.Windows.Forms.Button();
			this.lblAccountLevel2 = new System.Windows.Forms.Label();
			this.lblAccountLevel1 = new System.Windows.Forms.Label();
			this.btnCostItemAssemblyColor = new System.Windows.Forms.Button();
			this.lblAllocated = new System.Windows.Forms.Label();
			this.lblCostItemAssembly = new System.Windows.Forms.Label();
			this.btnOverrunColor = new System.Windows.Forms.Button();
			this.lblOverrun = new System.Windows.Forms.Label();
			this.btnUnderrunColor = new System.Windows.Forms.Button();
			this.lblUnderrun = new System.Windows.Forms.Label();
			this.btnAutoQuantityWarningColor = new System.Windows.Forms.Button();
			this.lblAutoQuantityWarning = new System.Windows.Forms.Label();
			this.btnQuantityFlagColor = new System.Windows.Forms.Button();
			this.lblQuantityFlag = new System.Windows.Forms.Label();
			this.btnAdjustmentColor = new System.Windows.Forms.Button();
			this.lblAdjustment = new System.Windows.Forms.Label();
			this.btnReadOnlyColor = new System.Windows.Forms.Button();
			this.lblReadOnly = new System.Windows.Forms.Label();
			this.lblProtected = new System.Windows.Forms.Label();
			this.btnProtectedColor = new System.Windows.Forms.Button();
			this.btnProtectedUnlockedColor = new System.Windows.Forms.Button();
			this.lblProtectedUnlocked = new System.Windows.Forms.Label();
			this.lblSuspended = new System.Windows.Forms.Label();
			this.btnAllocatedColor = new System.Windows.Forms.Button();
			this.btnSuspendedColor = new System.Windows.Forms.Button();
			this.lblNegativeValues = new System.Windows.Forms.Label();
			this.btnNegativeValuesColor = new System.Windows.Forms.Button();
			this.btnRestorePanel = new System.Windows.Forms.Button();
			this.tlpDataEntryIndicators = new System.Windows.Forms.TableLayoutPanel();
			this.pnlHierarchyLevels = new System.Windows.Forms.Panel();
			this.tlpMinoritySetup = new System.Windows.Forms.TableLayoutPanel();
			this.lblOBE1 = new System.Windows.Forms.Label();
			this.lblOBE2 = new System.Windows.Forms.Label();
			this.lblOBE3 = new System.Windows.Forms.Label();
			this.lblOBE4 = new System.Windows.Forms.Label();
			this.lblOBE5 = new System.Windows.Forms.Label();
			this.btnOBE1Color = new System.Windows.Forms.Button();
			this.btnOBE2Color = new System.Windows.Forms.Button();
			this.btnOBE3Color = new System.Windows.Forms.Button();
			this.btnOBE4Color = new System.Windows.Forms.Button();
			this.btnOBE5Color = new System.Windows.Forms.Button();
			this.lblOBE6 = new System.Windows.Forms.Label();
			this.lblOBE7 = new System.Windows.Forms.Label();
			this.btnOBE6Color = new System.Windows.Forms.Button();
			this.btnOBE7Color = new System.Windows.Forms.Button();
			this.btnWBEColor = new System.Windows.Forms.Button();
			this.btnMBEColor = new System.Windows.Forms.Button();
			this.btnDBEColor = new System.Windows.Forms.Button();
			this.lblWBE = new System.Windows.Forms.Label();
			this.lblMBE = new System.Windows.Forms.Label();
			this.lblDBE = new System.Windows.Forms.Label();
			this.tlpSubstituteQuoteRanking = new System.Windows.Forms.TableLayoutPanel();
			this.btnLowestSplittableQuoteColor = new System.Windows.Forms.Button();
			this.btnDetailColor = new System.Windows.Forms.Button();
			this.btnPlugColor = new System.Windows.Forms.Button();
			this.btnAwardedSplittableQuoteColor = new System.Windows.Forms.Button();
			this.lblLowestSplittableQuote = new System.Windows.Forms.Label();
			this.lblDetail = new System.Windows.Forms.Label();
			this.lblPlug = new System.Windows.Forms.Label();
			this.lblAwardedSplittableQuote = new System.Windows.Forms.Label();
			this.tlpLowerThird = new System.Windows.Forms.TableLayoutPanel();
			this.tbSampleText = new System.Windows.Forms.TextBox();
			this.cbSampleTextColor = new System.Windows.Forms.ComboBox();
			this.chkShowSampleText = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.tabLevels)).BeginInit();
			this.tabLevels.SuspendLayout();
			this.tpCBS.SuspendLayout();
			this.tlpLevelsTabCBS.SuspendLayout();
			this.tpAccounts.SuspendLayout();
			this.tlpLevelsTabAccountCodes.SuspendLayout();
			this.tlpDataEntryIndicators.SuspendLayout();
			this.pnlHierarchyLevels.SuspendLayout();
			this.tlpMinoritySetup.SuspendLayout();
			this.tlpSubstituteQuoteRanking.SuspendLayout();
			this.tlpLowerThird.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabLevels
			// 
			resources.ApplyResources(this.tabLevels, "tabLevels");
			this.tabLevels.Name = "tabLevels";
			this.tabLevels.SelectedTabPage = this.tpCBS;
			this.tabLevels.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCBS,
            this.tpAccounts});
			// 
			// tpCBS
			// 
			this.tpCBS.Controls.Add(this.tlpLevelsTabCBS);
			this.tpCBS.Name = "tpCBS";
			resources.ApplyResources(this.tpCBS, "tpCBS");
			// 
			// tlpLevelsTabCBS
			// 
			resources.ApplyResources(this.tlpLevelsTabCBS, "tlpLevelsTabCBS");
			this.tlpLevelsTabCBS.Controls.Add(this.chkEnableCbsColors, 2, 1);
			this.tlpLevelsTabCBS.Controls.Add(this.btnCBSLevel1Color, 2, 2);
			this.tlpLevelsTabCBS.Controls.Add(this.btnCBSLevel5Color, 2, 6);
			this.tlpLevelsTabCBS.Controls.Add(this.lblCBSLevel5, 1, 6);
			this.tlpLevelsTabCBS.Controls.Add(this.lblCBSLevel3, 1, 4);
			this.tlpLevelsTabCBS.Controls.Add(this.btnCBSLevel2Color, 2, 3);
			this.tlpLevelsTabCBS.Controls.Add(this.btnCBSLevel4Color, 2, 5);
			this.tlpLevelsTabCBS.Controls.Add(this.lblCBSLevel4, 1, 5);
			this.tlpLevelsTabCBS.Controls.Add(this.btnCBSLevel3Color, 2, 4);
			this.tlpLevelsTabCBS.Controls.Add(this.lblCBSLevel1, 1, 2);
			this.tlpLevelsTabCBS.Controls.Add(this.lblCBSLevel2, 1, 3);
			this.tlpLevelsTabCBS.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tlpLevelsTabCBS.Name = "tlpLevelsTabCBS";
			// 
			// chkEnableCbsColors
			// 
			resources.ApplyResources(this.chkEnableCbsColors, "chkEnableCbsColors");
			this.tlpLevelsTabCBS.SetColumnSpan(this.chkEnableCbsColors, 2);
			this.chkEnableCbsColors.Name = "chkEnableCbsColors";
			// 
			// btnCBSLevel1Color
			// 
			resources.ApplyResources(this.btnCBSLevel1Color, "btnCBSLevel1Color");
			this.btnCBSLevel1Color.Name = "btnCBSLevel1Color";
			// 
			// btnCBSLevel5Color
			// 
			resources.ApplyResources(this.btnCBSLevel5Color, "btnCBSLevel5Color");
			this.btnCBSLevel5Color.Name = "btnCBSLevel5Color";
			// 
			// lblCBSLevel5
			// 
			resources.ApplyResources(this.lblCBSLevel5, "lblCBSLevel5");
			this.lblCBSLevel5.Name = "lblCBSLevel5";
			// 
			// lblCBSLevel3
			// 
			resources.ApplyResources(this.lblCBSLevel3, "lblCBSLevel3");
			this.lblCBSLevel3.Name = "lblCBSLevel3";
			// 
			// btnCBSLevel2Color
			// 
			resources.ApplyResources(this.btnCBSLevel2Color, "btnCBSLevel2Color");
			this.btnCBSLevel2Color.Name = "btnCBSLevel2Color";
			// 
			// btnCBSLevel4Color
			// 
			resources.ApplyResources(this.btnCBSLevel4Color, "btnCBSLevel4Color");
			this.btnCBSLevel4Color.Name = "btnCBSLevel4Color";
			// 
			// lblCBSLevel4
			// 
			resources.ApplyResources(this.lblCBSLevel4, "lblCBSLevel4");
			this.lblCBSLevel4.Name = "lblCBSLevel4";
			// 
			// btnCBSLevel3Color
			// 
			resources.ApplyResources(this.btnCBSLevel3Color, "btnCBSLevel3Color");
			this.btnCBSLevel3Color.Name = "btnCBSLevel3Color";
			// 
			// lblCBSLevel1
			// 
			resources.ApplyResources(this.lblCBSLevel1, "lblCBSLevel1");
			this.lblCBSLevel1.Name = "lblCBSLevel1";
			// 
			// lblCBSLevel2
			// 
			resources.ApplyResources(this.lblCBSLevel2, "lblCBSLevel2");
			this.lblCBSLevel2.Name = "lblCBSLevel2";
			// 
			// tpAccounts
			// 
			this.tpAccounts.Controls.Add(this.tlpLevelsTabAccountCodes);
			this.tpAccounts.Name = "tpAccounts";
			resources.ApplyResources(this.tpAccounts, "tpAccounts");
			// 
			// tlpLevelsTabAccountCodes
			// 
			resources.ApplyResources(this.tlpLevelsTabAccountCodes, "tlpLevelsTabAccountCodes");
			this.tlpLevelsTabAccountCodes.Controls.Add(this.btnAccountLevel5Color, 2, 6);
			this.tlpLevelsTabAccountCodes.Controls.Add(this.lblAccountLevel5, 1, 6);
			this.tlpLevelsTabAccountCodes.Controls.Add(this.btnAccountLevel4Color, 2, 5);
			this.tlpLevelsTabAccountCodes.Controls.Add(this.lblAccountLevel3, 1, 4);
			this.tlpLevelsTabAccountCodes.Controls.Add(this.btnAccountLevel3Color, 2, 4);
			this.tlpLevelsTabAccountCodes.Controls.Add(this.lblAccountLevel4, 1, 5);
			this.tlpLevelsTabAccountCodes.Controls.Add(this.chkEnableAccountColors, 2, 1);
			this.tlpLevelsTabAccountCodes.Controls.Add(this.btnAccountLevel1Color, 2, 2);
			this.tlpLevelsTabAccountCodes.Controls.Add(this.btnAccountLevel2Color, 2, 3);
			this.tlpLevelsTabAccountCodes.Controls.Add(this.lblAccountLevel2, 1, 3);
			this.tlpLevelsTabAccountCodes.Controls.Add(this.lblAccountLevel1, 1, 2);
			this.tlpLevelsTabAccountCodes.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tlpLevelsTabAccountCodes.Name = "tlpLevelsTabAccountCodes";
			// 
			// btnAccountLevel5Color
			// 
			resources.ApplyResources(this.btnAccountLevel5Color, "btnAccountLevel5Color");
			this.btnAccountLevel5Color.Name = "btnAccountLevel5Color";
			// 
			// lblAccountLevel5
			// 
			resources.ApplyResources(this.lblAccountLevel5, "lblAccountLevel5");
			this.lblAccountLevel5.Name = "lblAccountLevel5";
			// 
			// btnAccountLevel4Color
			// 
			resources.ApplyResources(this.btnAccountLevel4Color, "btnAccountLevel4Color");
			this.btnAccountLevel4Color.Name = "btnAccountLevel4Color";
			// 
			// lblAccountLevel3
			// 
			resources.ApplyResources(this.lblAccountLevel3, "lblAccountLevel3");
			this.lblAccountLevel3.Name = "lblAccountLevel3";
			// 
			// btnAccountLevel3Color
			// 
			resources.ApplyResources(this.btnAccountLevel3Color, "btnAccountLevel3Color");
			this.btnAccountLevel3Color.Name = "btnAccountLevel3Color";
			// 
			// lblAccountLevel4
			// 
			resources.ApplyResources(this.lblAccountLevel4, "lblAccountLevel4");
			this.lblAccountLevel4.Name = "lblAccountLevel4";
			// 
			// chkEnableAccountColors
			// 
			resources.ApplyResources(this.chkEnableAccountColors, "chkEnableAccountColors");
			this.tlpLevelsTabAccountCodes.SetColumnSpan(this.chkEnableAccountColors, 2);
			this.chkEnableAccountColors.Name = "chkEnableAccountColors";
			// 
			// btnAccountLevel1Color
			// 
			resources.ApplyResources(this.btnAccountLevel1Color, "btnAccountLevel1Color");
			this.btnAccountLevel1Color.Name = "btnAccountLevel1Color";
			// 
			// btnAccountLevel2Color
			// 
			resources.ApplyResources(this.btnAccountLevel2Color, "btnAccountLevel2Color");
			this.btnAccountLevel2Color.Name = "btnAccountLevel2Color";
			// 
			// lblAccountLevel2
			// 
			resources.ApplyResources(this.lblAccountLevel2, "lblAccountLevel2");
			this.lblAccountLevel2.Name = "lblAccountLevel2";
			// 
			// lblAccountLevel1
			// 
			resources.ApplyResources(this.lblAccountLevel1, "lblAccountLevel1");
			this.lblAccountLevel1.Name = "lblAccountLevel1";
			// 
			// btnCostItemAssemblyColor
			// 
			resources.ApplyResources(this.btnCostItemAssemblyColor, "btnCostItemAssemblyColor");
			this.btnCostItemAssemblyColor.Name = "btnCostItemAssemblyColor";
			// 
			// lblAllocated
			// 
			resources.ApplyResources(this.lblAllocated, "lblAllocated");
			this.lblAllocated.Name = "lblAllocated";
			// 
			// lblCostItemAssembly
			// 
			resources.ApplyResources(this.lblCostItemAssembly, "lblCostItemAssembly");
			this.lblCostItemAssembly.Name = "lblCostItemAssembly";
			// 
			// btnOverrunColor
			// 
			resources.ApplyResources(this.btnOverrunColor, "btnOverrunColor");
			this.btnOverrunColor.Name = "btnOverrunColor";
			// 
			// lblOverrun
			// 
			resources.ApplyResources(this.lblOverrun, "lblOverrun");
			this.lblOverrun.Name = "lblOverrun";
			// 
			// btnUnderrunColor
			// 
			resources.ApplyResources(this.btnUnderrunColor, "btnUnderrunColor");
			this.btnUnderrunColor.Name = "btnUnderrunColor";
			// 
			// lblUnderrun
			// 
			resources.ApplyResources(this.lblUnderrun, "lblUnderrun");
			this.lblUnderrun.Name = "lblUnderrun";
			// 
			// btnAutoQuantityWarningColor
			// 
			resources.ApplyResources(this.btnAutoQuantityWarningColor, "btnAutoQuantityWarningColor");
			this.btnAutoQuantityWarningColor.Name = "btnAutoQuantityWarningColor";
			// 
			// lblAutoQuantityWarning
			// 
			resources.ApplyResources(this.lblAutoQuantityWarning, "lblAutoQuantityWarning");
			this.lblAutoQuantityWarning.Name = "lblAutoQuantityWarning";
			// 
			// btnQuantityFlagColor
			// 
			resources.ApplyResources(this.btnQuantityFlagColor, "btnQuantityFlagColor");
			this.btnQuantityFlagColor.Name = "btnQuantityFlagColor";
			// 
			// lblQuantityFlag
			// 
			resources.ApplyResources(this.lblQuantityFlag, "lblQuantityFlag");
			this.lblQuantityFlag.Name = "lblQuantityFlag";
			// 
			// btnAdjustmentColor
			// 
			resources.ApplyResources(this.btnAdjustmentColor, "btnAdjustmentColor");
			this.btnAdjustmentColor.Name = "btnAdjustmentColor";
			// 
			// lblAdjustment
			// 
			resources.ApplyResources(this.lblAdjustment, "lblAdjustment");
			this.lblAdjustment.Name = "lblAdjustment";
			// 
			// btnReadOnlyColor
			// 
			resources.ApplyResources(this.btnReadOnlyColor, "btnReadOnlyColor");
			this.btnReadOnlyColor.Name = "btnReadOnlyColor";
			// 
			// lblReadOnly
			// 
			resources.ApplyResources(this.lblReadOnly, "lblReadOnly");
			this.lblReadOnly.Name = "lblReadOnly";
			// 
			// lblProtected
			// 
			resources.ApplyResources(this.lblProtected, "lblProtected");
			this.lblProtected.Name = "lblProtected";
			// 
			// btnProtectedColor
			// 
			resources.ApplyResources(this.btnProtectedColor, "btnProtectedColor");
			this.btnProtectedColor.Name = "btnProtectedColor";
			// 
			// btnProtectedUnlockedColor
			// 
			resources.ApplyResources(this.btnProtectedUnlockedColor, "btnProtectedUnlockedColor");
			this.btnProtectedUnlockedColor.Name = "btnProtectedUnlockedColor";
			// 
			// lblProtectedUnlocked
			// 
			resources.ApplyResources(this.lblProtectedUnlocked, "lblProtectedUnlocked");
			this.lblProtectedUnlocked.Name = "lblProtectedUnlocked";
			// 
			// lblSuspended
			// 
			resources.ApplyResources(this.lblSuspended, "lblSuspended");
			this.lblSuspended.Name = "lblSuspended";
			// 
			// btnAllocatedColor
			// 
			resources.ApplyResources(this.btnAllocatedColor, "btnAllocatedColor");
			this.btnAllocatedColor.Name = "btnAllocatedColor";
			// 
			// btnSuspendedColor
			// 
			resources.ApplyResources(this.btnSuspendedColor, "btnSuspendedColor");
			this.btnSuspendedColor.Name = "btnSuspendedColor";
			// 
			// lblNegativeValues
			// 
			resources.ApplyResources(this.lblNegativeValues, "lblNegativeValues");
			this.lblNegativeValues.Name = "lblNegativeValues";
			// 
			// btnNegativeValuesColor
			// 
			resources.ApplyResources(this.btnNegativeValuesColor, "btnNegativeValuesColor");
			this.btnNegativeValuesColor.Name = "btnNegativeValuesColor";
			// 
			// btnRestorePanel
			// 
			resources.ApplyResources(this.btnRestorePanel, "btnRestorePanel");
			this.btnRestorePanel.Name = "btnRestorePanel";
			// 
			// tlpDataEntryIndicators
			// 
			resources.ApplyResources(this.tlpDataEntryIndicators, "tlpDataEntryIndicators");
			this.tlpDataEntryIndicators.Controls.Add(this.lblReadOnly, 1, 1);
			this.tlpDataEntryIndicators.Controls.Add(this.lblProtected, 1, 2);
			this.tlpDataEntryIndicators.Controls.Add(this.lblProtectedUnlocked, 1, 3);
			this.tlpDataEntryIndicators.Controls.Add(this.btnProtectedUnlockedColor, 2, 3);
			this.tlpDataEntryIndicators.Controls.Add(this.btnProtectedColor, 2, 2);
			this.tlpDataEntryIndicators.Controls.Add(this.btnReadOnlyColor, 2, 1);
			this.tlpDataEntryIndicators.Controls.Add(this.btnUnderrunColor, 5, 1);
			this.tlpDataEntryIndicators.Controls.Add(this.btnOverrunColor, 5, 2);
			this.tlpDataEntryIndicators.Controls.Add(this.lblUnderrun, 4, 1);
			this.tlpDataEntryIndicators.Controls.Add(this.lblOverrun, 4, 2);
			this.tlpDataEntryIndicators.Controls.Add(this.btnSuspendedColor, 2, 4);
			this.tlpDataEntryIndicators.Controls.Add(this.lblSuspended, 1, 4);
			this.tlpDataEntryIndicators.Controls.Add(this.btnQuantityFlagColor, 2, 8);
			this.tlpDataEntryIndicators.Controls.Add(this.lblQuantityFlag, 1, 8);
			this.tlpDataEntryIndicators.Controls.Add(this.lblAutoQuantityWarning, 1, 9);
			this.tlpDataEntryIndicators.Controls.Add(this.btnAutoQuantityWarningColor, 2, 9);
			this.tlpDataEntryIndicators.Controls.Add(this.btnNegativeValuesColor, 5, 3);
			this.tlpDataEntryIndicators.Controls.Add(this.lblNegativeValues, 4, 3);
			this.tlpDataEntryIndicators.Controls.Add(this.btnCostItemAssemblyColor, 2, 7);
			this.tlpDataEntryIndicators.Controls.Add(this.btnAllocatedColor, 2, 6);
			this.tlpDataEntryIndicators.Controls.Add(this.btnAdjustmentColor, 2, 5);
			this.tlpDataEntryIndicators.Controls.Add(this.lblCostItemAssembly, 1, 7);
			this.tlpDataEntryIndicators.Controls.Add(this.lblAllocated, 1, 6);
			this.tlpDataEntryIndicators.Controls.Add(this.lblAdjustment, 1, 5);
			this.tlpDataEntryIndicators.Name = "tlpDataEntryIndicators";
			// 
			// pnlHierarchyLevels
			// 
			resources.ApplyResources(this.pnlHierarchyLevels, "pnlHierarchyLevels");
			this.pnlHierarchyLevels.Controls.Add(this.tabLevels);
			this.pnlHierarchyLevels.Name = "pnlHierarchyLevels";
			// 
			// tlpMinoritySetup
			// 
			resources.ApplyResources(this.tlpMinoritySetup, "tlpMinoritySetup");
			this.tlpMinoritySetup.Controls.Add(this.lblOBE1, 1, 4);
			this.tlpMinoritySetup.Controls.Add(this.lblOBE2, 1, 5);
			this.tlpMinoritySetup.Controls.Add(this.lblOBE3, 1, 6);
			this.tlpMinoritySetup.Controls.Add(this.lblOBE4, 1, 7);
			this.tlpMinoritySetup.Controls.Add(this.lblOBE5, 1, 8);
			this.tlpMinoritySetup.Controls.Add(this.btnOBE1Color, 2, 4);
			this.tlpMinoritySetup.Controls.Add(this.btnOBE2Color, 2, 5);
			this.tlpMinoritySetup.Controls.Add(this.btnOBE3Color, 2, 6);
			this.tlpMinoritySetup.Controls.Add(this.btnOBE4Color, 2, 7);
			this.tlpMinoritySetup.Controls.Add(this.btnOBE5Color, 2, 8);
			this.tlpMinoritySetup.Controls.Add(this.lblOBE6, 4, 1);
			this.tlpMinoritySetup.Controls.Add(this.lblOBE7, 4, 2);
			this.tlpMinoritySetup.Controls.Add(this.btnOBE6Color, 5, 1);
			this.tlpMinoritySetup.Controls.Add(this.btnOBE7Color, 5, 2);
			this.tlpMinoritySetup.Controls.Add(this.btnWBEColor, 2, 3);
			this.tlpMinoritySetup.Controls.Add(this.btnMBEColor, 2, 2);
			this.tlpMinoritySetup.Controls.Add(this.btnDBEColor, 2, 1);
			this.tlpMinoritySetup.Controls.Add(this.lblWBE, 1, 3);
			this.tlpMinoritySetup.Controls.Add(this.lblMBE, 1, 2);
			this.tlpMinoritySetup.Controls.Add(this.lblDBE, 1, 1);
			this.tlpMinoritySetup.Name = "tlpMinoritySetup";
			// 
			// lblOBE1
			// 
			resources.ApplyResources(this.lblOBE1, "lblOBE1");
			this.lblOBE1.Name = "lblOBE1";
			// 
			// lblOBE2
			// 
			resources.ApplyResources(this.lblOBE2, "lblOBE2");
			this.lblOBE2.Name = "lblOBE2";
			// 
			// lblOBE3
			// 
			resources.ApplyResources(this.lblOBE3, "lblOBE3");
			this.lblOBE3.Name = "lblOBE3";
			// 
			// lblOBE4
			// 
			resources.ApplyResources(this.lblOBE4, "lblOBE4");
			this.lblOBE4.Name = "lblOBE4";
			// 
			// lblOBE5
			// 
			resources.ApplyResources(this.lblOBE5, "lblOBE5");
			this.lblOBE5.Name = "lblOBE5";
			// 
			// btnOBE1Color
			// 
			resources.ApplyResources(this.btnOBE1Color, "btnOBE1Color");
			this.btnOBE1Color.Name = "btnOBE1Color";
			this.btnOBE1Color.UseVisualStyleBackColor = false;
			// 
			// btnOBE2Color
			// 
			resources.ApplyResources(this.btnOBE2Color, "btnOBE2Color");
			this.btnOBE2Color.Name = "btnOBE2Color";
			this.btnOBE2Color.UseVisualStyleBackColor = false;
			// 
			// btnOBE3Color
			// 
			resources.ApplyResources(this.btnOBE3Color, "btnOBE3Color");
			this.btnOBE3Color.Name = "btnOBE3Color";
			this.btnOBE3Color.UseVisualStyleBackColor = false;
			// 
			// btnOBE4Color
			// 
			resources.ApplyResources(this.btnOBE4Color, "btnOBE4Color");
			this.btnOBE4Color.Name = "btnOBE4Color";
			this.btnOBE4Color.UseVisualStyleBackColor = false;
			// 
			// btnOBE5Color
			// 
			resources.ApplyResources(this.btnOBE5Color, "btnOBE5Color");
			this.btnOBE5Color.Name = "btnOBE5Color";
			this.btnOBE5Color.UseVisualStyleBackColor = false;
			// 
			// lblOBE6
			// 
			resources.ApplyResources(this.lblOBE6, "lblOBE6");
			this.lblOBE6.Name = "lblOBE6";
			// 
			// lblOBE7
			// 
			resources.ApplyResources(this.lblOBE7, "lblOBE7");
			this.lblOBE7.Name = "lblOBE7";
			// 
			// btnOBE6Color
			// 
			resources.ApplyResources(this.btnOBE6Color, "btnOBE6Color");
			this.btnOBE6Color.Name = "btnOBE6Color";
			this.btnOBE6Color.UseVisualStyleBackColor = false;
			// 
			// btnOBE7Color
			// 
			resources.ApplyResources(this.btnOBE7Color, "btnOBE7Color");
			this.btnOBE7Color.Name = "btnOBE7Color";
			this.btnOBE7Color.UseVisualStyleBackColor = false;
			// 
			// btnWBEColor
			// 
			resources.ApplyResources(this.btnWBEColor, "btnWBEColor");
			this.btnWBEColor.Name = "btnWBEColor";
			this.btnWBEColor.UseVisualStyleBackColor = false;
			// 
			// btnMBEColor
			// 
			resources.ApplyResources(this.btnMBEColor, "btnMBEColor");
			this.btnMBEColor.Name = "btnMBEColor";
			this.btnMBEColor.UseVisualStyleBackColor = false;
			// 
			// btnDBEColor
			// 
			resources.ApplyResources(this.btnDBEColor, "btnDBEColor");
			this.btnDBEColor.Name = "btnDBEColor";
			this.btnDBEColor.UseVisualStyleBackColor = false;
			// 
			// lblWBE
			// 
			resources.ApplyResources(this.lblWBE, "lblWBE");
			this.lblWBE.Name = "lblWBE";
			// 
			// lblMBE
			// 
			resources.ApplyResources(this.lblMBE, "lblMBE");
			this.lblMBE.Name = "lblMBE";
			// 
			// lblDBE
			// 
			resources.ApplyResources(this.lblDBE, "lblDBE");
			this.lblDBE.Name = "lblDBE";
			// 
			// tlpSubstituteQuoteRanking
			// 
			resources.ApplyResources(this.tlpSubstituteQuoteRanking, "tlpSubstituteQuoteRanking");
			this.tlpSubstituteQuoteRanking.Controls.Add(this.btnLowestSplittableQuoteColor, 2, 1);
			this.tlpSubstituteQuoteRanking.Controls.Add(this.btnDetailColor, 2, 2);
			this.tlpSubstituteQuoteRanking.Controls.Add(this.btnPlugColor, 2, 3);
			this.tlpSubstituteQuoteRanking.Controls.Add(this.btnAwardedSplittableQuoteColor, 2, 4);
			this.tlpSubstituteQuoteRanking.Controls.Add(this.lblLowestSplittableQuote, 1, 1);
			this.tlpSubstituteQuoteRanking.Controls.Add(this.lblDetail, 1, 2);
			this.tlpSubstituteQuoteRanking.Controls.Add(this.lblPlug, 1, 3);
			this.tlpSubstituteQuoteRanking.Controls.Add(this.lblAwardedSplittableQuote, 1, 4);
			this.tlpSubstituteQuoteRanking.Name = "tlpSubstituteQuoteRanking";
			// 
			// btnLowestSplittableQuoteColor
			// 
			resources.ApplyResources(this.btnLowestSplittableQuoteColor, "btnLowestSplittableQuoteColor");
			this.btnLowestSplittableQuoteColor.Name = "btnLowestSplittableQuoteColor";
			this.btnLowestSplittableQuoteColor.UseVisualStyleBackColor = false;
			// 
			// btnDetailColor
			// 
			resources.ApplyResources(this.btnDetailColor, "btnDetailColor");
			this.btnDetailColor.Name = "btnDetailColor";
			this.btnDetailColor.UseVisualStyleBackColor = false;
			// 
			// btnPlugColor
			// 
			resources.ApplyResources(this.btnPlugColor, "btnPlugColor");
			this.btnPlugColor.Name = "btnPlugColor";
			this.btnPlugColor.UseVisualStyleBackColor = false;
			// 
			// btnAwardedSplittableQuoteColor
			// 
			resources.ApplyResources(this.btnAwardedSplittableQuoteColor, "btnAwardedSplittableQuoteColor");
			this.btnAwardedSplittableQuoteColor.Name = "btnAwardedSplittableQuoteColor";
			this.btnAwardedSplittableQuoteColor.UseVisualStyleBackColor = false;
			// 
			// lblLowestSplittableQuote
			// 
			resources.ApplyResources(this.lblLowestSplittableQuote, "lblLowestSplittableQuote");
			this.lblLowestSplittableQuote.Name = "lblLowestSplittableQuote";
			// 
			// lblDetail
			// 
			resources.ApplyResources(this.lblDetail, "lblDetail");
			this.lblDetail.Name = "lblDetail";
			// 
			// lblPlug
			// 
			resources.ApplyResources(this.lblPlug, "lblPlug");
			this.lblPlug.Name = "lblPlug";
			// 
			// lblAwardedSplittableQuote
			// 
			resources.ApplyResources(this.lblAwardedSplittableQuote, "lblAwardedSplittableQuote");
			this.lblAwardedSplittableQuote.Name = "lblAwardedSplittableQuote";
			// 
			// tlpLowerThird
			// 
			resources.ApplyResources(this.tlpLowerThird, "tlpLowerThird");
			this.tlpLowerThird.Controls.Add(this.btnRestorePanel, 1, 1);
			this.tlpLowerThird.Controls.Add(this.tbSampleText, 4, 1);
			this.tlpLowerThird.Controls.Add(this.cbSampleTextColor, 5, 1);
			this.tlpLowerThird.Controls.Add(this.chkShowSampleText, 3, 1);
			this.tlpLowerThird.Name = "tlpLowerThird";
			// 
			// tbSampleText
			// 
			resources.ApplyResources(this.tbSampleText, "tbSampleText");
			this.tbSampleText.Name = "tbSampleText";
			// 
			// cbSampleTextColor
			// 
			resources.ApplyResources(this.cbSampleTextColor, "cbSampleTextColor");
			this.cbSampleTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSampleTextColor.DropDownWidth = 48;
			this.cbSampleTextColor.FormattingEnabled = true;
			this.cbSampleTextColor.Items.AddRange(new object[] {
            resources.GetString("cbSampleTextColor.Items"),
            resources.GetString("cbSampleTextColor.Items1"),
            resources.GetString("cbSampleTextColor.Items2")});
			this.cbSampleTextColor.Name = "cbSampleTextColor";
			// 
			// chkShowSampleText
			// 
			resources.ApplyResources(this.chkShowSampleText, "chkShowSampleText");
			this.chkShowSampleText.Name = "chkShowSampleText";
			this.chkShowSampleText.UseVisualStyleBackColor = false;
			// 
			// CustomizeColorsForm
			// 
			this.Controls.Add(this.tlpDataEntryIndicators);
			this.Controls.Add(this.tlpMinoritySetup);
			this.Controls.Add(this.tlpLowerThird);
			this.Controls.Add(this.tlpSubstituteQuoteRanking);
			this.Controls.Add(this.pnlHierarchyLevels);
			resources.ApplyResources(this, "$this");
			this.Name = "CustomizeColorsForm";
			((System.ComponentModel.ISupportInitialize)(this.tabLevels)).EndInit();
			this.tabLevels.ResumeLayout(false);
			this.tpCBS.ResumeLayout(false);
			this.tlpLevelsTabCBS.ResumeLayout(false);
			this.tlpLevelsTabCBS.PerformLayout();
			this.tpAccounts.ResumeLayout(false);
			this.tlpLevelsTabAccountCodes.ResumeLayout(false);
			this.tlpLevelsTabAccountCodes.PerformLayout();
			this.tlpDataEntryIndicators.ResumeLayout(false);
			this.tlpDataEntryIndicators.PerformLayout();
			this.pnlHierarchyLevels.ResumeLayout(false);
			this.tlpMinoritySetup.ResumeLayout(false);
			this.tlpMinoritySetup.PerformLayout();
			this.tlpSubstituteQuoteRanking.ResumeLayout(false);
			this.tlpSubstituteQuoteRanking.PerformLayout();
			this.tlpLowerThird.ResumeLayout(false);
			this.tlpLowerThird.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
