namespace TalvoNix.UserInterface
{
    partial class OptionsFaxMailControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsFaxMailControl));
            this.gbFaxMail = new System.Windows.Forms.GroupBox();
            this.lbFaxMailPrefix = new System.Windows.Forms.Label();
            this.txtFaxMailPrefix = new TalvoNix.UserInterface.TextBoxEx();
            this.chkIsFaxMail = new System.Windows.Forms.CheckBox();
            this.gbFaxMail.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbFaxMail
            // 
            this.gbFaxMail.Controls.Add(this.lbFaxMailPrefix);
            this.gbFaxMail.Controls.Add(this.txtFaxMailPrefix);
            this.gbFaxMail.Controls.Add(this.chkIsFaxMail);
            resources.ApplyResources(this.gbFaxMail, "gbFaxMail");
            this.gbFaxMail.Name = "gbFaxMail";
            this.gbFaxMail.TabStop = false;
            // 
            // lbFaxMailPrefix
            // 
            resources.ApplyResources(this.lbFaxMailPrefix, "lbFaxMailPrefix");
            this.lbFaxMailPrefix.Name = "lbFaxMailPrefix";
            // 
            // txtFaxMailPrefix
            // 
            this.txtFaxMailPrefix.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFaxMailPrefix.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFaxMailPrefix.CustomImage = null;
            resources.ApplyResources(this.txtFaxMailPrefix, "txtFaxMailPrefix");
            this.txtFaxMailPrefix.Name = "txtFaxMailPrefix";
            // 
            // chkIsFaxMail
            // 
            resources.ApplyResources(this.chkIsFaxMail, "chkIsFaxMail");
            this.chkIsFaxMail.Name = "chkIsFaxMail";
            // 
            // OptionsFaxMailControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gbFaxMail);
            this.Name = "OptionsFaxMailControl";
            this.gbFaxMail.ResumeLayout(false);
            this.gbFaxMail.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public System.Windows.Forms.GroupBox gbFaxMail;
        public System.Windows.Forms.Label lbFaxMailPrefix;
        public TextBoxEx txtFaxMailPrefix;
        public System.Windows.Forms.CheckBox chkIsFaxMail;
    }
}
