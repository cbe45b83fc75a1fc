/*
 * Builds a panel of allocation settings: a checkbox, a group of four radio buttons with a combo
 * box, a second checkbox, and a group of labels for allocation amounts. All of these sit in the
 * fixed first panel of a split container, and an allocation grid fills the second panel. The
 * designer code creates every control except the grid. The constructor then adds the grid after
 * that layout exists. The controls are public fields, so code outside the class reads and sets
 * them directly.
 */
#region Using Directives

using System.Drawing;
using System.Windows.Forms;

#endregion Using Directives

#region Namespaces
#endregion

namespace TalvoNix.UserInterface
{
    public class CostItemAllocationControl : UserControl
    {
        #region Members

        public System.Windows.Forms.CheckBox chkAllocate;
        public System.Windows.Forms.GroupBox grpAllocationMethod;
        public DevExpress.XtraEditors.ComboBoxEdit cboAllocationProportionField;
        public System.Windows.Forms.RadioButton rbAllocationMethodProportional;
        public System.Windows.Forms.RadioButton rbAllocationMethodQuantity;
        public System.Windows.Forms.RadioButton rbAllocationMethodPercent;
        public System.Windows.Forms.GroupBox grpAllocationDetails;
        public Label lblCurrentAllocation;
        public Label lblUnderAllocation;
        private Label label3;
        public Label lblToBeAllocated;
        private Label label1;
        private System.ComponentModel.Container components = null;
        public RadioButton rbAllocationMethodUnitCost;
        private SplitContainer splitContainer1;
        public CheckBox chkInheritPayItem;
        /// <summary>
        /// Not created by InitializeComponent; it is assigned through the ref argument in the
        /// constructor.
        /// </summary>
        public GridControlEx gridAllocation;


        #endregion Members

        #region Constructors

        public CostItemAllocationControl()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because splitContainer1 is null until then.
            Utility.AddGridControl("Allocation", splitContainer1.Panel2, ref gridAllocation);
        }


        #endregion Constructors

        #region Public Properties


        #endregion Public Properties

        #region Constructor/Destructor

        #endregion Constructor/Destructor

        #region Properties
        #endregion Properties

        #region Methods
        #endregion

        #region Private methods

