/*
 * Shows a dialog with a cost-item grid hosted in a panel, OK and Cancel buttons that close it with
 * their dialog results, and two toggle buttons that have no handlers here. The constructor builds
 * the designer controls before adding the grid, since the grid goes into panel1.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class CostItemIncludeForm : HDBaseForm
    {
        #region Designer Code
        protected GridControlEx gridCostItems;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent must run first so that panel1 exists; the ref argument lets
        /// Utility.AddGridControl assign gridCostItems.
        /// </summary>
        public CostItemIncludeForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //Setup grid
            Utility.AddGridControl("CostItems", panel1, ref this.gridCostItems);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Nothing in this class assigns components, so it can be null here.
                if (components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemIncludeForm));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnToggleHierarchy = new System.Windows.Forms.Button();
            this.btnToggleInclude = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnToggleHierarchy
            // 
            resources.ApplyResources(this.btnToggleHierarchy, "btnToggleHierarchy");
            this.btnToggleHierarchy.Name = "btnToggleHierarchy";
            // 
            // btnToggleInclude
            // 
            resources.ApplyResources(this.btnToggleInclude, "btnToggleInclude");
            this.btnToggleInclude.Name = "btnToggleInclude";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // CostItemIncludeForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnToggleHierarchy);
            this.Controls.Add(this.btnToggleInclude);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.IconChangesImage = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CostItemIncludeForm";
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnToggleInclude, 0);
            this.Controls.SetChildIndex(this.btnToggleHierarchy, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected System.Windows.Forms.Button btnOk;
        protected System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Button btnToggleInclude;
        protected System.Windows.Forms.Button btnToggleHierarchy;
        #endregion
    }
}
