/*
 * Singleton factory that builds QuoteCostItems from cost items and describes which cost-item data
 * a quote depends on. Initialize must run first to register the prototype item and the
 * "QuoteCostItems" name. The typed getters cast results from the base QuoteItemFactory. The
 * watched-factory table and the linked-property list are built on first read and reused. When a
 * cost item's suspension or cost source changes, that item and its descendants are queued for
 * recalculation in UID order without duplicates.
 */
using DevExpress.XtraEditors;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using System;
using System.Collections;
using System.Collections.Specialized;

namespace TalvoNix.QuoteServices
{
	public class QuoteCostItemFactory : QuoteItemFactory
	{
		/// <summary>
		/// Created once when the type initializes; the private constructor keeps it the only
		/// instance.
		/// </summary>
		private static readonly QuoteCostItemFactory mInstance = new QuoteCostItemFactory();

		private OrderedDictionary mVeryImportantFactories;
		private string[] mLinkedProperties;

		public static void Initialize()
		{
			mInstance.Init(new QuoteCostItem(), "QuoteCostItems");
		}

		private QuoteCostItemFactory()
		{
		}

		public static QuoteCostItemFactory GetFactory()
		{
			return mInstance;
		}

		protected internal override BusinessObjectFactory QuoteableFactory
		{
			get { return CostItemFactory.GetFactory(); }
		}

		protected internal override RFQItemFactory RFQItemFactory
		{
			get { return RFQCostItemFactory.GetFactory(); }
		}

		protected override bool IsSupportedQuoteItem(object obj)
		{
			return obj is QuoteCostItem;
		}

		protected override bool IsInsertableObject(object obj)
		{
			// Quoteable cost items and quote group tags can be inserted; non-quoteable cost items
			// are refused.
			return (obj is CostItem && ((CostItem) obj).IsQuoteable) || obj is QuoteGroupTag;
		}

		protected internal override QuoteItem NewQuoteItem(Job job, IQuoteable quoteable, Quote quote)
		{
			// The cast assumes the quoteable is a CostItem; any other type throws
			// InvalidCastException.
			return new QuoteCostItem(job, (CostItem) quoteable, quote, this);
		}

		public override QuoteItem CreateQuoteItem(Job job, object[] columnValues)
		{
			return new QuoteCostItem(job, columnValues, this);
		}

		public QuoteCostItem CreateQuoteCostItem(Job job, CostItem costItem, Quote quote)
		{
			return (QuoteCostItem) CreateQuoteItem(job, costItem, quote);
		}

		public QuoteCostItem GetQuoteCostItem(Job job, CostItem costItem, Quote quote)
		{
			return (QuoteCostItem) GetQuoteItem(job, costItem, quote);
		}

		public QuoteCostItem GetQuoteCostItem(Job job, Guid uid)
		{
			return (QuoteCostItem) GetQuoteItem(job, uid);
		}

		public QuoteCostItem[] GetQuoteCostItems(Job job)
		{
			// ArrayList.ToArray with an element type throws InvalidCastException if any item is
			// not a QuoteCostItem.
			return (QuoteCostItem[]) GetQuoteItems(job).ToArray(typeof(QuoteCostItem));
		}

		public QuoteCostItem[] GetQuoteCostItems(Job job, Guid quoteUid)
		{
			return (QuoteCostItem[]) GetQuoteItems(job, quoteUid).ToArray(typeof(QuoteCostItem));
		}

		protected override IQuoteable GetQuoteableObject(BusinessObject businessObject)
		{
			// When the base lookup finds nothing, plugs and employments resolve to their cost
			// item; any other object yields null.
			IQuoteable quoteable = base.GetQuoteableObject(businessObject);
			if (quoteable == null)
			{
				if (businessObject is CostItemPlug)
				{
					quoteable = ((CostItemPlug) businessObject).CostItem;
				}
				else if (businessObject is Employment)
				{
					quoteable = ((Employment) businessObject).CostItem;
				}
			}

			return quoteable;
		}

