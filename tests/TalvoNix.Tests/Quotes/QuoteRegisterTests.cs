using System.Linq;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.Tests.Business;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
	/// <summary>The quote register as DialogManager opens it for the program (not shown).</summary>
	[Collection(BusinessLayer.Collection)]
	public class QuoteRegisterTests
	{
		/// <summary>
		/// Subscribed to HDBaseForm.GetActionManager so the register gets an ActionManager.
		/// </summary>
		static IActionManager CreateActionManager(HDBaseForm form)
		{
			return new ActionManager(form);
		}

		[Fact]
		public void RegisterListsTheQuotesAndOffersTheirCommandsOnTheSelection()
		{
			// The program's start gives the windows their action managers.
			HDBaseForm.GetActionManager -= CreateActionManager;
			HDBaseForm.GetActionManager += CreateActionManager;
			QuoteJob scene = new QuoteJob();
			Quote quote = scene.QuoteFrom("Acme Concrete");

			// The using block disposes the register, whatever the assertions do.
			using (HDBaseForm register = (HDBaseForm)DialogManager.Instance.GetRegisterDialog(scene.Job, QuoteFactory.GetFactory()))
			{
				GridControlEx grid = (GridControlEx)register.Controls.Find("gridQuotes", true).Single();
				GridViewEx quotes = grid.PrimaryView;
				int row = grid.GetRowHandleByKey(quotes, quote);
				Assert.True(quotes.IsValidRowHandle(row));
				Assert.NotNull(register.ActionManager.GetMenuCommand("CopyQuotes"));

				ToolStripItem createCommitment = register.ActionManager.GetMenuCommand("CreateCommitment");
				// CreateCommitment needs a selected quote: it is off with none and on with the
				// quote's row.
				quotes.ClearSelection();
				// Availability is updated after each change of selection, before Enabled is read.
				register.ActionManager.UpdateActionAvailability();
				Assert.False(createCommitment.Enabled);
				quotes.SelectRow(row);
				register.ActionManager.UpdateActionAvailability();
				Assert.True(createCommitment.Enabled);
			}
		}
	}
}
