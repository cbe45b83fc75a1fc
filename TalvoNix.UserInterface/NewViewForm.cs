/*
 * Dialog that asks for a view name, optionally marks the view locked or as a report, and refuses
 * names that would overwrite a predefined view or a view with a different lock state. btnOK_Click
 * validates the trimmed name against Utility and PreDefinedSpecialView. It exposes the result
 * through ViewName, IsLocked, IsReport and IsPreview, and keeps the dialog open on a refusal. A
 * hidden preview group box holds radio buttons that substitute predefined view names, plus buttons
 * to assign a predefined print view, save or reload predefined views. The group box is shown only
 * after a letter sequence typed into the name box is recognised by SpecialCodeReceiver.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Drawing;
using DevExpress.XtraGrid;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
    public class NewViewForm : HDBaseForm
    {
        /// <summary>
        /// Letters typed into the name box are compared, upper-cased, against this sequence; a full
        /// match toggles the preview group box.
        /// </summary>
        const string PredefinedViewCustomizationSequence = "hdbb"; 
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private DevExpress.XtraEditors.TextEdit txtName;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set only by btnOK_Click; stays null unless the dialog was accepted with a nonblank name.
        /// </summary>
        string mViewName = null;
        /// <summary>
        /// Name text saved when a preview radio button is checked and put back when it is
        /// unchecked.
        /// </summary>
        private string mOldValue;
        private System.Windows.Forms.GroupBox gpbPreview;
        private System.Windows.Forms.RadioButton rdbPreviewSummary;
        private System.Windows.Forms.RadioButton rdbBreakDown;
        private SpecialCodeReceiver mReceiver;
        private System.Windows.Forms.RadioButton rdbPreDefined;
        private System.Windows.Forms.Button btnAssign;
        private System.Windows.Forms.ComboBox cboPreDefined;
        private Button btnWritePredefinedViews;
        protected CheckBox cbLocked;
        /// <summary>
        /// True while a preview radio button is checked; lets btnOK_Click accept a predefined view
        /// name.
        /// </summary>
        private bool mIsPreview = false;
        private string mTableName;
        protected CheckBox cbReport;
        private TableLayoutPanel tlpForm;
        private Button btnReload;
        /// <summary>
        /// Passed to Utility.IsViewLocked for the overwrite checks and released once the dialog is
        /// accepted.
        /// </summary>
        private GridControlEx mGrid;

        public bool IsPreview
        {
            get { return mIsPreview; }
        }

        public NewViewForm(string defaultViewName) : this(defaultViewName, null, null)
        {
        }

        public NewViewForm(string defaultViewName, string tableName, GridControlEx grid)
        {
            mTableName = tableName;
            mGrid = grid;
            InitializeComponent();

            Controls.SetChildIndex(tlpForm, 0);

            // The designer subscribes btnOK_Click_1 first, so on a click any combo choice is
            // copied into the name box before this handler validates it.
            btnOK.Click += new EventHandler(btnOK_Click);
            this.txtName.KeyDown += new KeyEventHandler(txtName_KeyDown);
            this.txtName.KeyUp += new KeyEventHandler(txtName_KeyUp);
            mReceiver = new SpecialCodeReceiver(PredefinedViewCustomizationSequence.ToUpper());
            this.txtName.Text = defaultViewName;
			gpbPreview.Visible = false;
            // Collapsed height: the client area ends at the hidden group box's top plus one button
            // height and a 16-pixel margin; ResizeForm uses the same formula.
            ClientSize = new Size(Width, gpbPreview.Top + btnOK.Height + 16);
            InitializecboPreDefined();

            // With lock permission the handler is run once with nulls to match cbReport to the
            // initial lock state; without it the lock box stays unchecked and disabled, so
            // IsLocked is false.
            if (Utility.GetLockedPermission())
            {
                this.cbLocked.CheckedChanged += new EventHandler(cbLocked_CheckedChanged);
                cbLocked_CheckedChanged(null, null);
            }
            else
            {
                cbLocked.Enabled = false;
                cbLocked.Checked = false;
            }
        }

        public void SetReportTextVisible(bool visible)
        {
            // Shifts the group box and the form up by exactly cbReport.Height; each call that
            // takes this branch shifts by that amount again.
            if (!visible || !cbLocked.Enabled) // disable if the view is not going to be locked
            {
                cbReport.Visible = false;
                gpbPreview.Top -= cbReport.Height;
                Height -= cbReport.Height;
            }
        }

        public string ViewName
        {
            get
            {
                return mViewName;
            }
        }

        public bool IsLocked
        {
            get { return cbLocked.Checked; }
        }

        public bool IsReport
        {
            get { return cbReport.Checked; }
        }

        private void InitializecboPreDefined()
        {
            if (cboPreDefined != null)
            {
                // Filled once, at construction, with the predefined print view names.
                cboPreDefined.Items.AddRange(PreDefinedSpecialView.Instance.GetPreDefinedPrintViews);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewViewForm));
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gpbPreview = new System.Windows.Forms.GroupBox();
            this.btnAssign = new System.Windows.Forms.Button();
            this.cboPreDefined = new System.Windows.Forms.ComboBox();
            this.rdbPreDefined = new System.Windows.Forms.RadioButton();
            this.rdbBreakDown = new System.Windows.Forms.RadioButton();
            this.rdbPreviewSummary = new System.Windows.Forms.RadioButton();
            this.btnWritePredefinedViews = new System.Windows.Forms.Button();
            this.cbLocked = new System.Windows.Forms.CheckBox();
            this.cbReport = new System.Windows.Forms.CheckBox();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.btnReload = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.gpbPreview.SuspendLayout();
            this.tlpForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.tlpForm.SetColumnSpan(this.txtName, 3);
            this.txtName.Name = "txtName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.tlpForm.SetColumnSpan(this.label1, 4);
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click_1);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // gpbPreview
            // 
            resources.ApplyResources(this.gpbPreview, "gpbPreview");
            this.tlpForm.SetColumnSpan(this.gpbPreview, 4);
            this.gpbPreview.Controls.Add(this.btnReload);
            this.gpbPreview.Controls.Add(this.btnAssign);
            this.gpbPreview.Controls.Add(this.cboPreDefined);
            this.gpbPreview.Controls.Add(this.rdbPreDefined);
            this.gpbPreview.Controls.Add(this.rdbBreakDown);
            this.gpbPreview.Controls.Add(this.rdbPreviewSummary);
            this.gpbPreview.Controls.Add(this.btnWritePredefinedViews);
            this.gpbPreview.Name = "gpbPreview";
            this.gpbPreview.TabStop = false;
            // 
            // btnAssign
            // 
            resources.ApplyResources(this.btnAssign, "btnAssign");
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
            // 
            // cboPreDefined
            // 
            resources.ApplyResources(this.cboPreDefined, "cboPreDefined");
            this.cboPreDefined.Name = "cboPreDefined";
            // 
            // rdbPreDefined
            // 
            resources.ApplyResources(this.rdbPreDefined, "rdbPreDefined");
            this.rdbPreDefined.Name = "rdbPreDefined";
            this.rdbPreDefined.CheckedChanged += new System.EventHandler(this.rdbPreDefined_CheckedChanged);
            // 
            // rdbBreakDown
            // 
            resources.ApplyResources(this.rdbBreakDown, "rdbBreakDown");
            this.rdbBreakDown.Name = "rdbBreakDown";
            this.rdbBreakDown.CheckedChanged += new System.EventHandler(this.rdbBreakDown_CheckedChanged);
            // 
            // rdbPreviewSummary
            // 
            resources.ApplyResources(this.rdbPreviewSummary, "rdbPreviewSummary");
            this.rdbPreviewSummary.Name = "rdbPreviewSummary";
            this.rdbPreviewSummary.CheckedChanged += new System.EventHandler(this.rdbPreviewSummary_CheckedChanged);
            // 
            // btnWritePredefinedViews
            // 
            resources.ApplyResources(this.btnWritePredefinedViews, "btnWritePredefinedViews");
            this.btnWritePredefinedViews.Name = "btnWritePredefinedViews";
            this.btnWritePredefinedViews.TabStop = false;
            this.btnWritePredefinedViews.Click += new System.EventHandler(this.btnWritePredefinedViews_Click);
            // 
            // cbLocked
            // 
            resources.ApplyResources(this.cbLocked, "cbLocked");
            this.tlpForm.SetColumnSpan(this.cbLocked, 4);
            this.cbLocked.Name = "cbLocked";
            this.cbLocked.CheckedChanged += new System.EventHandler(this.cbLocked_CheckedChanged);
            // 
            // cbReport
            // 
            resources.ApplyResources(this.cbReport, "cbReport");
            this.tlpForm.SetColumnSpan(this.cbReport, 4);
            this.cbReport.Name = "cbReport";
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.label1, 0, 0);
            this.tlpForm.Controls.Add(this.label2, 0, 1);
            this.tlpForm.Controls.Add(this.cbLocked, 0, 2);
            this.tlpForm.Controls.Add(this.cbReport, 0, 3);
            this.tlpForm.Controls.Add(this.gpbPreview, 0, 4);
            this.tlpForm.Controls.Add(this.btnOK, 2, 6);
            this.tlpForm.Controls.Add(this.btnCancel, 3, 6);
            this.tlpForm.Controls.Add(this.txtName, 1, 1);
            this.tlpForm.Name = "tlpForm";
            // 
            // btnReload
            // 
            resources.ApplyResources(this.btnReload, "btnReload");
            this.btnReload.Name = "btnReload";
            this.btnReload.TabStop = false;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // NewViewForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.tlpForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "NewViewForm";
            this.ShowInTaskbar = false;
            this.Controls.SetChildIndex(this.tlpForm, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.gpbPreview.ResumeLayout(false);
            this.gpbPreview.PerformLayout();
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        class SpecialCodeReceiver
        {
            /// <summary>
            /// Holds every letter typed since the last Reset, including letters that are part of an
            /// ordinary name.
            /// </summary>
            StringBuilder mCode = new StringBuilder();
            string mAcceptSequence;

            public SpecialCodeReceiver(string acceptSequence)
            {
                mAcceptSequence = acceptSequence;
            }

            public void Reset()
            {
                mCode.Remove(0, mCode.Length);
            }

            /// <summary>
            /// Matches only when the whole buffer equals the sequence: after Reset, typing its
            /// letters matches on the last one, but any extra letter before them, or after a match,
            /// lengthens the buffer and blocks a match until Reset.
            /// </summary>
            public bool AcceptChar(char c)
            {
                bool retVal = false;

                if (Char.IsLetter(c))
                {
                    mCode.Append(c);
                    retVal = mCode.ToString().ToUpper() == mAcceptSequence;
                }

                return retVal;
            }
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (mReceiver == null)
                return;

            // KeyCode.ToString() is one character only for letter keys; keys such as D1 or Space
            // give longer names and are ignored.
            if (e.KeyCode.ToString().Length == 1)
            {
                if (mReceiver.AcceptChar(e.KeyCode.ToString()[0]))
                {
                    ResizeForm();
                }
            }
        }

        private void ResizeForm()
        {
            // Shown: the form grows to the group box's bottom; hidden: it shrinks back to the
            // collapsed height set in the constructor.
            gpbPreview.Visible = !gpbPreview.Visible;
            ClientSize = new Size(Width, (gpbPreview.Visible ? gpbPreview.Bottom : gpbPreview.Top) + btnOK.Height + 16);
        }

        private void txtName_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing Control clears the buffer, so the sequence is recognised when typed right
            // after a Control key-up.
            if (e.KeyCode == Keys.ControlKey &&
                mReceiver != null)
                mReceiver.Reset();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            txtName.Text = txtName.Text.Trim();

            bool canClose = false;
            // Predefined names are reserved unless a preview option is chosen.
            if (PreDefinedSpecialView.Instance.IsPredefinedViewName(txtName.Text) && !mIsPreview)
            {
                Utility.MessageBoxShow("You cannot overwrite a predefined view.");
            }
            else
            {
                bool viewExists;
                // The first result is whether an existing view with this name is locked. A locked
                // save may not replace an unlocked view and needs lock permission again; an
                // unlocked save may not replace a locked one.
                bool existingView = Utility.IsViewLocked(txtName.Text, mTableName, mGrid, out viewExists);
                if (IsLocked)
                {

                    if (viewExists && !existingView)
                    {
                        Utility.MessageBoxShow("You cannot overwrite an unlocked view with a locked view.");
                    }
                    else
                    {
                        canClose = Utility.GetLockedPermission();
                    }
                }
                else
                {
                    if (existingView)
                    {
                        Utility.MessageBoxShow("You cannot overwrite a locked view with an unlocked view.");
                    }
                    else
                    {
                        canClose = true;
                    }

                }
            }


            // A blank name can still pass the checks, but then ViewName stays null.
            if (canClose && txtName.Text.Length > 0)
                mViewName = txtName.Text;
            else
                mViewName = null;

            if (canClose)
            {
                mGrid = null;
            }
            else
            {
                // Signal window to stay open
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Checking saves the typed name and shows the summary view name;
        /// ToogleCboPreDefinedAssignButton runs last and sets the final enabled state.
        /// </summary>
        private void rdbPreviewSummary_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPreviewSummary.Checked)
            {
                mOldValue = txtName.Text;
                txtName.Text = PreDefinedSpecialView.Instance.SummaryView;
                txtName.Enabled = false;

                mIsPreview = true;
            }
            else
            {
                txtName.Text = mOldValue;
                mIsPreview = false;
            }
            ToogleCboPreDefinedAssignButton();
        }

        private void rdbBreakDown_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbBreakDown.Checked)
            {
                mOldValue = txtName.Text;
                txtName.Text = PreDefinedSpecialView.Instance.BreakdownView;
                txtName.Enabled = false;
                mIsPreview = true;
            }
            else
            {
                txtName.Text = mOldValue;
                mIsPreview = false;
            }
            ToogleCboPreDefinedAssignButton();
        }

        private void rdbPreDefined_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPreDefined.Checked)
            {
                txtName.Text = string.Empty;
                txtName.Enabled = rdbBreakDown.Checked;
                mIsPreview = true;
            }
            else
            {
                txtName.Text = mOldValue;
                mIsPreview = false;
            }
            ToogleCboPreDefinedAssignButton();
        }

        /// <summary>
        /// The name box, combo and assign button are enabled only in predefined mode, and the name
        /// is cleared so a view must be picked from the combo.
        /// </summary>
        private void ToogleCboPreDefinedAssignButton()
        {
            txtName.Enabled = rdbPreDefined.Checked;
            cboPreDefined.Enabled = rdbPreDefined.Checked;
            btnAssign.Enabled = rdbPreDefined.Checked;

            if (rdbPreDefined.Checked)
            {
                txtName.Text = string.Empty;
            }
        }

        /// <summary>
        /// A blank combo text leaves the name unchanged; either way the combo and button are
        /// disabled, so the assigned name is not replaced later.
        /// </summary>
        private void btnAssign_Click(object sender, EventArgs e)
        {
            if (cboPreDefined.Text.Trim().Length != 0)
            {
                txtName.Text = cboPreDefined.Text;
            }

            cboPreDefined.Enabled = false;
            btnAssign.Enabled = false;
        }

        private void btnOK_Click_1(object sender, EventArgs e)
        {
            // Applies a combo choice that was not yet assigned; once Assign was pressed the combo
            // is disabled and nothing happens here.
            if (cboPreDefined.Enabled)
            {
                if (cboPreDefined.Text.Trim().Length != 0)
                {
                    txtName.Text = cboPreDefined.Text;
                }

                cboPreDefined.Enabled = false;
                btnAssign.Enabled = false;
            }
        }

        private void btnWritePredefinedViews_Click(object sender, EventArgs e)
        {
            // InstallPath is joined without a separator, so it must end with one.
            string filePath = AppConfiguration.Instance.InstallPath + "AppResources\\PredefinedViews.xml";
            Utility.SaveViews(filePath, true, null);
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            Utility.LoadPredefinedViewsFromXml(null, null);
        }

        private void cbLocked_CheckedChanged(object sender, EventArgs e)
        {
            // A report needs a lock: unchecking the lock disables and clears cbReport, while &=
            // never checks it.
            cbReport.Enabled = cbLocked.Checked;
            cbReport.Checked &= cbLocked.Checked;
        }
    }
}
