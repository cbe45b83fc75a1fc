/*
 * Provides the quote item record dialog bound to the resource item factory, leaving all of its
 * behavior to the QuoteItemDialog base.
 */
using System.Windows.Forms;
using TalvoNix.UserInterface;
using TalvoNix.JobServices;

namespace TalvoNix.QuoteServices.GUI
{
#region Class QuoteResourceDialog ***********************************************

	public class QuoteResourceDialog : QuoteItemDialog, INavigableRecord
	{
		#region Construction --------------------------------------------------------
		public QuoteResourceDialog() : base(QuoteResourceItemFactory.GetFactory())
		{
		}
		#endregion
	}

#endregion
}
