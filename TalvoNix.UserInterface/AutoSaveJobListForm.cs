/*
 * Defines a fixed dialog with a checked list box and Select All, Save, Skip and Cancel buttons,
 * with text, layout and list settings loaded from the form's resources under the key passed to
 * ApplyResources. Nothing here fills the list or handles clicks, so derived forms reach the
 * protected list and buttons.
 */
namespace TalvoNix.UserInterface
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Form for displaying the Auto Save Job.
    /// </summary>
    public class AutoSaveJobListForm : Form
    {
        protected Button btnSkip;
        protected CheckedListBox chkJobList;
        private Label label1;
        protected Button btnCancel;
        protected Button btnSave;
        protected Button btnSelectAll;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoSaveJobListForm" /> class.
        /// </summary>
        public AutoSaveJobListForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Releases all resources used by this <see cref="Form" />.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so this branch is skipped and only
            // base.Dispose does any work.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoSaveJobListForm));
            btnSkip = new Button();
            btnSave = new Button();
            btnCancel = new Button();
            btnSelectAll = new Button();
            chkJobList = new CheckedListBox();
            label1 = new Label();
            SuspendLayout();
            // 
            // btnSkip
            // 
            Resources.ApplyResources(btnSkip, "btnSkip");
            btnSkip.Name = "btnSkip";
            // 
            // btnSave
            // 
            Resources.ApplyResources(btnSave, "btnSave");
            btnSave.Name = "btnSave";
            // 
            // btnCancel
            // 
            Resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.Name = "btnCancel";
            // 
            // btnSelectAll
            // 
            Resources.ApplyResources(btnSelectAll, "btnSelectAll");
            btnSelectAll.Name = "btnSelectAll";
            // 
            // chkJobList
            // 
            Resources.ApplyResources(chkJobList, "chkJobList");
            chkJobList.Name = "chkJobList";
            // 
            // label1
            // 
            Resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // AutoSaveJobListForm
            // 
            Resources.ApplyResources(this, "$this");
            ControlBox = false;
            Controls.Add(label1);
            Controls.Add(chkJobList);
            Controls.Add(btnSelectAll);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(btnSkip);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "AutoSaveJobListForm";
            ResumeLayout(false);
        }
    }
}
