using TalvoNix.JobServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.QuoteServices
{
    /// <summary>
    /// Stored reason for ignoring a quote; the two constants are the seeded descriptions and also
    /// serve as lookup keys.
    /// </summary>
    public class QuoteIgnoreReason : BareDescription
    {
		#region Constants
		public const string DoNotUse = "Do Not Use";
		public const string NonCompliant = "Non Compliant";
		#endregion

		#region Constructor
		protected internal QuoteIgnoreReason()
		{
		}

		/// <summary>
		/// Create a new (unsaved) quote ignore reason
		/// </summary>
		protected internal QuoteIgnoreReason(Job job, string description, QuoteIgnoreReasonFactory factory)
			: base(job, description, factory)
		{
		}
	
		/// <summary>
		/// Create an existing (already saved) QuoteIgnoreReason from the values in columnValues.
		/// </summary>
		protected internal QuoteIgnoreReason(Job job, object[] columnValues, QuoteIgnoreReasonFactory factory)
			: base(job, columnValues, factory)
		{
		}
        #endregion
    }
}
