using System;

using TalvoNix.SecurityServices;

using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Used to contain the results in a user-defined variable when passed to ConfirmationForm.CheckForConfirmation 
	/// </summary>
	[Serializable]
	public struct ConfirmationResult 
	{
		/// <summary>
		/// The user's answer to the prompt.
		/// </summary>
		public ConfirmationCode mCode;

		/// <summary>
		/// True when the user asked for this answer to be reused instead of prompting again.
		/// </summary>
		public bool mRemember;

		public ConfirmationResult( ConfirmationCode code, bool remember )
		{
			this.mCode = code;
			this.mRemember = remember;
		}

	}

	/// <summary>
	/// Event arguments used for event ConfirmationFromUser
	/// </summary>
	public class ConfirmationFromUserArgs 
	{
		/// <summary>
		/// These are set only through a constructor and stay read-only afterwards.
		/// </summary>
		private ConfirmationOptions mOptions;
		private ConfirmationCode mFocusedButton;

		public ConfirmationFromUserArgs( ConfirmationOptions options, ConfirmationCode focusedButton )
		{
			mOptions = options;
			mFocusedButton = focusedButton;
		}

		/// <summary>
		/// Neither options nor a focused button is set; both default to None.
		/// </summary>
		public ConfirmationFromUserArgs()
		{
			mOptions = ConfirmationOptions.None;
			mFocusedButton = ConfirmationCode.None;
		}

		public ConfirmationOptions ConfirmationOptions
		{
			get
			{
				return mOptions;
			}
		}

		public ConfirmationCode FocusedButton
		{
			get
			{
				return mFocusedButton;
			}
		}
	}
}
