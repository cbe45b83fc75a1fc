/*
 * User control that fills its whole area with a multiline notes text box inside a borderless
 * docked panel; the box takes Enter and Tab as text, scrolls vertically, and is reached by callers
 * through NotesEditor.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class NotesControl : UserControl
	{
		private System.Windows.Forms.Panel pnlMain;
		protected TextBoxEx txtbxNotes;
		private System.ComponentModel.Container components = null;

		public NotesControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the TextBoxEx typed as a plain TextBox.
		/// </summary>
		public System.Windows.Forms.TextBox NotesEditor
		{
			get { return txtbxNotes; }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.txtbxNotes = new TalvoNix.UserInterface.TextBoxEx();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.txtbxNotes});
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(336, 152);
            this.pnlMain.TabIndex = 0;
            // 
            // txtbxNotes
            // 
            this.txtbxNotes.AcceptsReturn = true;
            this.txtbxNotes.AcceptsTab = true;
            this.txtbxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtbxNotes.Multiline = true;
            this.txtbxNotes.Name = "txtbxNotes";
            this.txtbxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtbxNotes.Size = new System.Drawing.Size(332, 148);
            this.txtbxNotes.TabIndex = 1;
            this.txtbxNotes.Text = "";
            // 
            // NotesControl
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.pnlMain});
            this.Name = "NotesControl";
            this.Size = new System.Drawing.Size(336, 152);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
