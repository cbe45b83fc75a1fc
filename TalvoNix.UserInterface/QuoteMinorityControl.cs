/*
 * Builds a grouped grid of minority-status inputs: a checkbox across the top row, then ten rows
 * that each pair a radio button with a label and a TextBoxEx. Text, sizes and positions come from
 * the control's resource file through ApplyResources, and all inputs are public fields that
 * hosting code reads and sets directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class QuoteMinorityControl : UserControl
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private GroupBox grpMinority;
        private TableLayoutPanel tlpMinority;
        public CheckBox chkQualifiedMBE;
        /// <summary>
        /// All ten radio buttons share tlpMinority as their parent, so checking one unchecks the
        /// others.
        /// </summary>
        public RadioButton rbDBE;
        public RadioButton rbMBE;
        public RadioButton rbWBE;
        public RadioButton rbOBE1;
        public RadioButton rbOBE2;
        public RadioButton rbOBE3;
        public RadioButton rbOBE4;
        public RadioButton rbOBE5;
        public RadioButton rbOBE6;
        public RadioButton rbOBE7;
        public Label lblDbeAC;
        public Label lblMbeAC;
        public TextBoxEx txtDbeAC;
        public TextBoxEx txtMbeAC;
        public Label lblWbeAC;
        public Label lblObe1AC;
        public TextBoxEx txtWbeAC;
        public TextBoxEx txtObe1AC;
        public Label lblObe2AC;
        public Label lblObe3AC;
        public Label lblObe4AC;
        public Label lblObe5AC;
        public TextBoxEx txtObe2AC;
        public TextBoxEx txtObe3AC;
        public TextBoxEx txtObe4AC;
        public TextBoxEx txtObe5AC;
        public Label lblObe6AC;
        public Label lblObe7AC;
        public TextBoxEx txtObe6AC;
        public TextBoxEx txtObe7AC;

        public QuoteMinorityControl() : base()
        {
            InitializeComponent();
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so it stays null here unless it is
                // set elsewhere.
                if ((components != null))
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended until every child is placed, then resumed once so the table computes
        /// its rows a single time.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteMinorityControl));
            grpMinority = new GroupBox();
            tlpMinority = new TableLayoutPanel();
            rbOBE7 = new RadioButton();
            this.chkQualifiedMBE = new CheckBox();
            rbDBE = new RadioButton();
            rbMBE = new RadioButton();
            rbWBE = new RadioButton();
            rbOBE1 = new RadioButton();
            rbOBE2 = new RadioButton();
            rbOBE3 = new RadioButton();
            rbOBE4 = new RadioButton();
            rbOBE5 = new RadioButton();
            rbOBE6 = new RadioButton();
            this.lblDbeAC = new Label();
            this.lblMbeAC = new Label();
            this.txtDbeAC = new TextBoxEx();
            this.txtMbeAC = new TextBoxEx();
            this.lblWbeAC = new Label();
            this.lblObe1AC = new Label();
            this.txtWbeAC = new TextBoxEx();
            this.txtObe1AC = new TextBoxEx();
            this.lblObe2AC = new Label();
            this.lblObe3AC = new Label();
            this.lblObe4AC = new Label();
            this.lblObe5AC = new Label();
            this.txtObe2AC = new TextBoxEx();
            this.txtObe3AC = new TextBoxEx();
            this.txtObe4AC = new TextBoxEx();
            this.txtObe5AC = new TextBoxEx();
            this.lblObe6AC = new Label();
            this.lblObe7AC = new Label();
            this.txtObe6AC = new TextBoxEx();
            this.txtObe7AC = new TextBoxEx();

            grpMinority.SuspendLayout();
            tlpMinority.SuspendLayout();
            SuspendLayout();
            // 
            // grpMinority
            // 
            resources.ApplyResources(grpMinority, "grpMinority");
            grpMinority.Controls.Add(tlpMinority);
            grpMinority.Name = "grpMinority";
            grpMinority.TabStop = false;
            // 
            // tlpMinority
            // 
            resources.ApplyResources(tlpMinority, "tlpMinority");
            tlpMinority.Controls.Add(rbOBE7, 0, 10);
            tlpMinority.Controls.Add(this.chkQualifiedMBE, 0, 0);
            tlpMinority.Controls.Add(rbDBE, 0, 1);
            tlpMinority.Controls.Add(rbMBE, 0, 2);
            tlpMinority.Controls.Add(rbWBE, 0, 3);
            tlpMinority.Controls.Add(rbOBE1, 0, 4);
            tlpMinority.Controls.Add(rbOBE2, 0, 5);
            tlpMinority.Controls.Add(rbOBE3, 0, 6);
            tlpMinority.Controls.Add(rbOBE4, 0, 7);
            tlpMinority.Controls.Add(rbOBE5, 0, 8);
            tlpMinority.Controls.Add(rbOBE6, 0, 9);
            tlpMinority.Controls.Add(this.lblDbeAC, 1, 1);
            tlpMinority.Controls.Add(this.lblMbeAC, 1, 2);
            tlpMinority.Controls.Add(this.txtDbeAC, 2, 1);
            tlpMinority.Controls.Add(this.txtMbeAC, 2, 2);
            tlpMinority.Controls.Add(this.lblWbeAC, 1, 3);
            tlpMinority.Controls.Add(this.lblObe1AC, 1, 4);
            tlpMinority.Controls.Add(this.txtWbeAC, 2, 3);
            tlpMinority.Controls.Add(this.txtObe1AC, 2, 4);
            tlpMinority.Controls.Add(this.lblObe2AC, 1, 5);
            tlpMinority.Controls.Add(this.lblObe3AC, 1, 6);
            tlpMinority.Controls.Add(this.lblObe4AC, 1, 7);
            tlpMinority.Controls.Add(this.lblObe5AC, 1, 8);
            tlpMinority.Controls.Add(this.txtObe2AC, 2, 5);
            tlpMinority.Controls.Add(this.txtObe3AC, 2, 6);
            tlpMinority.Controls.Add(this.txtObe4AC, 2, 7);
            tlpMinority.Controls.Add(this.txtObe5AC, 2, 8);
            tlpMinority.Controls.Add(this.lblObe6AC, 1, 9);
            tlpMinority.Controls.Add(this.lblObe7AC, 1, 10);
            tlpMinority.Controls.Add(this.txtObe6AC, 2, 9);
            tlpMinority.Controls.Add(this.txtObe7AC, 2, 10);
            tlpMinority.Name = "tlpMinority";
            // 
            // rbOBE7
            // 
            resources.ApplyResources(rbOBE7, "rbOBE7");
            rbOBE7.Name = "rbOBE7";
            rbOBE7.TabStop = true;
            // 
            // chkQualifiedMBE
            // 
            resources.ApplyResources(this.chkQualifiedMBE, "chkQualifiedMBE");
            this.tlpMinority.SetColumnSpan(this.chkQualifiedMBE, 3);
            this.chkQualifiedMBE.Name = "chkQualifiedMBE";
            // 
            // rbDBE
            // 
            resources.ApplyResources(rbDBE, "rbDBE");
            rbDBE.Name = "rbDBE";
            rbDBE.TabStop = true;
            // 
            // rbMBE
            // 
            resources.ApplyResources(rbMBE, "rbMBE");
            rbMBE.Name = "rbMBE";
            rbMBE.TabStop = true;
            // 
            // rbWBE
            // 
            resources.ApplyResources(rbWBE, "rbWBE");
            rbWBE.Name = "rbWBE";
            rbWBE.TabStop = true;
            // 
            // rbOBE1
            // 
            resources.ApplyResources(rbOBE1, "rbOBE1");
            rbOBE1.Name = "rbOBE1";
            rbOBE1.TabStop = true;
            // 
            // rbOBE2
            // 
            resources.ApplyResources(rbOBE2, "rbOBE2");
            rbOBE2.Name = "rbOBE2";
            rbOBE2.TabStop = true;
            // 
            // rbOBE3
            // 
            resources.ApplyResources(rbOBE3, "rbOBE3");
            rbOBE3.Name = "rbOBE3";
            rbOBE3.TabStop = true;
            // 
            // rbOBE4
            // 
            resources.ApplyResources(rbOBE4, "rbOBE4");
            rbOBE4.Name = "rbOBE4";
            rbOBE4.TabStop = true;
            // 
            // rbOBE5
            // 
            resources.ApplyResources(rbOBE5, "rbOBE5");
            rbOBE5.Name = "rbOBE5";
            rbOBE5.TabStop = true;
            // 
            // rbOBE6
            // 
            resources.ApplyResources(rbOBE6, "rbOBE6");
            rbOBE6.Name = "rbOBE6";
            rbOBE6.TabStop = true;
            // 
            // lblDbeAC
            // 
            resources.ApplyResources(this.lblDbeAC, "lblDbeAC");
            this.lblDbeAC.Name = "lblDbeAC";
            // 
            // lblMbeAC
            // 
            resources.ApplyResources(this.lblMbeAC, "lblMbeAC");
            this.lblMbeAC.Name = "lblMbeAC";
            // 
            // txtDbeAC
            // 
            this.txtDbeAC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDbeAC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDbeAC.CustomImage = null;
            resources.ApplyResources(this.txtDbeAC, "txtDbeAC");
            this.txtDbeAC.Name = "txtDbeAC";
            // 
            // txtMbeAC
            // 
            this.txtMbeAC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtMbeAC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtMbeAC.CustomImage = null;
            resources.ApplyResources(this.txtMbeAC, "txtMbeAC");
            this.txtMbeAC.Name = "txtMbeAC";
            // 
            // lblWbeAC
            // 
            resources.ApplyResources(this.lblWbeAC, "lblWbeAC");
            this.lblWbeAC.Name = "lblWbeAC";
            // 
            // lblObe1AC
            // 
            resources.ApplyResources(this.lblObe1AC, "lblObe1AC");
            this.lblObe1AC.Name = "lblObe1AC";
            // 
            // txtWbeAC
            // 
            this.txtWbeAC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtWbeAC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtWbeAC.CustomImage = null;
            resources.ApplyResources(this.txtWbeAC, "txtWbeAC");
            this.txtWbeAC.Name = "txtWbeAC";
            // 
            // txtObe1AC
            // 
            this.txtObe1AC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtObe1AC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtObe1AC.CustomImage = null;
            resources.ApplyResources(this.txtObe1AC, "txtObe1AC");
            this.txtObe1AC.Name = "txtObe1AC";
            // 
            // lblObe2AC
            // 
            resources.ApplyResources(this.lblObe2AC, "lblObe2AC");
            this.lblObe2AC.Name = "lblObe2AC";
            // 
            // lblObe3AC
            // 
            resources.ApplyResources(this.lblObe3AC, "lblObe3AC");
            this.lblObe3AC.Name = "lblObe3AC";
            // 
            // lblObe4AC
            // 
            resources.ApplyResources(this.lblObe4AC, "lblObe4AC");
            this.lblObe4AC.Name = "lblObe4AC";
            // 
            // lblObe5AC
            // 
            resources.ApplyResources(this.lblObe5AC, "lblObe5AC");
            this.lblObe5AC.Name = "lblObe5AC";
            // 
            // txtObe2AC
            // 
            this.txtObe2AC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtObe2AC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtObe2AC.CustomImage = null;
            resources.ApplyResources(this.txtObe2AC, "txtObe2AC");
            this.txtObe2AC.Name = "txtObe2AC";
            // 
            // txtObe3AC
            // 
            this.txtObe3AC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtObe3AC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtObe3AC.CustomImage = null;
            resources.ApplyResources(this.txtObe3AC, "txtObe3AC");
            this.txtObe3AC.Name = "txtObe3AC";
            // 
            // txtObe4AC
            // 
            this.txtObe4AC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtObe4AC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtObe4AC.CustomImage = null;
            resources.ApplyResources(this.txtObe4AC, "txtObe4AC");
            this.txtObe4AC.Name = "txtObe4AC";
            // 
            // txtObe5AC
            // 
            this.txtObe5AC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtObe5AC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtObe5AC.CustomImage = null;
            resources.ApplyResources(this.txtObe5AC, "txtObe5AC");
            this.txtObe5AC.Name = "txtObe5AC";
            // 
            // lblObe6AC
            // 
            resources.ApplyResources(this.lblObe6AC, "lblObe6AC");
            this.lblObe6AC.Name = "lblObe6AC";
            // 
            // lblObe7AC
            // 
            resources.ApplyResources(this.lblObe7AC, "lblObe7AC");
            this.lblObe7AC.Name = "lblObe7AC";
            // 
            // txtObe6AC
            // 
            this.txtObe6AC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtObe6AC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtObe6AC.CustomImage = null;
            resources.ApplyResources(this.txtObe6AC, "txtObe6AC");
            this.txtObe6AC.Name = "txtObe6AC";
            // 
            // txtObe7AC
            // 
            this.txtObe7AC.CustomBackColor = System.Drawing.Color.Empty;
            this.txtObe7AC.CustomForeColor = System.Drawing.Color.Empty;
            this.txtObe7AC.CustomImage = null;
            resources.ApplyResources(this.txtObe7AC, "txtObe7AC");
            this.txtObe7AC.Name = "txtObe7AC";
            // 
            // QuoteMinorityControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(grpMinority);
            this.Name = "QuoteMinorityControl";

            grpMinority.ResumeLayout(false);
            tlpMinority.ResumeLayout(false);
            tlpMinority.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

    }
}
