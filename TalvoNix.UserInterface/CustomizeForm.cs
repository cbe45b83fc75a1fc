/*
 * Builds a fixed dialog with no control box: a table panel holds a splitter whose fixed left pane
 * shows a category tree, above reset, OK and cancel buttons, with text and sizes taken from
 * resources.
 */
using System.Windows.Forms;
using TalvoNix.DataAccess;

namespace TalvoNix.UserInterface
{
    public class CustomizeForm : HDBaseForm
    {
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnResetAllPanels;
        protected System.Windows.Forms.TreeView tvCategories;
        protected System.Windows.Forms.SplitContainer pnlSplitter;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.ComponentModel.IContainer components = null;

        public CustomizeForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout stays suspended while controls are created, configured and placed in the table,
        /// then resumes so positions settle in one pass at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomizeForm));
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            pnlSplitter = new System.Windows.Forms.SplitContainer();
            tvCategories = new System.Windows.Forms.TreeView();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            btnResetAllPanels = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)pnlSplitter).BeginInit();
            pnlSplitter.Panel1.SuspendLayout();
            pnlSplitter.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(btnOK, "btnOK");
            btnOK.Name = "btnOK";
            btnOK.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.Name = "btnCancel";
            btnCancel.UseVisualStyleBackColor = false;
            // 
            // pnlSplitter
            // 
            resources.ApplyResources(pnlSplitter, "pnlSplitter");
            tableLayoutPanel1.SetColumnSpan(pnlSplitter, 6);
            pnlSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            pnlSplitter.Name = "pnlSplitter";
            // 
            // pnlSplitter.Panel1
            // 
            pnlSplitter.Panel1.Controls.Add(tvCategories);
            // 
            // tvCategories
            // 
            resources.ApplyResources(tvCategories, "tvCategories");
            tvCategories.Name = "tvCategories";
            tvCategories.ShowPlusMinus = false;
            tvCategories.ShowRootLines = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(pnlSplitter, 1, 1);
            tableLayoutPanel1.Controls.Add(btnCancel, 5, 3);
            tableLayoutPanel1.Controls.Add(btnOK, 3, 3);
            tableLayoutPanel1.Controls.Add(btnResetAllPanels, 1, 3);
            tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnResetAllPanels
            // 
            resources.ApplyResources(btnResetAllPanels, "btnResetAllPanels");
            btnResetAllPanels.Name = "btnResetAllPanels";
            btnResetAllPanels.UseVisualStyleBackColor = false;
            // 
            // CustomizeForm
            // 
            resources.ApplyResources(this, "$this");
            ControlBox = false;
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "CustomizeForm";
            ShowIcon = false;
            Controls.SetChildIndex(tableLayoutPanel1, 0);
            pnlSplitter.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlSplitter).EndInit();
            pnlSplitter.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
