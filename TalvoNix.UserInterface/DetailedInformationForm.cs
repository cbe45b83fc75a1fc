/*
 * A fixed-size dialog that shows a title, a combined message and an optional read-only details box
 * the user can reveal or hide. The four-argument constructor fills the controls, then shrinks the
 * form to the top of the details box. The details button is hooked up only when the details text
 * is non-empty. ShowDetails resizes the client area and swaps the button caption, and the
 * mCanShowDetails flag gates all resizing.
 */
namespace TalvoNix.UserInterface
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using CommonStrings;

	/// <summary>
	/// Dialog showing a message with optional expandable details.
	/// </summary>
	public class DetailedInformationForm : Form
	{

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private static readonly string mHideText = UIContent.ButtonErrorBoxHideDetails;
		private static readonly string mShowText = UIContent.ButtonErrorBoxShowDetails;

		/// <summary>
		/// True only when the constructor received non-empty details; while it is false,
		/// ShowDetails never resizes and keeps mShowsDetails false.
		/// </summary>
		private bool mCanShowDetails;

		private RichTextBox rtbDetails;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnDetails;
		private System.Windows.Forms.Label lblMessage1;
		private bool mShowsDetails;

		public DetailedInformationForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Primary constructor
		/// </summary>
		/// <param name="title"></param>
		/// <param name="message1"></param>
		/// <param name="message2"></param>
		/// <param name="details"></param>
		public DetailedInformationForm(string title, string message1, string message2, string details) : this()
		{
			this.SuspendLayout();
			this.pnlMain.SuspendLayout();
			
			if (title == null)
			{
				title = String.Empty;
			}
			if (message1 == null)
			{
				message1 = String.Empty;
			}
			if (message2 == null)
			{
				message2 = String.Empty;
			}
			if (details == null)
			{
				details = String.Empty;
			}
			
			this.Text = title;
			// Joins the two messages with a blank line; Trim drops that separator when either
			// message is empty, so "A" and "" give "A".
			this.lblMessage1.Text = (message1 + "\r\n\r\n" + message2).Trim();
			this.rtbDetails.Text = details;
			// Set true for a moment so the collapse below runs even when there are no details; the
			// real value is assigned next. Layout is already suspended here, so no inner suspend
			// is requested.
			mCanShowDetails = true;
			ShowDetails(false, false);
			mCanShowDetails = details != String.Empty;
			if (!mCanShowDetails)
			{
				btnDetails.Visible = false;
			}
			else
			{
				this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
			}

			// Initial focus goes to Cancel, not OK.
			this.btnCancel.Select();
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailedInformationForm));
			this.rtbDetails = new System.Windows.Forms.RichTextBox();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblMessage1 = new System.Windows.Forms.Label();
			this.btnDetails = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// rtbDetails
			// 
			resources.ApplyResources(this.rtbDetails, "rtbDetails");
			this.rtbDetails.Name = "rtbDetails";
			this.rtbDetails.ReadOnly = true;
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.lblMessage1);
			this.pnlMain.Controls.Add(this.btnDetails);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOK);
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			// 
			// lblMessage1
			// 
			resources.ApplyResources(this.lblMessage1, "lblMessage1");
			this.lblMessage1.Name = "lblMessage1";
			// 
			// btnDetails
			// 
			resources.ApplyResources(this.btnDetails, "btnDetails");
			this.btnDetails.Name = "btnDetails";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			// 
			// DetailedInformationForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.rtbDetails);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DetailedInformationForm";
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnDetails_Click(object sender, EventArgs e)
		{
			// Toggles from the current state.
			ShowDetails(!mShowsDetails);
		}

		/// <summary>
		/// Shows details of an error
		/// </summary>
		/// <param name="show">whether to show or hide the details</param>
		public void ShowDetails(bool show)
		{
			ShowDetails(show, true);
		}

		/// <summary>
		/// Shows details of an error
		/// </summary>
		/// <param name="show">whether to show or hide the details</param>
		/// <param name="suspendLayout">whether to suspend layout while resizing</param>
		private void ShowDetails(bool show, bool suspendLayout)
		{
			if (this.mCanShowDetails)
			{
				if (suspendLayout)
				{
					this.SuspendLayout();
				}
				if (show)
				{
					// The height grows to the box bottom plus a margin equal to its left offset;
					// for example, Left 8 and Bottom 300 give 308.
					this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.rtbDetails.Bottom + this.rtbDetails.Left);
					btnDetails.Text = mHideText;
				}
				else
				{
					// Cutting the height at the box top pushes the box out of the visible area.
					this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.rtbDetails.Top);
					btnDetails.Text = mShowText;
				}
				mShowsDetails = show;
				rtbDetails.Visible = show;

				if (suspendLayout)
				{
					this.ResumeLayout();
				}
			}
			else
			{
				this.mShowsDetails = false;
			}
		}
	}
}
