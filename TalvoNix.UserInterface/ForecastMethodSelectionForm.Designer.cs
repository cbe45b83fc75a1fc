namespace TalvoNix.UserInterface
{
    partial class ForecastMethodSelectionForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ForecastMethodSelectionForm ) );
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.lblForecastMethod = new System.Windows.Forms.Label();
			this.grpMain = new System.Windows.Forms.GroupBox();
			this.tlpGroup = new System.Windows.Forms.TableLayoutPanel();
			this.txtNotes = new TalvoNix.UserInterface.TextBoxEx();
			this.label1 = new System.Windows.Forms.Label();
			this.chkKeepNotes = new System.Windows.Forms.CheckBox();
			this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
			this.grpMain.SuspendLayout();
			this.tlpGroup.SuspendLayout();
			this.tlpForm.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources( this.btnCancel, "btnCancel" );
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnOK
			// 
			resources.ApplyResources( this.btnOK, "btnOK" );
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			// 
			// lblForecastMethod
			// 
			resources.ApplyResources( this.lblForecastMethod, "lblForecastMethod" );
			this.lblForecastMethod.Name = "lblForecastMethod";
			// 
			// grpMain
			// 
			this.tlpForm.SetColumnSpan( this.grpMain, 3 );
			this.grpMain.Controls.Add( this.tlpGroup );
			resources.ApplyResources( this.grpMain, "grpMain" );
			this.grpMain.Name = "grpMain";
			this.grpMain.TabStop = false;
			// 
			// tlpGroup
			// 
			resources.ApplyResources( this.tlpGroup, "tlpGroup" );
			this.tlpGroup.Controls.Add( this.txtNotes, 1, 2 );
			this.tlpGroup.Controls.Add( this.lblForecastMethod, 0, 0 );
			this.tlpGroup.Controls.Add( this.label1, 0, 2 );
			this.tlpGroup.Controls.Add( this.chkKeepNotes, 0, 1 );
			this.tlpGroup.Name = "tlpGroup";
			// 
			// txtNotes
			// 
			this.txtNotes.CustomBackColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomForeColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomImage = null;
			resources.ApplyResources( this.txtNotes, "txtNotes" );
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Tag = "Budget";
			// 
			// label1
			// 
			resources.ApplyResources( this.label1, "label1" );
			this.label1.Name = "label1";
			this.label1.Tag = "Budget";
			// 
			// chkKeepNotes
			// 
			resources.ApplyResources( this.chkKeepNotes, "chkKeepNotes" );
			this.tlpGroup.SetColumnSpan( this.chkKeepNotes, 2 );
			this.chkKeepNotes.Name = "chkKeepNotes";
			this.chkKeepNotes.Tag = "Budget";
			this.chkKeepNotes.UseVisualStyleBackColor = false;
			// 
			// tlpForm
			// 
			resources.ApplyResources( this.tlpForm, "tlpForm" );
			this.tlpForm.Controls.Add( this.btnCancel, 2, 2 );
			this.tlpForm.Controls.Add( this.grpMain, 0, 0 );
			this.tlpForm.Controls.Add( this.btnOK, 1, 2 );
			this.tlpForm.Name = "tlpForm";
			// 
			// ForecastMethodSelectionForm
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources( this, "$this" );
			this.CancelButton = this.btnCancel;
			this.Controls.Add( this.tlpForm );
			this.Name = "ForecastMethodSelectionForm";
			this.Controls.SetChildIndex( this.tlpForm, 0 );
			this.grpMain.ResumeLayout( false );
			this.grpMain.PerformLayout();
			this.tlpGroup.ResumeLayout( false );
			this.tlpGroup.PerformLayout();
			this.tlpForm.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();

        }
        #endregion

        protected System.Windows.Forms.Button btnOK;
		protected System.Windows.Forms.Button btnCancel;
		protected System.Windows.Forms.Label lblForecastMethod;
		protected LookUpEditEx lkupForecastMethod;
		protected System.Windows.Forms.GroupBox grpMain;
		protected TextBoxEx txtNotes;
		private System.Windows.Forms.Label label1;
		protected System.Windows.Forms.CheckBox chkKeepNotes;
		private System.Windows.Forms.TableLayoutPanel tlpForm;
		protected System.Windows.Forms.TableLayoutPanel tlpGroup;
		private System.ComponentModel.Container components;
    }
}
