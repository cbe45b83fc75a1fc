/*
 * Links one cost item to one quote and shows read-only columns taken from that cost item, its pay
 * item and the quote's RFQ. Each value is worked out on read through CostItem, which casts
 * QuoteableObject, and through PayItem, so none of them is stored on the quote item. Init copies
 * HiddenSort from the cost item inside a batch on this item's factory. Deleting a row may
 * recompute the owning quote's IsBothSuperiorAndSubordinates flag.
 */
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.PayItemServices;
using TalvoNix.UserInterface;
using System;
using System.Data;

namespace TalvoNix.QuoteServices
{
	[Serializable]
	public class QuoteCostItem : QuoteItem
	{
		protected internal QuoteCostItem()
			: base()
		{
		}

		protected internal QuoteCostItem(Job job, CostItem costItem, Quote quote, QuoteCostItemFactory factory)
			: base(job, costItem, quote, factory)
		{
		}

		protected internal QuoteCostItem(Job job, object[] columnValues, QuoteCostItemFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// Returns this item only for the job it already belongs to; any other job gets null, so
		/// the item is never matched into a different job, and the parent argument plays no part.
		/// </summary>
		public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
		{
			if (job != mJob)
			{
				return null;
			}

			return this;
		}

		protected internal override void Init(IQuoteable quoteable, Quote quote, bool forceRecalculate)
		{
			// Only a CostItem is initialized here; for any other quoteable even base.Init is
			// skipped and the item stays as it was.
			if (quoteable is CostItem costItem)
			{
				// The base initialization and the HiddenSort copy run inside one batch on this
				// item's factory, which ends when the using block disposes the helper.
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					base.Init(quoteable, quote, forceRecalculate);

					HiddenSort = costItem.HiddenSort;
				}
			}
		}

		public override BusinessObjectFactory QuoteableFactory
		{
			get { return CostItemFactory.GetFactory(); }
		}

		public CostItem CostItem
		{
			// Null when the quoteable is unset or is not a CostItem, which every display property
			// below checks for.
			get { return QuoteableObject as CostItem; }
		}

		[DatabaseColumn("ItemUID", SqlDbType.UniqueIdentifier, 16, IsNullAllowed = false, HumanReadableIndex = 0, IsDisplayField = true, FactoryName = "TalvoNix.CostItemServices.CostItemFactory", EnablingProperty = "IsNotAwarded", PickRegisterImageName = "CBS.svg", IsPickSettingColumnValue = true, IsOwner = true  )]
		public override Guid ItemUID
		{
			get { return GetColumnGuid(mItemUIDColumnIndex); }
			// Writes go through SetItemUID rather than straight to the column.
			set { SetItemUID(value); }
		}

		[DatabaseColumn("HiddenSort", SqlDbType.NVarChar, 100, IsDatabaseColumn = false)]
		public string HiddenSort
		{
			get { return GetColumnString("HiddenSort"); }
			// HiddenSort is not a database column, so it is set directly on the row and not
			// persisted.
			set { SetColumnValueDirect("HiddenSort", value); }
		}

		[DatabaseColumn("Identifier", SqlDbType.NVarChar, 2000, IsDatabaseColumn = false, HumanReadableIndex = 0.01f, Fixed = FixedColumn.Fixed, IsReadOnly = true, UseMemoEditor = false)]
		public string Identifier
		{
			get
			{
				// Uses the column the RFQ names as the cost-item identifier when there is one;
				// otherwise, when the quote has an RFQ description, it uses the WBS code. With no
				// quote, no cost item or neither setting, the result is null.
				string identifier = null;
				Quote quote = Quote;
				if (quote != null)
				{
					RFQ rfq = quote.RFQ;
					CostItem costItem = CostItem;
					if (rfq != null && rfq.CostItemIdentifier != null && costItem != null)
					{
						identifier = costItem.GetColumnValueText(rfq.CostItemIdentifier);
					}
					else if (quote.RFQDescription != null && costItem != null)
					{
						identifier = costItem.WbsCode;
					}
				}

				return identifier;
			}
		}

