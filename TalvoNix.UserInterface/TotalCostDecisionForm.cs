/*
 * Shows a fixed dialog that asks how a change on a cost item should be handled, in one of two
 * layouts chosen by the constructor flag. The quantity-only layout shows just the explanation and
 * a checked "keep subordinate quantities" box. The default layout offers change total or change
 * unit, plus a "don't ask again" box seeded from user preferences. Callers read ChangeTotal,
 * AlwaysChange and KeepSubordinates after the dialog closes; each one reads the current state of
 * its control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Summary description for TotalCostDecisionForm.
    /// </summary>
    public class TotalCostDecisionForm : HDBaseForm
    {
        private System.Windows.Forms.Label lblExplanation;
        private System.Windows.Forms.CheckBox chkAlwaysChangeTotal;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.RadioButton rbChangeTotal;
        private System.Windows.Forms.CheckBox chkKeepSubordinateQuantities;
        private System.Windows.Forms.RadioButton rbChangeUnit;
        private System.Windows.Forms.Label lblReactivateInstructions;
        private System.Windows.Forms.TableLayoutPanel tlpForm;
        private System.Windows.Forms.Label lblOption1;
        private System.Windows.Forms.Label lblOption2;
        private System.ComponentModel.Container components = null;

        public TotalCostDecisionForm(bool askAboutQtyOnly)
        {
            InitializeComponent();
            Icon = Utility.GetAppIcon();

            // InitializeComponent must come first, since both setup methods change controls it
            // creates.
            if (askAboutQtyOnly)
            {
                SetupAskAboutQuantityOnlyView();
            }
            else
            {
                SetupDefaultView();
            }
        }

        private void SetupAskAboutQuantityOnlyView()
        {
            lblExplanation.Visible = true;
            lblExplanation.Text = UIContent.TotalCostDecisionForm_CostItemQuantityChangedForCostItemWithSubordinates;
            rbChangeTotal.Visible = false;
            rbChangeUnit.Visible = false;
            lblReactivateInstructions.Visible = false;
            chkAlwaysChangeTotal.Visible = false;
            chkKeepSubordinateQuantities.Visible = true;
            // Checked by default, so KeepSubordinates is true unless the user clears it.
            chkKeepSubordinateQuantities.Checked = true;
            chkKeepSubordinateQuantities.Text = UIContent.TotalCostDecisionForm_CostItemQuantityWithSubordinates_DontChangeSubordinatesQuantites;
        }

        private void SetupDefaultView()
        {
            lblExplanation.Visible = true;
            lblExplanation.Text = UIContent.TotalCostDecisionForm_CostItemAlreadyContainsCosts;
            rbChangeTotal.Visible = true;
            rbChangeUnit.Visible = true;
            // The handler is attached only in this layout. Both radio buttons share one container,
            // so any switch between them changes rbChangeUnit.Checked and fires this event.
            rbChangeUnit.CheckedChanged += new EventHandler(HandleCheckedChanged);
            chkAlwaysChangeTotal.Visible = true;
            // Example: if AskTotalCostQuestion is false, the box starts checked and AlwaysChange
            // returns true, unless the user then picks Change Unit.
            chkAlwaysChangeTotal.Checked = !UserPreferences.AskTotalCostQuestion;
            chkKeepSubordinateQuantities.Visible = false;
            // Hidden but still checked, so KeepSubordinates returns true if the user never picks
            // Change Unit.
            chkKeepSubordinateQuantities.Checked = true;
            chkKeepSubordinateQuantities.Text = UIContent.TotalCostDecisionForm_KeepSubordinateQuantities;
        }

        public Boolean ChangeTotal
        {
            // True from the start, because the designer checks rbChangeTotal by default.
            get { return rbChangeTotal.Checked; }
        }

        public Boolean AlwaysChange
        {
            get { return chkAlwaysChangeTotal.Checked; }
        }

        public Boolean KeepSubordinates
        {
            get { return chkKeepSubordinateQuantities.Checked; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released; when called from a finalizer, disposing is
            // false and only the base runs.
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TotalCostDecisionForm));
            this.lblExplanation = new System.Windows.Forms.Label();
            this.chkAlwaysChangeTotal = new System.Windows.Forms.CheckBox();
            this.lblReactivateInstructions = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.rbChangeTotal = new System.Windows.Forms.RadioButton();
            this.rbChangeUnit = new System.Windows.Forms.RadioButton();
            this.chkKeepSubordinateQuantities = new System.Windows.Forms.CheckBox();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.lblOption1 = new System.Windows.Forms.Label();
            this.lblOption2 = new System.Windows.Forms.Label();
            this.tlpForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblExplanation
            // 
            resources.ApplyResources(this.lblExplanation, "lblExplanation");
            this.lblExplanation.Name = "lblExplanation";
            // 
            // chkAlwaysChangeTotal
            // 
            resources.ApplyResources(this.chkAlwaysChangeTotal, "chkAlwaysChangeTotal");
            this.chkAlwaysChangeTotal.Name = "chkAlwaysChangeTotal";
            // 
            // lblReactivateInstructions
            // 
            resources.ApplyResources(this.lblReactivateInstructions, "lblReactivateInstructions");
            this.lblReactivateInstructions.Name = "lblReactivateInstructions";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            // 
            // rbChangeTotal
            // 
            resources.ApplyResources(this.rbChangeTotal, "rbChangeTotal");
            this.rbChangeTotal.Checked = true;
            this.rbChangeTotal.Name = "rbChangeTotal";
            this.rbChangeTotal.TabStop = true;
            // 
            // rbChangeUnit
            // 
            resources.ApplyResources(this.rbChangeUnit, "rbChangeUnit");
            this.rbChangeUnit.Name = "rbChangeUnit";
            // 
            // chkKeepSubordinateQuantities
            // 
            resources.ApplyResources(this.chkKeepSubordinateQuantities, "chkKeepSubordinateQuantities");
            this.chkKeepSubordinateQuantities.Name = "chkKeepSubordinateQuantities";
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.lblExplanation, 0, 0);
            this.tlpForm.Controls.Add(this.rbChangeTotal, 0, 1);
            this.tlpForm.Controls.Add(this.rbChangeUnit, 0, 2);
            this.tlpForm.Controls.Add(this.chkAlwaysChangeTotal, 0, 3);
            this.tlpForm.Controls.Add(this.chkKeepSubordinateQuantities, 0, 4);
            this.tlpForm.Controls.Add(this.lblReactivateInstructions, 0, 5);
            this.tlpForm.Controls.Add(this.btnOK, 0, 8);
            this.tlpForm.Controls.Add(this.lblOption1, 0, 6);
            this.tlpForm.Controls.Add(this.lblOption2, 0, 7);
            this.tlpForm.Name = "tlpForm";
            // 
            // lblOption1
            // 
            resources.ApplyResources(this.lblOption1, "lblOption1");
            this.lblOption1.Name = "lblOption1";
            // 
            // lblOption2
            // 
            resources.ApplyResources(this.lblOption2, "lblOption2");
            this.lblOption2.Name = "lblOption2";
            // 
            // TotalCostDecisionForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.tlpForm);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "TotalCostDecisionForm";
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void HandleCheckedChanged(object sender, EventArgs e)
        {
            // Don't allow to perpetuate "don't ask again" when changing the unit
            if (rbChangeUnit.Checked)
            {
                // Clearing the box means AlwaysChange returns false whenever the unit option is
                // chosen.
                chkAlwaysChangeTotal.Checked = false;
            }

            // Both the box and the reactivate instructions show only while Change Total is
            // selected; the keep-subordinates box takes their place for Change Unit.
            chkAlwaysChangeTotal.Visible = lblReactivateInstructions.Visible = !rbChangeUnit.Checked;
            chkKeepSubordinateQuantities.Visible = rbChangeUnit.Checked;
        }
    }
}