		protected override OrderedDictionary VeryImportantFactories
		{
			get
			{
				if (mVeryImportantFactories == null)
				{
					mVeryImportantFactories = new OrderedDictionary();
					// Cost item changes are watched on the listed columns. Employment changes
					// count only for cost items whose cost source is not a detail source, and plug
					// changes count only where it is not a plug source.
					mVeryImportantFactories.Add(CostItemFactory.GetFactory(), new FactoryInfo(CostItemFactory.GetFactory(), false, false, true, new string[] { "TotalCost", "UnitCost", "TakeOffQuantity", "IsSuspended", "IsLocked", "ParentUID", "AwardeeUID", "UnitOfMeasureUID", "CostSourceUID", "QuoteGroupUID" }));
					mVeryImportantFactories.Add(EmploymentFactory.GetFactory(), new FactoryInfo(EmploymentFactory.GetFactory(), true, true, true, new string[] { "UnitCost", "TotalCost", "Quantity" }, delegate(IQuoteable quoteable) { return quoteable is CostItem && ((CostItem) quoteable).CostSource.IsDetail == false; })); 
					mVeryImportantFactories.Add(CostItemPlugFactory.GetFactory(), new FactoryInfo(CostItemPlugFactory.GetFactory(), true, true, true, null, delegate (IQuoteable quoteable) { return quoteable is CostItem && ((CostItem) quoteable).CostSource.IsPlug == false; })); 
				}

				return mVeryImportantFactories;
			}
		}

		protected override string[] LinkedProperties
		{
			get
			{
				if (mLinkedProperties == null)
				{
					// The 45 names are created once and the same array is returned on every later
					// read.
					mLinkedProperties = new string[]
					{
						"Code",
						"Description",
						"UnitOfMeasureUID",
						"AlternateUnitOfMeasureUID",
						"UserTag1UID",
						"UserTag2UID",
						"UserTag3UID",
						"UserTag4UID",
						"UserTag5UID",
						"UserTag6UID",
						"UserTag7UID",
						"UserTag8UID",
						"UserTag9UID",
						"UserTag10UID",
						"UserTag11UID",
						"UserTag12UID",
						"UserTag13UID",
						"UserTag14UID",
						"UserTag15UID",
						"UserTag16UID",
						"UserTag17UID",
						"UserTag18UID",
						"UserTag19UID",
						"UserTag20UID",
						"UserTag21UID",
						"UserTag22UID",
						"UserTag23UID",
						"UserTag24UID",
						"UserTag25UID",
						"UserDefined1",
						"UserDefined2",
						"UserDefined3",
						"UserDefined4",
						"UserDefined5",
						"UserDefined6",
						"UserDefined7",
						"UserDefined8",
						"UserDefined9",
						"UserDefined10",
						"UserDefined11",
						"UserDefined12",
						"UserDefined13",
						"UserDefined14",
						"UserDefined15",
						"QuoteGroupUID"
					};
				}

				return mLinkedProperties;
			}
		}

		protected override void AddQuoteableObjectsToRecalculate(Job job, BusinessObjectUpdatedEventArgs args, ArrayList quoteableObjectsToRecalculate)
		{
			CostItem costItem = args.UpdatedObject as CostItem;
			if (costItem != null && costItem.IsQuoteable)
			{
				// Only a change to suspension or cost source triggers this; other updates add
				// nothing to the list.
				if (args.Contains("IsSuspended") || args.Contains("CostSourceUID"))
				{
					// When the item has a grandparent, the walk starts one level up so siblings
					// are recalculated too. For C under B under A it starts at B; a top-level item
					// or a direct child of one starts at itself.
					if (costItem.Parent != null && costItem.Parent.Parent != null)
					{
						costItem = (CostItem) costItem.Parent;
					}

					foreach (CostItem childCostItem in AddChildCostItems(costItem, null))
					{
						// The list is kept sorted by UID. A negative BinarySearch result is the
						// complement of the insertion point, e.g. -3 gives index 2, and items
						// already present are skipped.
						int index = quoteableObjectsToRecalculate.BinarySearch(childCostItem, BusinessObjectFieldComparer.UidComparer);
						if (index < 0)
						{
							quoteableObjectsToRecalculate.Insert(~index, childCostItem);
						}
					}
				}
			}
		}

		/// <summary>
		/// Collects the item and all its descendants depth-first into a list kept sorted by the
		/// default comparer. An item already in the list is not expanded again, so each item is
		/// visited once even if the parent links loop.
		/// </summary>
		private ArrayList AddChildCostItems(CostItem costItem, ArrayList relatives)
		{
			if (relatives == null)
			{
				relatives = new ArrayList();
			}

			int index = relatives.BinarySearch(costItem);
			if (index < 0)
			{
				relatives.Insert(~index, costItem);
				foreach (CostItem childCostItem in costItem.Factory.GetBusinessObjects(costItem.JobAttachedTo, "ParentUID", costItem.UID))
				{
					AddChildCostItems(childCostItem, relatives);
				}
			}

			return relatives;
		}

		public override string ToString()
		{
			return "Cost Item on Quote";
		}
	}
}