		[DatabaseColumn("PayItemID", SqlDbType.NVarChar, 100, IsDatabaseColumn = false, HumanReadableIndex = 0.02f, IsReadOnly = true)]
		public string PayItemID
		{
			// The pay item columns are cast with as, so a missing pay item or a value that is not
			// a string shows as null.
			get { return GetPayItemColumnValue("PayItemID") as string; }
		}

		[DatabaseColumn("PayItemLineNumber", SqlDbType.NVarChar, 100, IsDatabaseColumn = false, HumanReadableIndex = 0.03f, IsReadOnly = true)]
		public string PayItemLineNumber
		{
			get { return GetPayItemColumnValue("LineID") as string; }
		}

		[DatabaseColumn("PayItemDescription", SqlDbType.NVarChar, 2000, IsDatabaseColumn = false, HumanReadableIndex = 0.04f, IsReadOnly = true, UseMemoEditor = false)]
		public string PayItemDescription
		{
			get { return GetPayItemColumnValue("Description") as string; }
		}

		[DatabaseColumn("PlugTotalCost", SqlDbType.Float, 8, IsDatabaseColumn = false, HumanReadableIndex = 19, IsReadOnly = true, DecimalPrecision = DecimalPrecision.Cost, FieldFormat = FieldFormat.Cost)]
		[ViewDependentColumn("PlugTotalCost", ViewDependency.TotalWithoutExtensions)]
		public double PlugTotalCost
		{
			// Plug price times the quoteable's stored quantity, e.g. a plug price of 12.5 and a
			// quantity of 4 gives 50.
			get { return PlugPrice.StoredValue * QuoteableObject.Quantity.StoredValue; }
		}

		public PayItem PayItem
		{
			get
			{
				PayItem payItem = null;
				CostItem costItem = CostItem;
				if (costItem != null)
				{
					payItem = costItem.PayItem;
				}

				return payItem;
			}
		}

		/// <summary>
		/// Gives null when there is no cost item or the cost item has no pay item.
		/// </summary>
		private object GetPayItemColumnValue(string payItemColumnName)
		{
			object value = null;
			PayItem payItem = PayItem;
			if (payItem != null)
			{
				value = payItem.GetColumnValue(payItemColumnName);
			}

			return value;
		}

		protected override object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
		{
			// With no pay item the line number is shown as empty instead of going through the base
			// formatting.
			if (columnName == "PayItemLineNumber" && PayItem == null)
			{
				return null;
			}

			return base.GetDisplayColumnValueEx(info, columnName);
		}

		public override Type GetRecordDialogType()
		{
			return typeof(GUI.QuoteCostItemDialog);
		}

		protected override void PostDelete(object caller, object[] args)
		{
			// args[0] is read as the owning quote; the flag is recomputed only for a direct delete
			// (null caller) on a live quote whose flag is currently set.
			Quote quote = args[0] as Quote;
			if (caller == null && quote != null && quote.IsDeleted == false && quote.IsBothSuperiorAndSubordinates)
			{
				quote.IsBothSuperiorAndSubordinates = quote.HasBothParentAndChildCostItems();
			}

			base.PostDelete(caller, args);
		}

		protected internal override void SetDefaultCalculatedValues(bool refreshQuantities, bool refreshUnitPrices, bool refreshAdjustments)
		{
			// Forwards to the five-argument overload with two fixed leading flags and passes the
			// three refresh choices through unchanged.
			SetDefaultCalculatedValues(false, true, refreshQuantities, refreshUnitPrices, refreshAdjustments);
		}

		protected override double GetDefaultTaxRateValue(out bool wasChanged)
		{
			wasChanged = true;//required to trigger prices refresh.
			// Cost items on a quote always default to a tax rate of zero.
			return 0;
		}

		internal override bool IsZeroQuantityForPackage
		{
			get
			{
				IQuoteable obj = QuoteableObject;
				// True when the cost item's stored quantity is zero or it is suspended in quotes;
				// with no quoteable the result is false.
				return obj != null && (obj.Quantity.StoredValue == 0 || obj.IsSuspendedInQuotes);
			}
		}
	}
}
