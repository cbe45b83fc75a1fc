/*
 * Builds a user control holding a single grid that fills it, plus a borderless, non-focusable
 * button-edit repository item kept in a persistent repository. The designer part's
 * InitializeComponent runs first, then the constructor adds the editor and grid.
 */
namespace TalvoNix.UserInterface
{
    using System.Windows.Forms;
    using CommonStrings;
    using DevExpress.XtraEditors.Repository;

    public partial class CompareAwardControl : UserControl
    {
        public CompareAwardControl()
        {
            InitializeComponent();

            // Layout stays suspended while the grid is added, so docking is not recalculated per
            // step.
            this.SuspendLayout();

            // use RepositoryItemButtonEdit as RepositoryItemTextEdit doesn't support index as EditValue  
            this.repositoryItemTextEdit3 = new RepositoryItemButtonEdit();
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit3.AllowFocused = false;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Relies on the new button edit already having a button at index 0.
            this.repositoryItemTextEdit3.Buttons[0].Width = 20;

            this.persistentRepository3 = new PersistentRepository();
            this.persistentRepository3.Items.AddRange(new RepositoryItem[] { this.repositoryItemTextEdit3 });

            // Dock Fill overrides the given location and size once layout runs.
            this.gridItems = new GridControlEx { AllowDrop = true, Dock = DockStyle.Fill, Location = new System.Drawing.Point(0, 0), Name = "gridItems", Size = new System.Drawing.Size(406, 166), TabIndex = 0, UseRegularContextMenuInColumn = true };
            this.Controls.Add(this.gridItems);

            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            // Guarded because components may be null.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
