/*
 * Binds the quote item dialog base to the quote cost item factory.
 */
using System.Windows.Forms;

namespace TalvoNix.QuoteServices.GUI
{
	public class QuoteCostItemDialog : QuoteItemDialog, JobServices.INavigableRecord
	{
		public QuoteCostItemDialog() : base(QuoteCostItemFactory.GetFactory()) { }
	}
}
