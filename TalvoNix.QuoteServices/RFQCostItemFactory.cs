/*
 * Keeps one shared factory for RFQ cost items stored in the "RFQCostItems" table, paired with the
 * cost item factory as the source of quoted objects. Initialize registers the prototype and table
 * and maps the Identifier placeholder to localized UI text, so it must run before items are
 * created or displayed. Items are built either from a cost item and RFQ or from raw column values,
 * and the typed lookups cast the base class's results. When data from an older version is
 * upgraded, WbsCode and HiddenSort are copied from the matching cost item rows.
 */
using System;
using System.Windows.Forms;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices;
using Configuration = TalvoNix.UtilityServices.Configuration;
using TalvoNix.DataAccess;
using System.Data;

namespace TalvoNix.QuoteServices
{
	public class RFQCostItemFactory : RFQItemFactory
	{
		/// <summary>
		/// Created eagerly; the private constructor keeps GetFactory's instance the only one.
		/// </summary>
		private static readonly RFQCostItemFactory mInstance = new RFQCostItemFactory();

		public static void Initialize()
		{
			mInstance.Init(new RFQCostItem(),"RFQCostItems");
			// Pairs the internal IdentifierUnknown marker with its localized text for display.
			mInstance.AddLocalizedColumnValues("Identifier", new string[] {RFQCostItem.IdentifierUnknown, UIContent.RFQCostItemIdentifierUnknown});
		}

		private RFQCostItemFactory()
		{ }

		public static RFQCostItemFactory GetFactory()
		{
			return mInstance;
		}

		public override BusinessObjectFactory QuoteableFactory
		{
			get { return TalvoNix.CostItemServices.CostItemFactory.GetFactory(); }
		}

		protected override string[] PublicationColumnNames
		{
			get
			{
				// Only these four columns are listed for publication.
				return new string[] {"Identifier", "Description", "Quantity", "UnitOfMeasureUID"};
			}
		}

		protected override bool IsSupportedRFQItem(object obj)
		{
			return obj is RFQCostItem;
		}

		protected override bool IsInsertableObject(object obj)
		{
			// Only quoteable cost items and quote group tags may be inserted into an RFQ.
			return (obj is CostItem && ((CostItem) obj).IsQuoteable) ||
					(obj is QuoteGroupTag);
		}

		protected internal override RFQItem NewRFQItem(Job job, IQuoteable quoteable, RFQ rfq)
		{
			// The cast throws if the quoteable is not a CostItem.
			return new RFQCostItem(job, (CostItem) quoteable, rfq, this);
		}

		public override RFQItem CreateRFQItem(Job job, object[] columnValues)
		{
			return new RFQCostItem(job, columnValues, this);
		}

		public RFQCostItem CreateRFQCostItem(Job job, CostItem costItem, RFQ rfq)
		{
			return (RFQCostItem) CreateRFQItem(job, costItem, rfq);
		}

		public RFQCostItem GetRFQCostItem(Job job, CostItem costItem, RFQ rfq)
		{
			return (RFQCostItem) GetRFQItem(job, costItem, rfq);
		}

		public RFQCostItem GetRFQCostItem(Job job, System.Guid uid)
		{
			return (RFQCostItem) GetRFQItem(job, uid);
		}

		public RFQCostItem[] GetRFQCostItems(Job job)
		{
			// The typed array conversion fails if any returned item is not an RFQCostItem.
			return (RFQCostItem[]) GetRFQItems(job).ToArray(typeof(RFQCostItem));
		}

		public RFQCostItem[] GetRFQCostItems(Job job, Guid rfqUid)
		{
			return (RFQCostItem[]) GetRFQItems(job, rfqUid).ToArray(typeof(RFQCostItem));
		}

		protected override void UpgradeData(Job job, string originalVersionNumber, bool isInternalRelease, DataTable table)
		{
			// Runs only for data saved by a version older than the one named.
			if(Configuration.BidBuildVersion.IsVersionOlder(originalVersionNumber, "2008.1"))
				{
				//This needs to happen prior to conversions...should happen before conversions
				DataTable parentTable = table.DataSet.Tables[CostItemFactory.GetFactory().TableName];

				// Copy the WBS code and hidden sort from the matching cost item.
				foreach(DataRow row in table.Rows)
				{
					Guid itemUID = DataAccessManager.GetSafeDbGuid(row["ItemUID"]);
					if(itemUID != Guid.Empty)
					{
						// Rows.Find looks up the parent by its key, so rows with an empty or
						// unmatched ItemUID are left unchanged.
						DataRow parentRow = parentTable.Rows.Find(itemUID);
						if(parentRow != null)
						{
							// Null database values are read through the GetSafeDb helpers before
							// being copied.
							row["WbsCode"] = DataAccessManager.GetSafeDbString(parentRow["WbsCode"]);
							row["HiddenSort"] = DataAccessManager.GetSafeDbString(parentRow["HiddenSort"]);
						}
					}
				}
			}
		}
	}
}
