using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using TalvoNix.UtilityServices.Configuration;
using Rilling.Common.UI.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// A balloon popup anchored to a control. Only one instance per code and text pair is open at a
	/// time, tracked in mInstances.
	/// </summary>
	public class BubbleHelp : BalloonWindow
	{
		#region private constant integers

		/// <summary>
		/// Leading value is used to determine inter-line size in our grouping box.
		/// This value could be changed with the font size for proper appearance.
		/// </summary>
		private int Leading = 16;

		/// <summary>
		/// The next two are factors to pad the label width - scale them larger for higher resolution
		/// </summary>
		private double WidthFactor = 1.0;
		private int LabelWidth = 136;

		/// <summary>
		/// This creates a gap at the top of the grouping box
		/// </summary>
		private const int InsetTop = 48;

		/// <summary>
		/// Distance from grouping box to the edge of the window
		/// </summary>
		private const int Inset = 16;

		#endregion  //private constant integers
		
		#region private member variables
		
		private string mCode;
		private System.Windows.Forms.Control mSpeakingControl;

		/// <summary>
		/// IContainer used to allow child objects to be added to this.Components collection
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#endregion

		/// <summary>
		/// The name of the NeverDisplayBubbleHelpFor reg key
		/// </summary>
		private const string NDBHF = "NeverDisplayBubbleHelpFor";

		/// <summary>
		/// The key for costitemregister / payitemregister
		/// </summary>
		public const string CostItemRegisterWithPayItemRegister = NDBHF + "CostItemRegisterWithPayItemRegister";

		/// <summary>
		/// The key for the excel link over worksheet deleted
		/// </summary>
		public const string ExcelLinkDeleted = NDBHF + "ExcelLinkDeleted";

		/// <summary>
		/// The key for the calculation link deleted
		/// </summary>
		public const string CalculationLinkDeleted = NDBHF + "CalculationLinkDeleted";

		/// <summary>
		/// The key for the excel workbook blocked with pass
		/// </summary>
		public const string ExcelWorkbookBlocked = NDBHF + "ExcelWorkbookBlocked";

		/// <summary>
		/// The key for the excel workbook opened
		/// </summary>
		public const string ExcelWorkbookOpened = NDBHF + "ExcelWorkbookOpened";

		/// <summary>
		/// The key for the excel workbook not updated
		/// </summary>
		public const string ExcelWorkbookNotUpdated = NDBHF + "ExcelWorkbookNotUpdated";

		/// <summary>
		/// The key for the bubble help which pops up when we try to copy an excel link which fails
		/// </summary>
		public const string ExcelLinkNotCopied = NDBHF + "ExcelLinkNotCopied";

		/// <summary>
		/// The key for the QuoteEdit line item tab
		/// </summary>
		public const string QuoteEditLineItem = NDBHF + "QuoteEditLineItem";

		/// <summary>
		/// The key for the quote record  special terms tab
		/// </summary>
		public const string QuoteRecordSpecialTermsTab = NDBHF + "QuoteRecordSpecialTermsTab";

		/// <summary>
		/// The key for the resource register with assembly
		/// </summary>
		public const string ResourceRegisterWithAssembly = NDBHF + "ResourceRegisterWithAssembly";

		public const string ResourceRegisterWithCBS = NDBHF + "ResourceRegisterWithCBS";


		/// <summary>
		/// The key for the estimate protection info bubble help
		/// </summary>
		public const string EstimateProtectionInfo = NDBHF + "EstimateProtectionInfo";

		/// <summary>
		/// The key for the automatic save job bubble help
		/// </summary>
		public const string AutomaticSaveJobHelp = NDBHF + "EstimateProtectionInfo";

		/// <summary>
		/// The key for the column customization bubble help
		/// </summary>
		public const string ColumnCustomization = NDBHF + "ColumnCustomization";

		/// <summary>
		/// The key for the schedule resources bubble help
		/// </summary>
		public const string ScheduleResourcesInfo = NDBHF + "SchedulResourcesInfo";

		/// <summary>
		/// The key for the resource types bubble help
		/// </summary>
		public const string ScheduleResourceTypesInfo = NDBHF + "ScheduleResourceTypesInfo";

		/// <summary>
		/// The key for the work pay rules bubble help
		/// </summary>
		public const string WorkPayRulesInfo = NDBHF + "WorkPayRulesInfo";

		/// <summary>
		/// The key for the Unit of Measure bubble help
		/// </summary>
		public const string UnitOfMeasureAsEnteredOnly = NDBHF + "UnitOfMeasureAsEnteredOnly";

		#region Constructors

		public BubbleHelp(string code, LinkLabel messageLabel, Control speakingControl)
		{
			InitializeComponent();

			CloseBox = false;
			Shadow = false;
			AnchorQuadrant = AnchorQuadrant.TopLeft;

			if(messageLabel == null)
			{
				throw new ArgumentOutOfRangeException();
			}

			// Long messages (over 400 characters) get a wider label, so the bubble grows sideways
			// rather than becoming very tall.
			if(messageLabel.Text.Length > 400)
			{
				WidthFactor = 2.0;
			}
			else
			{
				WidthFactor = 1.5;
			}
			
			this.mMessageLabel = messageLabel;
			
			int messageLabelHeight = 0;

			// The label width is derived from the width of the "never tell me" text. For example,
			// a 100.3 pixel measure at factor 1.5 gives ceil(150.45) = 151, which is rounded up to
			// the even width 152.
			using (Graphics graphicsObject = CreateGraphics())
			{
				SizeF sizeF = graphicsObject.MeasureString(UIContent.NeverTellMeThisAgain, messageLabel.Font, 
							new SizeF(UIContent.NeverTellMeThisAgain.Length * messageLabel.Font.Height * 2, messageLabel.Font.Height * 2),
							StringFormat.GenericDefault, out int charactersFitted, out int linesFilled);
				//increased LabelWidth to account for higher resolution screens
				LabelWidth = (int)System.Math.Ceiling(sizeF.Width * WidthFactor);
				// Rounding to an even width lets (Width - LabelWidth) / 2 centre the label without
				// losing a pixel.
				LabelWidth += LabelWidth % 2;

				// This is a rough line estimate that sets the measuring height limit. The real
				// line count comes back in linesFilled.
				int nLinesFilled = messageLabel.Text.Length / UIContent.NeverTellMeThisAgain.Length;
				SizeF size = graphicsObject.MeasureString(messageLabel.Text, messageLabel.Font, 
						new SizeF(LabelWidth, nLinesFilled * messageLabel.Font.Height * 2),
						StringFormat.GenericDefault, out charactersFitted, out linesFilled);
				
				// Leading is the measured height padded by 20% and shared across the lines.
				// linesFilled is never expected to be zero here, so an empty message text would
				// throw.
				Leading = (int)System.Math.Ceiling(size.Height * 1.2) / linesFilled;
				Leading += Leading % 2;

				messageLabelHeight = linesFilled * Leading;
			}
			
			Width = Inset + LabelWidth + Inset;
			Height = InsetTop + messageLabelHeight + Inset;

			// Space for the "never tell me" link is reserved only when there is a code to remember
			// the choice under.
			if(!string.IsNullOrWhiteSpace(code))
			{
				Height += Leading * 2;
			}

			messageLabel.Size = new Size(LabelWidth, messageLabelHeight);
			messageLabel.Location = new Point((Width - LabelWidth) / 2, InsetTop);
			messageLabel.AutoSize = false;
			messageLabel.LinkClicked += mMessageLabel_LinkClicked;
			this.Controls.Add(messageLabel);

			this.Code = code;
			this.SpeakingControl = speakingControl;
		}

		#endregion

		#region Properties

		/// <summary>
		/// When set, this location is used when a save is used to determine if 
		/// the bubble should be displayed again in the future.
		/// </summary>
		private string Code
		{
			get {return this.mCode;}
			set
			{
				// The link label is created at most once. A blank code keeps any existing link
				// label but does not create one.
				if(value == this.mCode)
				{
					return;
				}

				if(!string.IsNullOrWhiteSpace(value))
				{
					if(this.mLinkLabel == null)
					{
						mLinkLabel = new LinkLabel();
						mLinkLabel.Size = new Size(LabelWidth, Leading);
						mLinkLabel.TextAlign = ContentAlignment.MiddleCenter;
						// The link sits in the bottom band reserved by the constructor, so Width
						// and Height must already be final.
						mLinkLabel.Location = new Point((Width - LabelWidth)/2, Height - Inset - Leading);
						mLinkLabel.AutoSize = false;
						mLinkLabel.Click += HandleNeverShow;
						this.Controls.Add(this.mLinkLabel);
					}

					mLinkLabel.Text = UIContent.NeverTellMeThisAgain;
				}
				this.mCode = value;
			}
		}

		/// <summary>
		/// When set, this form will be brought to the front when this form becomes visible
		/// </summary>
		private Control SpeakingControl
		{
			get { return this.mSpeakingControl; }
			set
			{
				if(value == this.mSpeakingControl)
				{
					return;
				}

				this.mSpeakingControl = value;

				// Failures reading the owner form are ignored. The bubble then just stays
				// non-topmost.
				try
				{
					Form form = mSpeakingControl?.FindForm();
					// A topmost owner would otherwise hide the bubble behind it.
					if(form?.TopMost ?? false)
					{
						this.TopMost = true;
					}
				}
				catch
				{
				}
			}
		}

		#endregion

		#region LinkClicked Handler

		private void mMessageLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string url = e.Link.LinkData as string;

			if (!string.IsNullOrWhiteSpace(url))
			{
				try
				{
					Uri uri = new Uri(url);
					// Only absolute, well-formed http or https links are opened, so link data
					// cannot start other programs or file paths.
					if(uri.IsWellFormedOriginalString() && uri.IsAbsoluteUri)
					{
						string uriString = uri.Scheme;
						if(uriString == Uri.UriSchemeHttp || uriString == Uri.UriSchemeHttps)
						{
							Process.Start(uri.AbsoluteUri);
							e.Link.Visited = true;
						}
					}
				}
				catch
				{
				}				
			}
		}
		#endregion

		#region Private Methods
		
		/// <summary>
		/// Don't show this again.  This is called from the internal link label
		/// </summary>
		private void HandleNeverShow(object sender, EventArgs args)
		{
			// The choice is saved under the code. The bubble closes in every case.
			if(!string.IsNullOrEmpty(this.mCode))
			{
				UserPreferences.SaveUserResponse(this.mCode, true);
			}

			this.Hide();			
		}

		#endregion

		#region Static Methods
		private delegate BubbleHelp BubbleHelpEventHandler(string code, string text, Control speakingControl);
		/// <summary>
		/// Used to re-enter Show(code, text, control) on the control's UI thread. Only the label
		/// text crosses threads, so any links on the label are lost.
		/// </summary>
		private static BubbleHelpEventHandler mBubbleHelpHandler = Show;

		/// <summary>
		/// The code and the text together identify an open bubble, so the same code with a
		/// different message may show twice.
		/// </summary>
		private static string GetKey(string code, string text)
		{
			return string.Format("{0}|{1}", code, text);
		}


		public static BubbleHelp Show(string code, string text, Control speakingControl)
		{
			return Show(code, text, speakingControl, false);
		}

		public static BubbleHelp Show(string code, string text, Control speakingControl, bool showFromAnyThread)
		{
			return Show(code, text, speakingControl, showFromAnyThread, false);
		}

		public static BubbleHelp Show(string code, string text, Control speakingControl, bool showFromAnyThread, bool alwaysBeginInvoke)
		{
			var label = new LinkLabel
				{
					Text = text
				};
			// Clearing the links means plain text shows with no clickable area.
			label.Links.Clear();

			return Show(code, label, speakingControl, showFromAnyThread, alwaysBeginInvoke);
		}

		/// <summary>
		/// Either marshals to the control's thread or shows directly. A bubble is skipped when an
		/// identical one is open or the user chose never to see it again. It returns null whenever
		/// nothing was shown on this call, including the BeginInvoke path.
		/// </summary>
		public static BubbleHelp Show(string code, LinkLabel messageLabel, Control speakingControl, bool showFromAnyThread, bool alwaysBeginInvoke)
		{
			BubbleHelp bubbleHelp = null;
			if(speakingControl == null)
			{
				speakingControl = GuiThreadInvoker.ActiveMainDialog;
			}

			var control = speakingControl;
			// With showFromAnyThread, the bubble may be shown even with no control or a disposed
			// one.
			if(showFromAnyThread || control != null && !control.IsDisposed)
			{
				if(alwaysBeginInvoke || !showFromAnyThread && control != null && control.InvokeRequired)
				{
					// Without a handle, BeginInvoke would throw, so the request is silently
					// dropped.
					if(control != null && control.IsHandleCreated)
					{
						control.BeginInvoke(mBubbleHelpHandler, code, messageLabel.Text, speakingControl);
					}
				}
				else
				{
					string key = GetKey(code, messageLabel.Text);
					if(!mInstances.ContainsKey(key))
					{
						// A null code never reads preferences, so such bubbles always show.
						bool[] value = code == null ? null : UserPreferences.GetUserResponse(code);
						if(value == null || value.Length == 0 || value[0] != true)
						{
							if(speakingControl == null || !speakingControl.IsDisposed)
							{
								bubbleHelp = new BubbleHelp(code, messageLabel, speakingControl);
								try
								{
									bubbleHelp.Show(speakingControl);
									// An instance is registered only after Show succeeds. If every
									// fallback fails, it is not tracked.
									mInstances.Add(key, bubbleHelp);
								}
								catch(System.ArgumentOutOfRangeException value2)
								{
									//Show(speakingControl) may throw ArgumentOutOfRangeException even though the bubble help was displayed.
									//Retry with the owning form (or its MDI parent); when the speaking control is a form, just log the exception.
									if (speakingControl is not Form)
									{
										Form form = speakingControl.FindForm();
										if (form != null)
										{
											try
											{
												bubbleHelp.Show(form);
												mInstances.Add(key, bubbleHelp);
											}
											catch (System.ArgumentOutOfRangeException)
											{
												if (form.MdiParent != null)
												{
													try
													{
														bubbleHelp.Show(form.MdiParent);
														mInstances.Add(key, bubbleHelp);
													}
													catch (System.ArgumentOutOfRangeException)
													{ }
												}
											}
										}
									}
									else
									{
										LogManager.Log(Level.Error, value2);
									}
								}
							}
						}
					}
				}
			}
			
			return bubbleHelp;
		}
		#endregion

		#region model implementation

		/// <summary>
		/// Inserts an additional label at the position of the link label and enlarges the window to fit it
		/// </summary>
		public void InsertLabel(Label label)
		{
			int labelWidth = 0;
			int labelHeight = 0;
			using (Graphics graphicsObject = CreateGraphics())
			{
				SizeF sizeF = graphicsObject.MeasureString(label.Text, label.Font, 
							new SizeF(label.Width, 1024),
							StringFormat.GenericDefault, out int charactersFitted, out int linesFilled);

				labelWidth = (int)System.Math.Ceiling(sizeF.Width);
				labelWidth += labelWidth % 2;

				// Uses the same padded-leading rule as the constructor, but for the inserted label
				// alone.
				int localLeading = (int)System.Math.Ceiling(sizeF.Height * 1.2) / linesFilled;
				localLeading += localLeading % 2;
				labelHeight = linesFilled * localLeading;
			}
			
			label.Width = labelWidth;
			label.Height = labelHeight;
			label.AutoSize = false;
			// The new label takes the link label's place, and the link label is then pushed down
			// by the added height. InsertLabel requires a code so that mLinkLabel exists.
			label.Location = new Point((Width - label.Width) / 2, this.mLinkLabel.Top);
			int newHeight = label.Height + Leading;

			// This holds only the extra width needed. Zero means the window is already wide
			// enough.
			int newWidth = (Inset + label.Width + Inset) > Width ? (Inset + label.Width + Inset) - Width : 0;
			
			Width = Width + newWidth;
			Height = Height + newHeight;

			// Shifting by half the growth keeps the existing labels centred in the wider window.
			this.mMessageLabel.Left = this.mMessageLabel.Left + (int)System.Math.Ceiling(((double)newWidth) / 2);
			this.mLinkLabel.Top = this.mLinkLabel.Top + newHeight;
			this.mLinkLabel.Left = this.mLinkLabel.Left + (int)System.Math.Ceiling(((double)newWidth) / 2);
			this.Controls.Add(label);
		}

		public void WaitUntilClosed()
		{
			this.BringToFront();
			CloseBox = this.Visible;
			// Pumps messages until the bubble hides, so the caller blocks without freezing the UI.
			while(Visible)
			{
				Application.DoEvents();
			}
		}
		#endregion
	
		#region Event Overrides

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged (e);
			CloseBox = Visible;

			if(!Visible)
			{
				// Removing the instance on hide lets the same bubble be shown again later.
				mInstances.Remove(GetKey(mCode, mMessageLabel.Text));

				// A disabled but visible owner form is closed together with the bubble.
				if(mSpeakingControl is Form form && !mSpeakingControl.Enabled && mSpeakingControl.Visible)
				{
					form.Close();
				}
				mSpeakingControl = null;
			}
		}
		#endregion

		#region Events

		/// <summary>
		/// Cleanup after the fact
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if(disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
			catch
			{
				//safe to swallow.  We don't really care.
			}
		}

		#region Windows.Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BubbleHelp));
			this.SuspendLayout();
			// 
			// BubbleHelp
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "BubbleHelp";
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BubbleHelpForm_MouseDown);
			this.ResumeLayout(false);

		}
		#endregion

		private static Hashtable mInstances = new Hashtable();

		private void BubbleHelpForm_MouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				TalvoNix.UserInterface.Win32.ReleaseCapture();
				// Makes a left drag anywhere on the bubble move it, as if the title bar were
				// dragged.
				TalvoNix.UserInterface.Win32.SendMessage(Handle, Win32.WM_NCLBUTTONDOWN, new IntPtr(2), IntPtr.Zero);
			}
      }

		#endregion

		public System.Windows.Forms.LinkLabel mMessageLabel;
		public System.Windows.Forms.LinkLabel mLinkLabel;
	}
}
