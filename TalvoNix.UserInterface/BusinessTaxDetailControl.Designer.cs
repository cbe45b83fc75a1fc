using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace TalvoNix.UserInterface
{
    public class BusinessTaxDetailControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.Container components = null;

        public BusinessTaxDetailControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BusinessTaxDetailControl
            // 
            this.Name = "BusinessTaxDetailControl";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
