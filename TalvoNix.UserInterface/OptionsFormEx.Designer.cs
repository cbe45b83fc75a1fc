using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace TalvoNix.UserInterface
{
    partial class OptionsFormEx
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsFormEx));
            this.pnlSplitter.Panel1.SuspendLayout();
            this.pnlSplitter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvCategories
            // 
            this.tvCategories.LineColor = System.Drawing.Color.Black;
            // 
            // pnlSplitter
            // 
            resources.ApplyResources(this.pnlSplitter, "pnlSplitter");
            // 
            // OptionsFormEx
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "OptionsFormEx";
            this.pnlSplitter.Panel1.ResumeLayout(false);
            this.pnlSplitter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