        #region Private Methods
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, positions and sizes come from the resource file through ApplyResources. Layout
        /// stays suspended until every child control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemAllocationControl));
            this.chkAllocate = new System.Windows.Forms.CheckBox();
            this.grpAllocationMethod = new System.Windows.Forms.GroupBox();
            this.rbAllocationMethodUnitCost = new System.Windows.Forms.RadioButton();
            this.cboAllocationProportionField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rbAllocationMethodProportional = new System.Windows.Forms.RadioButton();
            this.rbAllocationMethodQuantity = new System.Windows.Forms.RadioButton();
            this.rbAllocationMethodPercent = new System.Windows.Forms.RadioButton();
            this.grpAllocationDetails = new System.Windows.Forms.GroupBox();
            this.lblCurrentAllocation = new System.Windows.Forms.Label();
            this.lblUnderAllocation = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblToBeAllocated = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkInheritPayItem = new System.Windows.Forms.CheckBox();
            this.grpAllocationMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAllocationProportionField.Properties)).BeginInit();
            this.grpAllocationDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkAllocate
            // 
            resources.ApplyResources(this.chkAllocate, "chkAllocate");
            this.chkAllocate.Name = "chkAllocate";
            this.chkAllocate.UseVisualStyleBackColor = false;
            // 
            // grpAllocationMethod
            // 
            this.grpAllocationMethod.Controls.Add(this.rbAllocationMethodUnitCost);
            this.grpAllocationMethod.Controls.Add(this.cboAllocationProportionField);
            this.grpAllocationMethod.Controls.Add(this.rbAllocationMethodProportional);
            this.grpAllocationMethod.Controls.Add(this.rbAllocationMethodQuantity);
            this.grpAllocationMethod.Controls.Add(this.rbAllocationMethodPercent);
            resources.ApplyResources(this.grpAllocationMethod, "grpAllocationMethod");
            this.grpAllocationMethod.Name = "grpAllocationMethod";
            this.grpAllocationMethod.TabStop = false;
            // 
            // rbAllocationMethodUnitCost
            // 
            resources.ApplyResources(this.rbAllocationMethodUnitCost, "rbAllocationMethodUnitCost");
            this.rbAllocationMethodUnitCost.Name = "rbAllocationMethodUnitCost";
            this.rbAllocationMethodUnitCost.TabStop = true;
            this.rbAllocationMethodUnitCost.UseVisualStyleBackColor = false;
            // 
            // cboAllocationProportionField
            // 
            resources.ApplyResources(this.cboAllocationProportionField, "cboAllocationProportionField");
            this.cboAllocationProportionField.Name = "cboAllocationProportionField";
            this.cboAllocationProportionField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboAllocationProportionField.Properties.Buttons"))))});
            // 
            // rbAllocationMethodProportional
            // 
            resources.ApplyResources(this.rbAllocationMethodProportional, "rbAllocationMethodProportional");
            this.rbAllocationMethodProportional.Name = "rbAllocationMethodProportional";
            this.rbAllocationMethodProportional.TabStop = true;
            this.rbAllocationMethodProportional.UseVisualStyleBackColor = false;
            // 
            // rbAllocationMethodQuantity
            // 
            resources.ApplyResources(this.rbAllocationMethodQuantity, "rbAllocationMethodQuantity");
            this.rbAllocationMethodQuantity.Name = "rbAllocationMethodQuantity";
            this.rbAllocationMethodQuantity.TabStop = true;
            this.rbAllocationMethodQuantity.UseVisualStyleBackColor = false;
            // 
            // rbAllocationMethodPercent
            // 
            resources.ApplyResources(this.rbAllocationMethodPercent, "rbAllocationMethodPercent");
            this.rbAllocationMethodPercent.Name = "rbAllocationMethodPercent";
            this.rbAllocationMethodPercent.TabStop = true;
            this.rbAllocationMethodPercent.UseVisualStyleBackColor = false;
            // 
            // grpAllocationDetails
            // 
            resources.ApplyResources(this.grpAllocationDetails, "grpAllocationDetails");
            this.grpAllocationDetails.Controls.Add(this.lblCurrentAllocation);
            this.grpAllocationDetails.Controls.Add(this.lblUnderAllocation);
            this.grpAllocationDetails.Controls.Add(this.label3);
            this.grpAllocationDetails.Controls.Add(this.lblToBeAllocated);
            this.grpAllocationDetails.Controls.Add(this.label1);
            this.grpAllocationDetails.Name = "grpAllocationDetails";
            this.grpAllocationDetails.TabStop = false;
            // 
            // lblCurrentAllocation
            // 
            resources.ApplyResources(this.lblCurrentAllocation, "lblCurrentAllocation");
            this.lblCurrentAllocation.Name = "lblCurrentAllocation";
            // 
            // lblUnderAllocation
            // 
            resources.ApplyResources(this.lblUnderAllocation, "lblUnderAllocation");
            this.lblUnderAllocation.ForeColor = System.Drawing.Color.Red;
            this.lblUnderAllocation.Name = "lblUnderAllocation";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblToBeAllocated
            // 
            resources.ApplyResources(this.lblToBeAllocated, "lblToBeAllocated");
            this.lblToBeAllocated.Name = "lblToBeAllocated";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.grpAllocationDetails);
            this.splitContainer1.Panel1.Controls.Add(this.chkAllocate);
            this.splitContainer1.Panel1.Controls.Add(this.grpAllocationMethod);
            this.splitContainer1.Panel1.Controls.Add(this.chkInheritPayItem);
            // 
            // chkInheritPayItem
            // 
            resources.ApplyResources(this.chkInheritPayItem, "chkInheritPayItem");
            this.chkInheritPayItem.Name = "chkInheritPayItem";
            this.chkInheritPayItem.UseVisualStyleBackColor = false;
            // 
            // CostItemAllocationControl
            // 
            this.Controls.Add(this.splitContainer1);
            this.Name = "CostItemAllocationControl";
            resources.ApplyResources(this, "$this");
            this.grpAllocationMethod.ResumeLayout(false);
            this.grpAllocationMethod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAllocationProportionField.Properties)).EndInit();
            this.grpAllocationDetails.ResumeLayout(false);
            this.grpAllocationDetails.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

    #endregion Private methods
}
