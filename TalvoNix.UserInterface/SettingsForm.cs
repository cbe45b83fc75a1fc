/*
 * Lays out a settings dialog: a category tree in the fixed left pane of a split container, above a
 * row of Restore All Defaults, OK and Cancel buttons. None of the buttons has a handler here.
 */
using System.ComponentModel;
using TalvoNix;

namespace TalvoNix.UserInterface
{
	public class SettingsForm : HDBaseForm
	{
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.TreeView tvCategories;
        protected System.Windows.Forms.SplitContainer pnlSplitter;
        protected System.Windows.Forms.Button btnRestoreAllDefaults;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;

        public SettingsForm()
		{
			InitializeComponent();

			// Set after InitializeComponent so the split container and its right panel grow to fit
			// what is placed in them.
			pnlSplitter.AutoSize = true;
			pnlSplitter.Panel2.AutoSize = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalvoNix.UserInterface.SettingsForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlSplitter = new System.Windows.Forms.SplitContainer();
            this.tvCategories = new System.Windows.Forms.TreeView();
            this.btnRestoreAllDefaults = new System.Windows.Forms.Button();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSplitter)).BeginInit();
            this.pnlSplitter.Panel1.SuspendLayout();
            this.pnlSplitter.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // pnlSplitter
            // 
            resources.ApplyResources(this.pnlSplitter, "pnlSplitter");
            this.pnlSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.pnlSplitter.Name = "pnlSplitter";
            // 
            // pnlSplitter.Panel1
            // 
            this.pnlSplitter.Panel1.Controls.Add(this.tvCategories);
            // 
            // tvCategories
            // 
            resources.ApplyResources(this.tvCategories, "tvCategories");
            this.tvCategories.Name = "tvCategories";
            // 
            // btnRestoreAllDefaults
            // 
            resources.ApplyResources(this.btnRestoreAllDefaults, "btnRestoreAllDefaults");
            this.btnRestoreAllDefaults.Name = "btnRestoreAllDefaults";
            this.btnRestoreAllDefaults.UseVisualStyleBackColor = false;
            // 
            // tlpMain
            // 
            this.tlpMain.AllowDrop = true;
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.pnlSplitter, 0, 0);
            this.tlpMain.Controls.Add(this.tlpButtons, 0, 1);
            this.tlpMain.Name = "tlpMain";
            // 
            // tlpButtons
            // 
            this.tlpButtons.AllowDrop = true;
            resources.ApplyResources(this.tlpButtons, "tlpButtons");
            this.tlpButtons.Controls.Add(this.btnRestoreAllDefaults, 0, 0);
            this.tlpButtons.Controls.Add(this.btnCancel, 3, 0);
            this.tlpButtons.Controls.Add(this.btnOK, 2, 0);
            this.tlpButtons.Name = "tlpButtons";
            // 
            // SettingsForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpMain);
            this.Name = "SettingsForm";
            this.pnlSplitter.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSplitter)).EndInit();
            this.pnlSplitter.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
    }
}
