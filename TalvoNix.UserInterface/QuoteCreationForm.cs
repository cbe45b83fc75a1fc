/*
 * Builds the quote-creation dialog and, once its filter list control loads, sizes the filter
 * columns to their headers and then narrows the first column.
 */
using System;

namespace TalvoNix.UserInterface
{
	public partial class QuoteCreationForm : HDBaseForm
	{
		public QuoteCreationForm()
		{
			InitializeComponent();
			lvFilter.Load += new EventHandler(HandleFilterCreation);
		}

		#region Form Events
		/// <summary>
		/// Runs on the filter control's Load event.
		/// </summary>
		private void HandleFilterCreation(object sender, EventArgs e)
		{
			SetFilterColumnWidth(lvFilter);
		}
		#endregion

		#region Private Methods
		private static void SetFilterColumnWidth(FilterListViewControl filterListViewControl)
		{
			if (filterListViewControl != null)
			{
				System.Windows.Forms.ListView filterListView = filterListViewControl.ListView;
				filterListView.AutoResizeColumns(System.Windows.Forms.ColumnHeaderAutoResizeStyle.HeaderSize);
				// Overrides the header-based width of column 0 with 25 pixels, so at least one
				// column must exist.
				filterListView.Columns[0].Width = 25;
			}
		}
		#endregion
	}
}
