/*
 * Wraps one cost item as a line of an RFQ, reading it through the base class's QuoteableObject.
 * When built from a cost item, Init copies the cost item's HiddenSort and WbsCode into this row's
 * own columns. Identifier and the three pay item columns are computed on each read from the RFQ,
 * the cost item and the cost item's pay item, and are marked as not database columns. Display of
 * ItemUID and PayItemLineNumber is overridden for published rows and for rows without a pay item.
 */
using System;
using System.Windows.Forms;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.UtilityServices;

using TalvoNix.PayItemServices;
using System.Data;

namespace TalvoNix.QuoteServices
{
	[Serializable]
	public class RFQCostItem : RFQItem
	{
		// Identifier
		internal const string IdentifierUnknown = "NOT FOUND";

		protected internal RFQCostItem()
		{
		}

		/// <summary>
		/// Constructs an rfq cost item from the cost item.
		/// </summary>
		/// <param name="job"></param>
		/// <param name="ci"></param>
		protected internal RFQCostItem(Job job, CostItem ci, RFQ rfq, RFQCostItemFactory factory) : base(job, ci, rfq, factory)
		{
		}

		protected internal RFQCostItem(Job job, object[] columnValues, RFQCostItemFactory factory) : base(job, columnValues, factory)
		{
		}

		public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
		{
			// Asks the factory for the RFQ cost item that matches this one's cost item and RFQ;
			// the cast throws if mFactory is not an RFQCostItemFactory.
			return ((RFQCostItemFactory) mFactory).GetRFQCostItem(job, this.CostItem, this.RFQ);
		}

		public override BusinessObject GetRecordDialogBusinessObject()
		{
			// The record dialog edits the underlying cost item, which is null when the quoted
			// object is not a CostItem.
			return CostItem;
		}

		public override Type GetRecordDialogType()
		{ return null; }

		protected override void Init(IQuoteable quoteable)
		{
			// If initializing from a costitem, copy additional properties
			if(quoteable != null && quoteable is CostItem)
			{
				// Any other quoteable, including null, skips base.Init entirely; for a cost item,
				// base init and both copies run inside one BatchHelper scope over this factory.
				using(new BatchHelper(mJob, new BusinessObjectFactory[] {mFactory}))
				{
					base.Init(quoteable);
					// The copied values are stored on this row, so they no longer track later
					// changes to the cost item.
					this.HiddenSort = ((CostItem) quoteable).HiddenSort;
					this.WbsCode = ((CostItem) quoteable).WbsCode;
				}
			}
		}

		public override BusinessObjectFactory QuoteableFactory
		{
			get { return TalvoNix.CostItemServices.CostItemFactory.GetFactory(); }
		}

		[DatabaseColumn("ItemUID", System.Data.SqlDbType.UniqueIdentifier, 16, IsNullAllowed=false, HumanReadableIndex=0, IsDisplayField=true, FactoryName="TalvoNix.CostItemServices.CostItemFactory", PickRegisterImageName="CBS.svg", IsPickSettingColumnValue=true, IsOwner=true, Fixed=FixedColumn.HumanReadable)]
		public override Guid ItemUID
		{
			get
			{
				return GetColumnGuid("ItemUID");
			}
			set
			{
				// You can never change an item's UID.  This custom edit removes the edit capability.
				SetItemUID(value);
			}
		}

		/// <summary>
		/// Marked read-only for editing, but the setter still writes through SetColumnValueDirect,
		/// which is how Init fills it.
		/// </summary>
		[DatabaseColumn("WbsCode", System.Data.SqlDbType.NVarChar, 100, IsReadOnly=true)]
		public string WbsCode
		{
			get
			{
				return GetColumnString("WbsCode");
			}
			set
			{
				SetColumnValueDirect("WbsCode", value);
			}
		}

		[DatabaseColumn("HiddenSort", System.Data.SqlDbType.NVarChar, 100)]
		public string HiddenSort
		{
			get
			{
				return GetColumnString("HiddenSort");
			}
			set
			{
				SetColumnValueDirect("HiddenSort", value);
			}
		}

		/// <summary>
		/// Localized and computed on read, with HumanReadableIndex 0.01 placing it just after
		/// ItemUID at 0.
		/// </summary>
		[DatabaseColumn("Identifier", System.Data.SqlDbType.NVarChar, 2000, IsDatabaseColumn=false, HumanReadableIndex=0.01f, Fixed=FixedColumn.HumanReadable, IsReadOnly=true, UseMemoEditor=false, IsLocalized=true)]
		public string Identifier
		{
			get
			{
				// From invariant
				string identifier = IdentifierUnknown;
				// Example: if the RFQ's CostItemIdentifier names a column, the cost item's display
				// text for that column is returned; with no RFQ, no column or no cost item the
				// result stays IdentifierUnknown.
				RFQ rfq = RFQ;
				CostItem coi = CostItem;
				if(rfq != null && rfq.CostItemIdentifier != null && coi != null)
				{
					identifier = coi.GetColumnValueText(rfq.CostItemIdentifier);
				}
				return identifier;
			}
		}

		// If CostItem has no PayItem, it will return null
		[DatabaseColumn("PayItemID", System.Data.SqlDbType.NVarChar, 100, IsDatabaseColumn=false, HumanReadableIndex=0.02f, IsReadOnly = true)]
		public string PayItemID
		{
			get
			{
				// Null when there is no cost item or pay item, and also when the stored value is
				// not a string.
				return GetPayItemColumnValue("PayItemID") as string;
			}
		}

		[DatabaseColumn("PayItemLineNumber", System.Data.SqlDbType.NVarChar, 100, IsDatabaseColumn=false, HumanReadableIndex=0.03f, IsReadOnly = true)]
		public string PayItemLineNumber
		{
			get
			{
				// The line number comes from the pay item's LineID column.
				return GetPayItemColumnValue("LineID") as string;
			}
		}

		[DatabaseColumn("PayItemDescription", System.Data.SqlDbType.NVarChar, 2000, IsDatabaseColumn=false, HumanReadableIndex=0.04f, IsReadOnly = true, UseMemoEditor=false)]
		public string PayItemDescription
		{
			get
			{
				return GetPayItemColumnValue("Description") as string;
			}
		}

		public CostItem CostItem
		{
			get
			{
				return QuoteableObject as CostItem;
			}
		}

		public PayItem PayItem
		{
			get
			{
				PayItem pi = null;
				CostItem ci = CostItem;
				if(ci != null)
				{
					pi = ci.PayItem;
				}
				return pi;
			}
		}

		/// <summary>
		/// Shared by the three pay item properties; returns null unless both the cost item and its
		/// pay item exist.
		/// </summary>
		private object GetPayItemColumnValue(string payItemColumnName)
		{
			object bptItemID = null;
			PayItem pi = PayItem;

			if(pi != null)
			{
				bptItemID = pi.GetColumnValue(payItemColumnName);
			}
			return bptItemID;
		}

		protected override object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
		{
			//Custom
			if(columnName == "ItemUID" && this.IsPublished)
			{
				// Published rows show the WBS code in place of the cost item reference.
				return this.WbsCode;
			}
			else if(columnName == "PayItemLineNumber" && PayItem == null)
			{
				// Without a pay item the line number is shown as empty instead of going through
				// base formatting.
				return null;
			}
			else
			{
				return base.GetDisplayColumnValueEx (info, columnName);
			}
		}
	}
}
