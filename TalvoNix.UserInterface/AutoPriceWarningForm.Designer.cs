using System.Windows.Forms;
using System.ComponentModel;

namespace TalvoNix.UserInterface
{
    public class AutoPriceWarningForm: HDBaseForm
    {
        protected Button btnUndo;
        protected Button btnClose;
        protected Panel pnlButtons;
        protected GroupBox grpVariance;
        private Label label1;
        private Label label2;
        private Label label3;
        protected Label lblOrigVariance;
        protected Label lblCurrentVariance;
        protected CheckBox chkNoWarning;
        private Label label4;
        protected GroupBox grpIrregularPrices;
        protected Label lblItemsCount;
        protected Panel pnlLinkedLabels;
        protected Label lblNote;
        private TableLayoutPanel tableLayoutPanel1;
        private System.ComponentModel.Container components = null;

        public AutoPriceWarningForm()
        {
            InitializeComponent();
            HandleVisualStyleChanged();
        }

        protected override void HandleVisualStyleChanged()
        {
            Icon = Utility.GetIcon("PayItems.svg");
        }

        public override bool ShowMenus
        {
            get { return false; }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AutoPriceWarningForm));
            this.btnUndo = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.grpVariance = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkNoWarning = new System.Windows.Forms.CheckBox();
            this.lblCurrentVariance = new System.Windows.Forms.Label();
            this.lblOrigVariance = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpIrregularPrices = new System.Windows.Forms.GroupBox();
            this.pnlLinkedLabels = new System.Windows.Forms.Panel();
            this.lblItemsCount = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlButtons.SuspendLayout();
            this.grpVariance.SuspendLayout();
            this.grpIrregularPrices.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUndo
            // 
            resources.ApplyResources(this.btnUndo, "btnUndo");
            this.btnUndo.Name = "btnUndo";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnUndo);
            this.pnlButtons.Controls.Add(this.btnClose);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // grpVariance
            // 
            this.grpVariance.Controls.Add(this.label4);
            this.grpVariance.Controls.Add(this.chkNoWarning);
            this.grpVariance.Controls.Add(this.lblCurrentVariance);
            this.grpVariance.Controls.Add(this.lblOrigVariance);
            this.grpVariance.Controls.Add(this.label3);
            this.grpVariance.Controls.Add(this.label2);
            this.grpVariance.Controls.Add(this.label1);
            resources.ApplyResources(this.grpVariance, "grpVariance");
            this.grpVariance.Name = "grpVariance";
            this.grpVariance.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // chkNoWarning
            // 
            resources.ApplyResources(this.chkNoWarning, "chkNoWarning");
            this.chkNoWarning.Name = "chkNoWarning";
            // 
            // lblCurrentVariance
            // 
            resources.ApplyResources(this.lblCurrentVariance, "lblCurrentVariance");
            this.lblCurrentVariance.Name = "lblCurrentVariance";
            // 
            // lblOrigVariance
            // 
            resources.ApplyResources(this.lblOrigVariance, "lblOrigVariance");
            this.lblOrigVariance.Name = "lblOrigVariance";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // grpIrregularPrices
            // 
            this.grpIrregularPrices.Controls.Add(this.pnlLinkedLabels);
            this.grpIrregularPrices.Controls.Add(this.lblItemsCount);
            this.grpIrregularPrices.Controls.Add(this.lblNote);
            resources.ApplyResources(this.grpIrregularPrices, "grpIrregularPrices");
            this.grpIrregularPrices.Name = "grpIrregularPrices";
            this.grpIrregularPrices.TabStop = false;
            // 
            // pnlLinkedLabels
            // 
            resources.ApplyResources(this.pnlLinkedLabels, "pnlLinkedLabels");
            this.pnlLinkedLabels.Name = "pnlLinkedLabels";
            // 
            // lblItemsCount
            // 
            resources.ApplyResources(this.lblItemsCount, "lblItemsCount");
            this.lblItemsCount.Name = "lblItemsCount";
            // 
            // lblNote
            // 
            resources.ApplyResources(this.lblNote, "lblNote");
            this.lblNote.Name = "lblNote";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pnlButtons, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpIrregularPrices, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpVariance, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // AutoPriceWarningForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.Name = "AutoPriceWarningForm";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.grpVariance.ResumeLayout(false);
            this.grpIrregularPrices.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
