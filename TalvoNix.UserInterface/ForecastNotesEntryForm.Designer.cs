namespace TalvoNix.UserInterface
{
	public partial class ForecastNotesEntryForm
	{
		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ForecastNotesEntryForm ) );
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.grpNotes = new System.Windows.Forms.GroupBox();
			this.lblForecastMethodOld = new System.Windows.Forms.Label();
			this.lblForecastMethodOldCaption = new System.Windows.Forms.Label();
			this.txtNotes = new TalvoNix.UserInterface.TextBoxEx();
			this.lblNotesCaption = new System.Windows.Forms.Label();
			this.lblForecastMethodNew = new System.Windows.Forms.Label();
			this.lblForecastMethodNewCaption = new System.Windows.Forms.Label();
			this.pnlButtons.SuspendLayout();
			this.grpNotes.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add( this.btnCancel );
			this.pnlButtons.Controls.Add( this.btnOK );
			resources.ApplyResources( this.pnlButtons, "pnlButtons" );
			this.pnlButtons.Name = "pnlButtons";
			// 
			// btnCancel
			// 
			resources.ApplyResources( this.btnCancel, "btnCancel" );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			// 
			// btnOK
			// 
			resources.ApplyResources( this.btnOK, "btnOK" );
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = false;
			// 
			// grpNotes
			// 
			this.grpNotes.Controls.Add( this.lblForecastMethodNew );
			this.grpNotes.Controls.Add( this.lblForecastMethodNewCaption );
			this.grpNotes.Controls.Add( this.lblForecastMethodOld );
			this.grpNotes.Controls.Add( this.lblForecastMethodOldCaption );
			this.grpNotes.Controls.Add( this.txtNotes );
			this.grpNotes.Controls.Add( this.lblNotesCaption );
			resources.ApplyResources( this.grpNotes, "grpNotes" );
			this.grpNotes.Name = "grpNotes";
			this.grpNotes.TabStop = false;
			// 
			// lblForecastMethodOld
			// 
			resources.ApplyResources( this.lblForecastMethodOld, "lblForecastMethodOld" );
			this.lblForecastMethodOld.Name = "lblForecastMethodOld";
			// 
			// lblForecastMethodOldCaption
			// 
			resources.ApplyResources( this.lblForecastMethodOldCaption, "lblForecastMethodOldCaption" );
			this.lblForecastMethodOldCaption.Name = "lblForecastMethodOldCaption";
			// 
			// txtNotes
			// 
			resources.ApplyResources( this.txtNotes, "txtNotes" );
			this.txtNotes.CustomBackColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomForeColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomImage = null;
			this.txtNotes.Name = "txtNotes";
			// 
			// lblNotesCaption
			// 
			resources.ApplyResources( this.lblNotesCaption, "lblNotesCaption" );
			this.lblNotesCaption.Name = "lblNotesCaption";
			// 
			// lblForecastMethodNew
			// 
			resources.ApplyResources( this.lblForecastMethodNew, "lblForecastMethodNew" );
			this.lblForecastMethodNew.Name = "lblForecastMethodNew";
			// 
			// lblForecastMethodNewCaption
			// 
			resources.ApplyResources( this.lblForecastMethodNewCaption, "lblForecastMethodNewCaption" );
			this.lblForecastMethodNewCaption.Name = "lblForecastMethodNewCaption";
			// 
			// ForecastNotesEntryForm
			// 
			resources.ApplyResources( this, "$this" );
			this.Controls.Add( this.grpNotes );
			this.Controls.Add( this.pnlButtons );
			this.Name = "ForecastNotesEntryForm";
			this.pnlButtons.ResumeLayout( false );
			this.grpNotes.ResumeLayout( false );
			this.grpNotes.PerformLayout();
			this.ResumeLayout( false );

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlButtons;
		protected System.Windows.Forms.Button btnCancel;
		protected System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.GroupBox grpNotes;
		protected TextBoxEx txtNotes;
		protected System.Windows.Forms.Label lblNotesCaption;
		protected System.Windows.Forms.Label lblForecastMethodOld;
		protected System.Windows.Forms.Label lblForecastMethodOldCaption;
		protected System.Windows.Forms.Label lblForecastMethodNew;
		protected System.Windows.Forms.Label lblForecastMethodNewCaption;
	}
}
