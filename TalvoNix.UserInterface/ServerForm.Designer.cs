namespace TalvoNix.UserInterface
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for ServerForm.
	/// </summary>
	public class ServerForm : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Label label1;
		protected System.Windows.Forms.Label lblHostName;
		protected System.Windows.Forms.ListBox lbConsole;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ServerForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Icon = Utility.GetAppIcon();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerForm));
			this.label1 = new System.Windows.Forms.Label();
			this.lblHostName = new System.Windows.Forms.Label();
			this.lbConsole = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// lblHostName
			// 
			resources.ApplyResources(this.lblHostName, "lblHostName");
			this.lblHostName.Name = "lblHostName";
			// 
			// lbConsole
			// 
			resources.ApplyResources(this.lbConsole, "lbConsole");
			this.lbConsole.BackColor = System.Drawing.SystemColors.Window;
			this.lbConsole.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lbConsole.Name = "lbConsole";
			this.lbConsole.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			// 
			// ServerForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.lbConsole);
			this.Controls.Add(this.lblHostName);
			this.Controls.Add(this.label1);
			this.Name = "ServerForm";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
