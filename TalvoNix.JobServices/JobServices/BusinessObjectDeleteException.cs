using System;

namespace TalvoNix.JobServices
{
	/// <summary>An object may not be deleted; the message says why.</summary>
	public class BusinessObjectDeleteException : Exception
	{
		public BusinessObjectDeleteException(string title, string message)
			: base(message)
		{
			Title = title;
		}

		/// <summary>With isSilent the deletion is refused without a message to the user.</summary>
		public BusinessObjectDeleteException(bool isSilent)
			: base(string.Empty)
		{
			IsSilent = isSilent;
		}

		public string Title { get; private set; }
		public bool IsSilent { get; private set; }
	}
}
