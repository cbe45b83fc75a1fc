/*
 * Enables and performs quote item actions. Deleting is blocked while any selected item is awarded.
 * Refresh and AddToNewPackage need a selection. An action starting with "UnitPriceFrom" needs
 * every selected item to have a non-zero source price. FillUnitPrice uses the same GetUnitPrice
 * lookup to write those prices. AddToNewPackage creates a package through the grid's lookup
 * control and moves the selected items into it as one undoable request.
 */
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;
using TalvoNix.NetworkServices.Common;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{
	public class QuoteItemFactoryActionConsumer : BusinessObjectFactoryActionConsumer
	{
		#region Constructors

		public QuoteItemFactoryActionConsumer(QuoteItemFactory factory)
			: base(factory)
		{
		}

		#endregion  // Constructors

		#region Required Overrides

		/// <summary>
		/// Each rule applies only to its action identifier. All other actions keep the base result.
		/// </summary>
		public override bool IsActionEnabled(Action action, ActionEventArgs e)
		{
			bool enable = base.IsActionEnabled(action, e);
			BusinessObjectActionEventArgs boae = (BusinessObjectActionEventArgs)e;

			if (action.Identifier == "EditDelete" && !boae.IsEmptySelection)
			{
				foreach (QuoteItem quoteItem in boae.SelectedObjects)
				{
					if (quoteItem.Awarded)
					{
						enable = false;
						break;
					}
				}
			}

			else if (action.Identifier == "Refresh" && boae.IsEmptySelection)
			{
				enable = false;
			}

			else if (action.Identifier == "AddToNewPackage" && boae.IsEmptySelection)
			{
				enable = false;
			}

			else if (action.Identifier.StartsWith("UnitPriceFrom") && !boae.IsEmptySelection)
			{
				foreach (QuoteItem item in boae.SelectedObjects)
				{
					// One item without a non-zero source price disables the whole action.
					UnitQuantity up = GetUnitPrice(item, action.Identifier);
					if (up == null)
					{
						enable = false;
						break;
					}
				}
			}

			return enable;
		}

		/// <summary>
		/// Stops quietly when there is no selection, the factory has no PackageUID column, or the
		/// user cancels the new package dialog. Awarded items show an error instead. The cast
		/// assumes the view is a GridView.
		/// </summary>
		private void AddToNewPackage (object sender, BusinessObjectActionEventArgs e)
		{
			System.Collections.Generic.IEnumerable<QuoteItem> quoteItems = e.SelectedObjects?.OfType<QuoteItem>();

			if (quoteItems == null || !quoteItems.Any())
			{
				return;
			}

			ColumnInfo packageUIDColumnInfo = e.Controller?.Factory?.GetColumnInfo("PackageUID");

			if (packageUIDColumnInfo == null)
			{
				return;
			}

			if (quoteItems.Any(item => item.Awarded))
			{
				ErrorHandler.Instance.ShowError(UIContent.QuotePackageChangeAwarded, null);
				
				return;
			}

			// show dialog
			CellComboBoxLookupUserControl packageCellComboBox = e.Controller.GetBoluc((GridView) e.View, packageUIDColumnInfo);
			BusinessObject package = packageCellComboBox?.ShowNewRecordDialog(e.ParentForm);

			if (package == null)
			{
				return;
			}
			
			// redistribute
			IRequest request = e.Controller.Factory.ProcessDataColumnEvent(e.SelectedObjects, packageUIDColumnInfo.mColumnName, package.UID, InputSource.GuiList, out _);
			// The reassignment is a single request, so one undo restores all items.
			e.Controller.HandleUndoRequest(request);
		}

		private void Refresh(object sender, BusinessObjectActionEventArgs e)
		{
			// Unlike the quote-level Refresh, every flag passed here is false.
			QuoteRefreshUtility.Refresh(e.Job, (IRefreshableFactory)mFactory, e.SelectedObjects, e.ParentForm, false, false, false, false);
		}

		/// <summary>
		/// Sends one work request per item. Items without a non-zero source price are skipped.
		/// </summary>
		private void FillUnitPrice(object sender, BusinessObjectActionEventArgs e)
		{
			if (!e.IsEmptySelection)
			{
				foreach (QuoteItem item in e.SelectedObjects)
				{
					UnitQuantity unitPrice = GetUnitPrice(item, e.Action.Identifier);
					if (unitPrice != null)
					{
						BusinessObjectFactory.RequestWorkOnProperty(new Job[] {e.Job}, item, "UnitPrice", true, unitPrice);
					}
				}
			}
		}

		/// <summary>
		/// Only cost items with a CostItem have a source. Detail and plug costs are always
		/// available, while budget costs need the job's original budget to be established. Example:
		/// "UnitPriceFromCurrentBudget" on a job without an original budget returns null.
		/// </summary>
		private UnitQuantity GetUnitPrice(QuoteItem item, string actionID)
		{
			UnitQuantity unitPrice = null;
			QuoteCostItem qci = item as QuoteCostItem;
			if (qci != null && qci.CostItem != null)
			{
				if (actionID == "UnitPriceFromDetail")
				{
					unitPrice = qci.CostItem.DetailUnitCost;
				}
				else if (actionID == "UnitPriceFromPlug")
				{
					unitPrice = qci.CostItem.PlugUnitCost;
				}
				else if (item.JobAttachedTo.IsOriginalBudgetEstablished)
				{
					if (actionID == "UnitPriceFromCurrentBudget")
					{
						unitPrice = qci.CostItem.CurrentBudgetUnitCost;
					}
					else if (actionID == "UnitPriceFromOriginalBudget")
					{
						unitPrice = qci.CostItem.OriginalBudgetUnitCost;
					}
				}
			}

			if (unitPrice != null && !BusinessObject.IsZero(unitPrice.StoredValue))
			{
				// A zero or missing cost returns null. Any other cost is wrapped as a UnitQuantity
				// for the item.
				return new UnitQuantity(item, unitPrice);
			}
			return null;
		}

		#endregion

	}
}
