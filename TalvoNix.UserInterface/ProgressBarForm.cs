namespace TalvoNix.UserInterface
{
    using System.Windows.Forms;

    public class ProgressBarForm : System.Windows.Forms.Form
    {
        protected System.Windows.Forms.ProgressBar pbarMainTask;
        protected System.Windows.Forms.ProgressBar pbarSubTask;
        protected System.Windows.Forms.Label lblMessage;

        public ProgressBarForm()
        {
            // In a non-interactive session no controls are built, so both bars and the label stay
            // null.
            if (!Utility.IsUserInteractive)
                return;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressBarForm));
            this.pbarMainTask = new System.Windows.Forms.ProgressBar();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pbarSubTask = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            resources.ApplyResources(this.pbarMainTask, "pbarMainTask");
            this.pbarMainTask.Name = "pbarMainTask";
            this.pbarMainTask.Step = 1;
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            resources.ApplyResources(this.pbarSubTask, "pbarSubTask");
            this.pbarSubTask.Name = "pbarSubTask";
            this.pbarSubTask.Step = 1;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.pbarSubTask);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pbarMainTask);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
