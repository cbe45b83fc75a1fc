/*
 * Builds a preview panel of merge settings. It has five setting groups for code, unit of measure,
 * quantity, duration and notes, plus a merge group with a warning row and a cost table. Many child
 * controls are public fields, so code outside the control can fill in the labels and read the
 * choices. The defaults are the first option in each radio pair and both checkboxes checked.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TalvoNix.UserInterface.Properties;
using System.Drawing;

namespace TalvoNix.UserInterface
{
    public class PreviewItemControl : UserControl
    {
        #region Initialization
        public PreviewItemControl()
        {
            InitializeComponent();
            // This must run after InitializeComponent, which creates the label. It also replaces
            // any image applied from resources.
            lblIconWarning.Image = (Image)ImageUtility.GetImage("Warning.svg", true);
            lblIconWarning.Dock = DockStyle.Top;
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so this null check keeps Dispose from
            // throwing.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Each radio pair sits in its own TableLayoutPanel. WinForms groups radio buttons by their
        /// parent, so each pair is exclusive on its own.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources =
                new ComponentResourceManager(typeof(PreviewItemControl));
            this.grpMerge = new GroupBox();
            this.tlpCostItemMergeInfo = new TableLayoutPanel();
            this.tlpWarningHeader = new TableLayoutPanel();
            this.txtWarning = new TextBox();
            this.lblIconWarning = new Label();
            this.lblWarning = new Label();
            this.tlpCost = new TableLayoutPanel();
            this.lblDifferenceCost = new Label();
            this.lblCost = new Label();
            this.lblDifference = new Label();
            this.lblMergedCostValue = new Label();
            this.lblOriginalTotalCost = new Label();
            this.lblMergedCost = new Label();
            this.tlpSettings = new TableLayoutPanel();
            this.grpCode = new GroupBox();
            this.lblCBSCode = new Label();
            this.grpUoM = new GroupBox();
            this.tlpUnitOfMeasure = new TableLayoutPanel();
            this.rbUseSubUM = new RadioButton();
            this.rbKeepSuperiorUM = new RadioButton();
            this.grpDuration = new GroupBox();
            this.tlpDuration = new TableLayoutPanel();
            this.rbTotalDuration = new RadioButton();
            this.rbLongestDuration = new RadioButton();
            this.grpNotes = new GroupBox();
            this.tlpMergeInNotes = new TableLayoutPanel();
            this.chkMergeAwardees = new CheckBox();
            this.chkMergeAttributes = new CheckBox();
            this.grpQty = new GroupBox();
            this.tlpQuantities = new TableLayoutPanel();
            this.rbKeepSuperiorQty = new RadioButton();
            this.rbSumSubordinateQty = new RadioButton();
            this.flpPreview = new FlowLayoutPanel();
            this.grpMerge.SuspendLayout();
            this.tlpCostItemMergeInfo.SuspendLayout();
            this.tlpWarningHeader.SuspendLayout();
            this.tlpCost.SuspendLayout();
            this.tlpSettings.SuspendLayout();
            this.grpCode.SuspendLayout();
            this.grpUoM.SuspendLayout();
            this.tlpUnitOfMeasure.SuspendLayout();
            this.grpDuration.SuspendLayout();
            this.tlpDuration.SuspendLayout();
            this.grpNotes.SuspendLayout();
            this.tlpMergeInNotes.SuspendLayout();
            this.grpQty.SuspendLayout();
            this.tlpQuantities.SuspendLayout();
            this.flpPreview.SuspendLayout();
            this.SuspendLayout();
            //
            // grpMerge
            //
            resources.ApplyResources(
                this.grpMerge, "grpMerge");
            this.grpMerge.Controls.Add(this.tlpCostItemMergeInfo);
            this.grpMerge.Name = "grpMerge";
            this.grpMerge.TabStop = false;
            //
            // tlpCostItemMergeInfo
            //
            resources.ApplyResources(
                this.tlpCostItemMergeInfo, "tlpCostItemMergeInfo");
            this.tlpCostItemMergeInfo.Controls.Add(this.tlpWarningHeader, 0, 0);
            this.tlpCostItemMergeInfo.Controls.Add(this.tlpCost, 1, 0);
            this.tlpCostItemMergeInfo.Name = "tlpCostItemMergeInfo";
            //
            // tlpWarningHeader
            //
            resources.ApplyResources(
                this.tlpWarningHeader, "tlpWarningHeader");
            this.tlpWarningHeader.Controls.Add(this.txtWarning, 2, 0);
            this.tlpWarningHeader.Controls.Add(this.lblIconWarning, 0, 0);
            this.tlpWarningHeader.Controls.Add(this.lblWarning, 1, 0);
            this.tlpWarningHeader.Name = "tlpWarningHeader";
            //
            // txtWarning
            //
            this.txtWarning.BackColor = System.Drawing.SystemColors.Menu;
            this.txtWarning.BorderStyle = BorderStyle.None;
            resources.ApplyResources(
                this.txtWarning, "txtWarning");
            this.txtWarning.Name = "txtWarning";
            this.txtWarning.ReadOnly = true;
            //
            // lblIconWarning
            //
            resources.ApplyResources(
                this.lblIconWarning, "lblIconWarning");
            this.lblIconWarning.Name = "lblIconWarning";
            //
            // lblWarning
            //
            resources.ApplyResources(
                this.lblWarning, "lblWarning");
            this.lblWarning.Name = "lblWarning";
            //
            // tlpCost
            //
            resources.ApplyResources(this.tlpCost, "tlpCost");
            this.tlpCost.Controls.Add(this.lblDifferenceCost, 1, 2);
            this.tlpCost.Controls.Add(this.lblCost, 0, 0);
            this.tlpCost.Controls.Add(this.lblDifference, 0, 2);
            this.tlpCost.Controls.Add(this.lblMergedCostValue, 1, 1);
            this.tlpCost.Controls.Add(this.lblOriginalTotalCost, 1, 0);
            this.tlpCost.Controls.Add(this.lblMergedCost, 0, 1);
            this.tlpCost.Name = "tlpCost";
            //
            // lblDifferenceCost
            //
            resources.ApplyResources(
                this.lblDifferenceCost, "lblDifferenceCost");
            this.lblDifferenceCost.Name = "lblDifferenceCost";
            //
            // lblCost
            //
            resources.ApplyResources(this.lblCost, "lblCost");
            this.lblCost.Name = "lblCost";
            //
            // lblDifference
            //
            resources.ApplyResources(
                this.lblDifference, "lblDifference");
            this.lblDifference.Name = "lblDifference";
            //
            // lblMergedCostValue
            //
            resources.ApplyResources(
                this.lblMergedCostValue, "lblMergedCostValue");
            this.lblMergedCostValue.Name = "lblMergedCostValue";
            //
            // lblOriginalTotalCost
            //
            resources.ApplyResources(
                this.lblOriginalTotalCost, "lblOriginalTotalCost");
            this.lblOriginalTotalCost.Name = "lblOriginalTotalCost";
            //
            // lblMergedCost
            //
            resources.ApplyResources(
                this.lblMergedCost, "lblMergedCost");
            this.lblMergedCost.Name = "lblMergedCost";
            //
            // tlpSettings
            //
            resources.ApplyResources(this.tlpSettings, "tlpSettings");
            this.tlpSettings.Controls.Add(this.grpCode, 0, 0);
            this.tlpSettings.Controls.Add(this.grpUoM, 1, 0);
            this.tlpSettings.Controls.Add(this.grpDuration, 3, 0);
            this.tlpSettings.Controls.Add(this.grpNotes, 4, 0);
            this.tlpSettings.Controls.Add(this.grpQty, 2, 0);
            this.tlpSettings.Name = "tlpSettings";
            //
            // grpCode
            //
            this.grpCode.Controls.Add(this.lblCBSCode);
            resources.ApplyResources(this.grpCode, "grpCode");
            this.grpCode.Name = "grpCode";
            this.grpCode.TabStop = false;
            //
            // lblCBSCode
            //
            resources.ApplyResources(this.lblCBSCode, "lblCBSCode");
            this.lblCBSCode.Name = "lblCBSCode";
            //
            // grpUoM
            //
            this.grpUoM.Controls.Add(this.tlpUnitOfMeasure);
            resources.ApplyResources(this.grpUoM, "grpUoM");
            this.grpUoM.Name = "grpUoM";
            this.grpUoM.TabStop = false;
            //
            // tlpUnitOfMeasure
            //
            resources.ApplyResources(
                this.tlpUnitOfMeasure, "tlpUnitOfMeasure");
            this.tlpUnitOfMeasure.Controls.Add(this.rbUseSubUM, 0, 1);
            this.tlpUnitOfMeasure.Controls.Add(this.rbKeepSuperiorUM, 0, 0);
            this.tlpUnitOfMeasure.Name = "tlpUnitOfMeasure";
            //
            // rbUseSubUM
            //
            resources.ApplyResources(this.rbUseSubUM, "rbUseSubUM");
            this.rbUseSubUM.Name = "rbUseSubUM";
            this.rbUseSubUM.UseVisualStyleBackColor = true;
            //
            // rbKeepSuperiorUM
            //
            resources.ApplyResources(
                this.rbKeepSuperiorUM, "rbKeepSuperiorUM");
            this.rbKeepSuperiorUM.Checked = true;
            this.rbKeepSuperiorUM.Name = "rbKeepSuperiorUM";
            this.rbKeepSuperiorUM.TabStop = true;
            this.rbKeepSuperiorUM.UseVisualStyleBackColor = true;
            //
            // grpDuration
            //
            this.grpDuration.Controls.Add(this.tlpDuration);
            resources.ApplyResources(this.grpDuration, "grpDuration");
            this.grpDuration.Name = "grpDuration";
            this.grpDuration.TabStop = false;
            //
            // tlpDuration
            //
            resources.ApplyResources(this.tlpDuration, "tlpDuration");
            this.tlpDuration.Controls.Add(this.rbTotalDuration, 0, 0);
            this.tlpDuration.Controls.Add(this.rbLongestDuration, 0, 1);
            this.tlpDuration.Name = "tlpDuration";
            //
            // rbTotalDuration
            //
            resources.ApplyResources(this.rbTotalDuration, "rbTotalDuration");
            this.rbTotalDuration.Checked = true;
            this.rbTotalDuration.Name = "rbTotalDuration";
            this.rbTotalDuration.TabStop = true;
            this.rbTotalDuration.UseVisualStyleBackColor = true;
            //
            // rbLongestDuration
            //
            resources.ApplyResources(
                this.rbLongestDuration, "rbLongestDuration");
            this.rbLongestDuration.Name = "rbLongestDuration";
            this.rbLongestDuration.UseVisualStyleBackColor = true;
            //
            // grpNotes
            //
            this.grpNotes.Controls.Add(this.tlpMergeInNotes);
            resources.ApplyResources(this.grpNotes, "grpNotes");
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.TabStop = false;
            //
            // tlpMergeInNotes
            //
            resources.ApplyResources(
                this.tlpMergeInNotes, "tlpMergeInNotes");
            this.tlpMergeInNotes.Controls.Add(this.chkMergeAwardees, 0, 1);
            this.tlpMergeInNotes.Controls.Add(this.chkMergeAttributes, 0, 0);
            this.tlpMergeInNotes.Name = "tlpMergeInNotes";
            //
            // chkMergeAwardees
            //
            resources.ApplyResources(
                this.chkMergeAwardees, "chkMergeAwardees");
            this.chkMergeAwardees.Checked = true;
            this.chkMergeAwardees.CheckState = CheckState.Checked;
            this.chkMergeAwardees.Name = "chkMergeAwardees";
            this.chkMergeAwardees.UseVisualStyleBackColor = true;
            //
            // chkMergeAttributes
            //
            resources.ApplyResources(
                this.chkMergeAttributes, "chkMergeAttributes");
            this.chkMergeAttributes.Checked = true;
            this.chkMergeAttributes.CheckState = CheckState.Checked;
            this.chkMergeAttributes.Name = "chkMergeAttributes";
            this.chkMergeAttributes.UseVisualStyleBackColor = true;
            //
            // grpQty
            //
            this.grpQty.Controls.Add(this.tlpQuantities);
            resources.ApplyResources(this.grpQty, "grpQty");
            this.grpQty.Name = "grpQty";
            this.grpQty.TabStop = false;
            //
            // tlpQuantities
            //
            resources.ApplyResources(this.tlpQuantities, "tlpQuantities");
            this.tlpQuantities.Controls.Add(this.rbKeepSuperiorQty, 0, 0);
            this.tlpQuantities.Controls.Add(this.rbSumSubordinateQty, 0, 1);
            this.tlpQuantities.Name = "tlpQuantities";
            //
            // rbKeepSuperiorQty
            //
            resources.ApplyResources(
                this.rbKeepSuperiorQty, "rbKeepSuperiorQty");
            this.rbKeepSuperiorQty.Checked = true;
            this.rbKeepSuperiorQty.Name = "rbKeepSuperiorQty";
            this.rbKeepSuperiorQty.TabStop = true;
            this.rbKeepSuperiorQty.UseVisualStyleBackColor = true;
            //
            // rbSumSubordinateQty
            //
            resources.ApplyResources(
                this.rbSumSubordinateQty, "rbSumSubordinateQty");
            this.rbSumSubordinateQty.Name = "rbSumSubordinateQty";
            this.rbSumSubordinateQty.UseVisualStyleBackColor = true;
            //
            // flpPreview
            //
            resources.ApplyResources(
                this.flpPreview, "flpPreview");
            this.flpPreview.Controls.Add(this.tlpSettings);
            this.flpPreview.Controls.Add(this.grpMerge);
            this.flpPreview.Name = "flpPreview";
            //
            // PreviewItemControl
            //
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.flpPreview);
            this.Name = "PreviewItemControl";
            this.grpMerge.ResumeLayout(false);
            this.tlpCostItemMergeInfo.ResumeLayout(false);
            this.tlpWarningHeader.ResumeLayout(false);
            this.tlpWarningHeader.PerformLayout();
            this.tlpCost.ResumeLayout(false);
            this.tlpCost.PerformLayout();
            this.tlpSettings.ResumeLayout(false);
            this.grpCode.ResumeLayout(false);
            this.grpCode.PerformLayout();
            this.grpUoM.ResumeLayout(false);
            this.grpUoM.PerformLayout();
            this.tlpUnitOfMeasure.ResumeLayout(false);
            this.tlpUnitOfMeasure.PerformLayout();
            this.grpDuration.ResumeLayout(false);
            this.grpDuration.PerformLayout();
            this.tlpDuration.ResumeLayout(false);
            this.tlpDuration.PerformLayout();
            this.grpNotes.ResumeLayout(false);
            this.tlpMergeInNotes.ResumeLayout(false);
            this.tlpMergeInNotes.PerformLayout();
            this.grpQty.ResumeLayout(false);
            this.grpQty.PerformLayout();
            this.tlpQuantities.ResumeLayout(false);
            this.tlpQuantities.PerformLayout();
            this.flpPreview.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion


        #region Fields
        private IContainer components = null;
        public GroupBox grpMerge;
        private TableLayoutPanel tlpCostItemMergeInfo;
        private TableLayoutPanel tlpWarningHeader;
        public TextBox txtWarning;
        private TableLayoutPanel tlpCost;
        public Label lblDifferenceCost;
        private Label lblCost;
        private Label lblDifference;
        public Label lblMergedCostValue;
        public Label lblOriginalTotalCost;
        private Label lblMergedCost;
        public TableLayoutPanel tlpSettings;
        public Label lblCBSCode;
        public TableLayoutPanel tlpDuration;
        public RadioButton rbTotalDuration;
        public RadioButton rbLongestDuration;
        private TableLayoutPanel tlpMergeInNotes;
        public CheckBox chkMergeAwardees;
        public CheckBox chkMergeAttributes;
        public RadioButton rbKeepSuperiorUM;
        public RadioButton rbUseSubUM;
        public TableLayoutPanel tlpQuantities;
        public RadioButton rbKeepSuperiorQty;
        public RadioButton rbSumSubordinateQty;
        private Label lblIconWarning;
        private GroupBox grpCode;
        private GroupBox grpUoM;
        private GroupBox grpDuration;
        private GroupBox grpNotes;
        private GroupBox grpQty;
        public TableLayoutPanel tlpUnitOfMeasure;
        private Label lblWarning;
        private FlowLayoutPanel flpPreview;
        #endregion

    }
}
