using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;

namespace TalvoNix.Tests.Quotes
{
	/// <summary>
	/// The compare and award window's grid of cost items (or of resources) and the controller behind it, made as the
	/// window's Init makes them (one grid, edit mode, all items), without showing the window.
	/// </summary>
	sealed class CompareAwardWindow
	{
		public readonly CompareAwardControl Control = new CompareAwardControl();
		public readonly CompareAwardUIController Controller;

		public CompareAwardWindow(QuoteJob scene, bool resources = false)
		{
			BusinessObjectFactory.RequestWork(new[] { scene.Job }, QuoteFactory.GetFactory(), "CreatePlugAndDetailQuotes", true, new object[] { scene.Job });
			Controller = new CompareAwardUIController(scene.Job, resources ? ResourceFactory.GetFactory().QuoteableFilter : CostItemFactory.GetFactory().QuoteableFilter,
				resources ? (QuoteItemFactory)QuoteResourceItemFactory.GetFactory() : QuoteCostItemFactory.GetFactory(), new PropertyDescriptor[0],
				Control, true, QuoteItemVisibility.All, true, true, true, false, false,
				new[] { SubstituteType.Awarded, SubstituteType.LowestSplittableQuote, SubstituteType.Detail, SubstituteType.Plug }, new CompareAwardTotalSetting[0], false, false);
		}

		public GridViewEx View
		{
			get { return Control.gridItems.PrimaryView; }
		}

		public CompareAwardDataController Data
		{
			get { return Controller.GetDataController(View); }
		}

		/// <summary>The grid column of the quote.</summary>
		public GridColumn Column(Quote quote)
		{
			return View.Columns.Cast<GridColumn>().Single(c => Data.GetVisibleQuote(c.ColumnHandle) == quote);
		}

		/// <summary>The grid row (as the data controller numbers them) of the cost item or resource.</summary>
		public int Row(BusinessObject costItem)
		{
			return Enumerable.Range(0, Data.VisibleRowCount).Single(i => Data.GetRowObject(i) == costItem);
		}

		/// <summary>Awards the cost items (or resources) to the quote, as the window's Award does on the selected rows and the focused quote column.</summary>
		public void Award(Quote quote, params BusinessObject[] costItems)
		{
			Controller.HandleActionCommon(CompareAwardActionType.Award, costItems.Select(Row).ToArray(), Column(quote), false, Data);
		}
	}
}
