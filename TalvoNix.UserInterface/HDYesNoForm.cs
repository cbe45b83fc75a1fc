using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// This form shows the questionText and allows for standard Yes/Ok, No and Cancel buttons
	/// </summary>
	public class HDYesNoForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.Label lblDisplayText;
		[NonDisposable]
		private ConfirmationResult mResult;
		private System.Windows.Forms.Button btnYes;
		private System.Boolean mButtonPressed;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnNo;
		private System.EventHandler mButtonClickHandler;
		private System.Windows.Forms.TableLayoutPanel tlpForm;
		private System.Windows.Forms.CheckBox chkNeverAskAgain;
		private System.Windows.Forms.TableLayoutPanel tlpButtons;
		private System.Boolean mIsSizeFixed;

		/// <summary>
		/// Constructs and shows a message box that features a set of button options.
		/// </summary>
		/// <param name="options">Which buttons to display</param>
		/// <param name="focusedButton">Focus this button and take it if user presses enter</param>
		/// <param name="questionText">The main text of the message</param>
		public HDYesNoForm(ConfirmationOptions options, ConfirmationCode focusedButton, String questionText)
		{
			// Without a caption argument, the dialog is titled with UIContent.Attention.
			ConstructForm(options, focusedButton, questionText, UIContent.Attention);
		}

		/// <summary>
		/// Constructs and shows a message box that features a set of button options.
		/// </summary>
		/// <param name="options">Which buttons to display</param>
		/// <param name="focusedButton">Focus this button and take it if user presses enter</param>
		/// <param name="questionText">The main text of the message</param>
		/// <param name="customNeverAskMeThisAgainText">Use this string for the neverAskMeThisAgain check box</param>
		/// <param name="pixelsToGrow">Currently unused.</param>
		public HDYesNoForm(ConfirmationOptions options, ConfirmationCode focusedButton, String questionText, String customNeverAskMeThisAgainText, Int32 pixelsToGrow)
		{
			ConstructForm(options, focusedButton, questionText, UIContent.Attention, customNeverAskMeThisAgainText, pixelsToGrow);
		}

		/// <summary>
		/// Constructs and shows a message box that features a set of button options.
		/// </summary>
		/// <param name="options">Which buttons to display</param>
		/// <param name="focusedButton">Focus this button and take it if user presses enter</param>
		/// <param name="questionText">The main text of the message</param>
		/// <param name="captionText">Caption for the dialog</param>
		public HDYesNoForm(ConfirmationOptions options, ConfirmationCode focusedButton, String questionText, string captionText)
		{
			ConstructForm(options, focusedButton, questionText, captionText);
		}

		/// <summary>
		/// Constructs and shows a message box that features a set of button options.
		/// </summary>
		/// <param name="options">Which buttons to display</param>
		/// <param name="focusedButton">Focus this button and take it if user presses enter</param>
		/// <param name="questionText">The main text of the message</param>
		/// <param name="captionText">Caption for the dialog</param>
		private void ConstructForm(ConfirmationOptions options, ConfirmationCode focusedButton, String questionText, string captionText)
		{
			// A null custom text leaves the checkbox caption to the designer text, or to the
			// OK-only wording below.
			ConstructForm(options, focusedButton, questionText, captionText, null, 0);
		}

		private void ConstructForm(ConfirmationOptions options, ConfirmationCode focusedButton, String questionText, string captionText, string customNeverAskMeThisAgainText, Int32 pixelsToGrow)
		{
			// Required for Windows Form Designer support
			this.InitializeComponent();
			this.Icon = Utility.GetAppIcon();
			Text = captionText;
			lblDisplayText.Text = questionText;

			// The result stays No until a button click replaces the code. The remember flag stays
			// false unless the checkbox is shown when the form closes.
			mResult = new ConfirmationResult(ConfirmationCode.No, false /* don't care */);

			// Each test needs every bit of that option set, not just any overlap.
			Boolean okOnly = ((options & ConfirmationOptions.OKOnly) == ConfirmationOptions.OKOnly);
			Boolean okCancel = ((options & ConfirmationOptions.OKCancel) == ConfirmationOptions.OKCancel);
			Boolean yesNoCancel = ((options & ConfirmationOptions.YesNoCancel) == ConfirmationOptions.YesNoCancel);

			// setup buttons
			if (okOnly)
			{
				// OK-only takes precedence over any other option bits passed with it.
				okCancel = false;
				btnYes.Text = DefaultActionCaptions.HDYesNoForm_Ok;
				btnYes.Visible = true;
				btnNo.Visible = false;
				btnCancel.Visible = false;
			}
			else if (yesNoCancel)
			{
				btnYes.Text = DefaultActionCaptions.HDYesNoForm_Yes;
				btnYes.Visible = true;
				btnNo.Text = DefaultActionCaptions.HDYesNoForm_No;
				btnNo.Visible = true;
				btnCancel.Text = DefaultActionCaptions.HDYesNoForm_Cancel;
				btnCancel.Visible = true;
			}
			else //YesNo or OKCancel
			{
				// In the two-button layout, btnCancel is the second button, captioned No. Pressing
				// it reports ConfirmationCode.Cancel, not No.
				btnYes.Text = DefaultActionCaptions.HDYesNoForm_Yes;
				btnYes.Visible = true;
				btnNo.Visible = false;
				btnCancel.Text = DefaultActionCaptions.HDYesNoForm_No;
				btnCancel.Visible = true;
			}

			// setup event handlers for the buttons
			mButtonClickHandler = new System.EventHandler(this.button_Click);
			btnYes.Click += mButtonClickHandler;
			btnCancel.Click += mButtonClickHandler;
			// btnNo is visible only in the three-button layout, so it is wired only there.
			if (yesNoCancel) btnNo.Click += mButtonClickHandler;

			// setup the close event handler so we know how things ended up
			Closed += new System.EventHandler(HandleClose);

			// setup the never ask me this again toggle
			chkNeverAskAgain.Visible = ((options & ConfirmationOptions.AskIfRemember) == ConfirmationOptions.AskIfRemember);
			// Custom text always wins. Otherwise OK-only switches to the "never tell me" wording,
			// and other layouts keep the designer caption.
			if (customNeverAskMeThisAgainText != null) chkNeverAskAgain.Text = customNeverAskMeThisAgainText;
			else if (okOnly) chkNeverAskAgain.Text = UIContent.NeverTellMeThisAgain;


			//setup the default button
			switch (focusedButton)
			{
				// A Yes focus request is honoured only for OK-only, where btnYes carries the OK
				// caption. In every other layout the designer's focus is kept.
				case ConfirmationCode.Yes:
					if (okOnly) ActiveControl = btnYes;
					break;

				case ConfirmationCode.Ok:
					if (okOnly || okCancel) ActiveControl = btnYes;
					break;

				case ConfirmationCode.Cancel:
					if (!okOnly) ActiveControl = btnCancel;
					break;

				// Outside the three-button layout and OK/Cancel, the No caption sits on btnCancel,
				// so that button takes the focus.
				case ConfirmationCode.No:
					if (yesNoCancel) ActiveControl = btnNo;
					else if (!okCancel) ActiveControl = btnCancel;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Resize the form after it is made visible. Otherwise lblDisplayText.Height is set to 0.	
		/// </summary>
		protected override void OnVisibleChanged(System.EventArgs e)
		{
			base.OnVisibleChanged(e);

			if (Visible)
			{
				SetSize();
			}
		}

		private void SetSize()
		{
			if (mIsSizeFixed)
			{
				// skip the reszing
				return;
			}

			using (Graphics formGraphics = this.CreateGraphics())
			{
				// Any measurement failure leaves the form at its designer size.
				try
				{
					SizeF strSize = formGraphics.MeasureString(this.lblDisplayText.Text, this.lblDisplayText.Font, this.lblDisplayText.Width);
					// The label wraps at its fixed width, and the form grows or shrinks by the
					// difference. For example, a measured 45.2 rounds up to 46; with a 30-pixel
					// label the form grows 16 pixels. Shorter text gives a negative margin and
					// shrinks the form.
					int vertMargin = (int)System.Math.Ceiling(strSize.Height) - lblDisplayText.Height;
					this.Height += vertMargin;
				}
				catch
				{ }
			}
		}

		/// <summary>
		/// Get the result of asking the user with this dialog.  Valid only after the user has closed the dialog, otherwise it will return ConfirmationCode.No
		/// </summary>
		public ConfirmationResult ConfirmationResult
		{
			get
			{
				return this.mResult;
			}
		}


		/// <summary>
		/// Handles the close event for the form. Sets the remember flag of the result structure.
		/// </summary>
		private void HandleClose(object sender, System.EventArgs e)
		{
			// Runs after button_Click has set the code, because Close raises Closed.
			if (chkNeverAskAgain.Visible) mResult.mRemember = chkNeverAskAgain.Checked;
		}

		/// <summary>
		/// Handles events for any button, and closes the form returning the clicked on button
		/// </summary>
		private void button_Click(Object sender, EventArgs e)
		{
			mButtonPressed = true;
			if (sender == btnYes)
			{
				// btnYes reports Ok whether it is captioned Yes or OK, so callers must treat Ok as
				// the affirmative answer.
				mResult.mCode = ConfirmationCode.Ok;
			}
			else if (sender == btnCancel)
			{
				mResult.mCode = ConfirmationCode.Cancel;
			}
			else if (sender == btnNo)
			{
				mResult.mCode = ConfirmationCode.No;
			}
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HDYesNoForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnNo = new System.Windows.Forms.Button();
			this.lblDisplayText = new System.Windows.Forms.Label();
			this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
			this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
			this.chkNeverAskAgain = new System.Windows.Forms.CheckBox();
			this.tlpForm.SuspendLayout();
			this.tlpButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnYes
			// 
			resources.ApplyResources(this.btnYes, "btnYes");
			this.btnYes.Name = "btnYes";
			// 
			// btnNo
			// 
			resources.ApplyResources(this.btnNo, "btnNo");
			this.btnNo.Name = "btnNo";
			// 
			// lblDisplayText
			// 
			resources.ApplyResources(this.lblDisplayText, "lblDisplayText");
			this.lblDisplayText.Name = "lblDisplayText";
			// 
			// tlpForm
			// 
			resources.ApplyResources(this.tlpForm, "tlpForm");
			this.tlpForm.Controls.Add(this.tlpButtons, 0, 2);
			this.tlpForm.Controls.Add(this.lblDisplayText, 0, 0);
			this.tlpForm.Controls.Add(this.chkNeverAskAgain, 0, 1);
			this.tlpForm.Name = "tlpForm";
			// 
			// tlpButtons
			// 
			resources.ApplyResources(this.tlpButtons, "tlpButtons");
			this.tlpButtons.Controls.Add(this.btnYes, 1, 0);
			this.tlpButtons.Controls.Add(this.btnNo, 2, 0);
			this.tlpButtons.Controls.Add(this.btnCancel, 3, 0);
			this.tlpButtons.Name = "tlpButtons";
			// 
			// chkNeverAskAgain
			// 
			resources.ApplyResources(this.chkNeverAskAgain, "chkNeverAskAgain");
			this.chkNeverAskAgain.Name = "chkNeverAskAgain";
			// 
			// HDYesNoForm
			// 
			this.AcceptButton = this.btnYes;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.ControlBox = false;
			this.Controls.Add(this.tlpForm);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "HDYesNoForm";
			this.TopMost = true;
			this.tlpForm.ResumeLayout(false);
			this.tlpForm.PerformLayout();
			this.tlpButtons.ResumeLayout(false);
			this.tlpButtons.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
