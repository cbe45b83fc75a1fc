/*
 * Defines a fixed dialog with two labels and Save, Skip and Cancel buttons, whose text, size and
 * position all come from the form's resources under the key passed for each control. No click
 * handlers are wired here; the job-code label and the buttons are protected so that derived forms
 * can use them.
 */
namespace TalvoNix.UserInterface
{
    using System.Windows.Forms;

    /// <summary>
    /// Form for displaying the Auto Save Job.
    /// </summary>
    public class AutoSaveJobForm : Form
    {
        private Label lblSaveChanges;
        protected Label lblJobCode;
        protected Button btnCancel;
        protected Button btnSkip;
        protected Button btnSave;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoSaveJobForm" /> class.
        /// </summary>
        public AutoSaveJobForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Releases all resources used by this <see cref="Form" />.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The dialog shows no close box and stays above other windows, since ControlBox is off and
        /// TopMost is on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoSaveJobForm));
            lblSaveChanges = new Label();
            lblJobCode = new Label();
            btnSave = new Button();
            btnSkip = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lblSaveChanges
            // 
            resources.ApplyResources(lblSaveChanges, "lblSaveChanges");
            lblSaveChanges.Name = "lblSaveChanges";
            // 
            // lblJobCode
            // 
            resources.ApplyResources(lblJobCode, "lblJobCode");
            lblJobCode.Name = "lblJobCode";
            // 
            // btnSave
            // 
            resources.ApplyResources(btnSave, "btnSave");
            btnSave.Name = "btnSave";
            // 
            // btnSkip
            // 
            resources.ApplyResources(btnSkip, "btnSkip");
            btnSkip.Name = "btnSkip";
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.Name = "btnCancel";
            // 
            // AutoSaveJobForm
            // 
            resources.ApplyResources(this, "$this");
            ControlBox = false;
            Controls.Add(btnCancel);
            Controls.Add(btnSkip);
            Controls.Add(btnSave);
            Controls.Add(lblJobCode);
            Controls.Add(lblSaveChanges);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = nameof(AutoSaveJobForm);
            TopMost = true;
            ResumeLayout(false);

        }

    }
}
