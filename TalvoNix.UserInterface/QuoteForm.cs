/*
 * Builds the quote selection form by adding a grid named Quotes into the grid panel and setting
 * the form's quote icon.
 */
namespace TalvoNix.UserInterface
{
	public partial class QuoteForm : SelectionRegister
	{
		#region Constructor
		public QuoteForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Utility.AddGridControl("Quotes", panelGrid, ref gridQuotes);

			// Index 0 brings the button panel and the newly added grid to the front of their
			// parents' z-order.
			this.Controls.SetChildIndex(pnlButtons, 0);
			panelGrid.Controls.SetChildIndex(gridQuotes, 0);

            this.HandleVisualStyleChanged();
		}
        #endregion

		protected override void HandleVisualStyleChanged()
		{
			Icon = Utility.GetIcon("Quotes.svg");
		}
	}
}
