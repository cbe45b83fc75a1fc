namespace TalvoNix.UserInterface
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class CostItemManHourFactorControl : System.Windows.Forms.UserControl
    {
        private TableLayoutPanel tableLayoutPanel1;

        private Label lblSeparator;

        private Container components = null;

        public Label lblFactorCompositeValue;

        public Label lblFactor;

        public TextBoxEx txtFactor10;

        public Label lblComposite;

        public TextBoxEx txtFactor9;

        public Label lblFactorName;

        public TextBoxEx txtFactor8;

        public TextBoxEx txtFactor7;

        public Label lblFactor1;

        public TextBoxEx txtFactor6;

        public Label lblFactor2;

        public TextBoxEx txtFactor5;

        public Label lblFactor3;

        public TextBoxEx txtFactor4;

        public Label lblFactor4;

        public TextBoxEx txtFactor3;

        public Label lblFactor5;

        public TextBoxEx txtFactor2;

        public Label lblFactor6;

        public TextBoxEx txtFactor1;

        public Label lblFactor7;

        public Label lblFactor8;

        public Label lblFactor9;

        public Label lblFactor10;

        public CostItemManHourFactorControl()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(CostItemManHourFactorControl));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblFactorCompositeValue = new Label();
            this.lblFactor = new Label();
            this.lblComposite = new Label();
            this.lblFactorName = new Label();
            this.lblSeparator = new Label();
            this.lblFactor1 = new Label();
            this.lblFactor2 = new Label();
            this.lblFactor3 = new Label();
            this.lblFactor4 = new Label();
            this.lblFactor5 = new Label();
            this.lblFactor6 = new Label();
            this.lblFactor7 = new Label();
            this.lblFactor8 = new Label();
            this.lblFactor9 = new Label();
            this.lblFactor10 = new Label();
            this.txtFactor10 = new TextBoxEx();
            this.txtFactor9 = new TextBoxEx();
            this.txtFactor8 = new TextBoxEx();
            this.txtFactor7 = new TextBoxEx();
            this.txtFactor6 = new TextBoxEx();
            this.txtFactor5 = new TextBoxEx();
            this.txtFactor4 = new TextBoxEx();
            this.txtFactor3 = new TextBoxEx();
            this.txtFactor2 = new TextBoxEx();
            this.txtFactor1 = new TextBoxEx();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            manager.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblFactorCompositeValue, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblFactor, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtFactor10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblComposite, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.txtFactor9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblFactorName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtFactor8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblSeparator, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.txtFactor7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblFactor1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFactor6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblFactor2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtFactor5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblFactor3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtFactor4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblFactor4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtFactor3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblFactor5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtFactor2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFactor6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtFactor1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFactor7, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblFactor8, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblFactor9, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblFactor10, 0, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            manager.ApplyResources(this.lblFactorCompositeValue, "lblFactorCompositeValue");
            this.lblFactorCompositeValue.Name = "lblFactorCompositeValue";
            manager.ApplyResources(this.lblFactor, "lblFactor");
            this.lblFactor.Name = "lblFactor";
            manager.ApplyResources(this.lblComposite, "lblComposite");
            this.lblComposite.Name = "lblComposite";
            manager.ApplyResources(this.lblFactorName, "lblFactorName");
            this.lblFactorName.Name = "lblFactorName";
            this.lblSeparator.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutPanel1.SetColumnSpan(this.lblSeparator, 2);
            manager.ApplyResources(this.lblSeparator, "lblSeparator");
            this.lblSeparator.Name = "lblSeparator";
            manager.ApplyResources(this.lblFactor1, "lblFactor1");
            this.lblFactor1.Name = "lblFactor1";
            manager.ApplyResources(this.lblFactor2, "lblFactor2");
            this.lblFactor2.Name = "lblFactor2";
            manager.ApplyResources(this.lblFactor3, "lblFactor3");
            this.lblFactor3.Name = "lblFactor3";
            manager.ApplyResources(this.lblFactor4, "lblFactor4");
            this.lblFactor4.Name = "lblFactor4";
            manager.ApplyResources(this.lblFactor5, "lblFactor5");
            this.lblFactor5.Name = "lblFactor5";
            manager.ApplyResources(this.lblFactor6, "lblFactor6");
            this.lblFactor6.Name = "lblFactor6";
            manager.ApplyResources(this.lblFactor7, "lblFactor7");
            this.lblFactor7.Name = "lblFactor7";
            manager.ApplyResources(this.lblFactor8, "lblFactor8");
            this.lblFactor8.Name = "lblFactor8";
            manager.ApplyResources(this.lblFactor9, "lblFactor9");
            this.lblFactor9.Name = "lblFactor9";
            manager.ApplyResources(this.lblFactor10, "lblFactor10");
            this.lblFactor10.Name = "lblFactor10";
            this.txtFactor10.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFactor10.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFactor10.CustomImage = null;
            manager.ApplyResources(this.txtFactor10, "txtFactor10");
            this.txtFactor10.Name = "txtFactor10";
            this.txtFactor9.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFactor9.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFactor9.CustomImage = null;
            manager.ApplyResources(this.txtFactor9, "txtFactor9");
            this.txtFactor9.Name = "txtFactor9";
            this.txtFactor8.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFactor8.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFactor8.CustomImage = null;
            manager.ApplyResources(this.txtFactor8, "txtFactor8");
            this.txtFactor8.Name = "txtFactor8";
            this.txtFactor7.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFactor7.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFactor7.CustomImage = null;
            manager.ApplyResources(this.txtFactor7, "txtFactor7");
            this.txtFactor7.Name = "txtFactor7";
            this.txtFactor6.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFactor6.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFactor6.CustomImage = null;
            manager.ApplyResources(this.txtFactor6, "txtFactor6");
            this.txtFactor6.Name = "txtFactor6";
            this.txtFactor5.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFactor5.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFactor5.CustomImage = null;
            manager.ApplyResources(this.txtFactor5, "txtFactor5");
            this.txtFactor5.Name = "txtFactor5";
            this.txtFactor4.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFactor4.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFactor4.CustomImage = null;
            manager.ApplyResources(this.txtFactor4, "txtFactor4");
            this.txtFactor4.Name = "txtFactor4";
            this.txtFactor3.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFactor3.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFactor3.CustomImage = null;
            manager.ApplyResources(this.txtFactor3, "txtFactor3");
            this.txtFactor3.Name = "txtFactor3";
            this.txtFactor2.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFactor2.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFactor2.CustomImage = null;
            manager.ApplyResources(this.txtFactor2, "txtFactor2");
            this.txtFactor2.Name = "txtFactor2";
            this.txtFactor1.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFactor1.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFactor1.CustomImage = null;
            manager.ApplyResources(this.txtFactor1, "txtFactor1");
            this.txtFactor1.Name = "txtFactor1";
            manager.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CostItemManHourFactorControl";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
