/*
 * Builds a seller selection form on SelectionRegister by adding a grid alongside the inherited
 * button panel, then sets the selection-mode caption field from UIContent.
 */
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TalvoNix.UserInterface
{
    public class RFQSellerForm : SelectionRegister
    {
        protected GridControlEx gridSellers;


        public RFQSellerForm(): base()
        {
            this.InitializeComponent();
            mSelectionModeCaption = UIContent.RFQSellerRegisterSelectionCaption;
        }

		private void InitializeComponent () 
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalvoNix.UserInterface.RFQSellerForm));
            this.gridSellers = new TalvoNix.UserInterface.GridControlEx();
            // Layout is suspended and the grid put into init mode so that the properties applied
            // from resources take effect together; each is resumed or ended at the bottom.
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSellers)).BeginInit();
            this.SuspendLayout();
            // btnCancel
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // btnOk
            resources.ApplyResources(this.btnOk, "btnOk");
            // pnlButtons
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // gridSellers
            this.gridSellers.AllowDrop = true;
            // The grid's localizable properties come from the form's resource file under the key
            // gridSellers rather than from code.
            resources.ApplyResources(this.gridSellers, "gridSellers");
            this.gridSellers.Name = "gridSellers";
            // RFQSellerForm
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gridSellers);
            this.Name = "RFQSellerForm";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            // This call moves the grid to index 0, pushing pnlButtons to 1, so the grid ends in
            // front of the buttons panel in the z-order.
            this.Controls.SetChildIndex(this.gridSellers, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSellers)).EndInit();
            // ResumeLayout(false) skips an immediate layout, and PerformLayout then runs one pass
            // with every property in place.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
