namespace TalvoNix.UserInterface
{
    using System.Windows.Forms;

    partial class CompareAwardControl
    {
        public GridControlEx gridItems;
        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository3;
        public DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemTextEdit3;
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CompareAwardControl));
            this.SuspendLayout();
            // 
            // CompareAwardControl
            //
            this.Name = "CompareAwardControl";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }
        #endregion
    }
}
