using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using TalvoNix.JobServices;
using TalvoNix.PayItemServices;
using TalvoNix.UserInterface;

namespace TalvoNix.CostItemServices
{
	/// <summary>A cost item of the job's cost breakdown structure: a tree of items under one root.</summary>
	[Serializable]
	public partial class CostItem : QuoteableBusinessObject
	{
		public delegate bool IsAwardedToPackagePriceQuoteEventHandler(CostItem costItem, out bool hasSpecialConditions);

		/// <summary>Answers, from the quote layer, whether a cost item is awarded to a package price.</summary>
		public static event IsAwardedToPackagePriceQuoteEventHandler IsAwardedToPackagePriceQuote;

		protected internal CostItem()
		{
		}

		protected internal CostItem(Job job, CostItemFactory factory)
			: base(job, factory)
		{
		}

		protected internal CostItem(Job job, object[] columnValues, CostItemFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("WbsCode", SqlDbType.NVarChar, 50, HumanReadableIndex = 0.5f)]
		public string WbsCode
		{
			get { return GetColumnString("WbsCode"); }
			set { SetColumnValueDirect("WbsCode", value); }
		}

		[DatabaseColumn("ParentUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.CostItemFactory", IsMainRelation = true)]
		public Guid ParentUID
		{
			get { return GetColumnGuid("ParentUID"); }
			set { SetColumnValueDirect("ParentUID", value); }
		}

		[DatabaseColumn("IsSuspended", SqlDbType.Bit, 1)]
		public bool IsSuspended
		{
			get { return GetColumnBool("IsSuspended"); }
			set { SetColumnValueDirect("IsSuspended", value); }
		}

		[DatabaseColumn("IsSuspendedByUser", SqlDbType.Bit, 1)]
		public bool IsSuspendedByUser
		{
			get { return GetColumnBool("IsSuspendedByUser"); }
			set { SetColumnValueDirect("IsSuspendedByUser", value); }
		}

		[DatabaseColumn("IsAllocated", SqlDbType.Bit, 1)]
		public bool IsAllocated
		{
			get { return GetColumnBool("IsAllocated"); }
			set { SetColumnValueDirect("IsAllocated", value); }
		}

		[DatabaseColumn("PayItemUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.PayItemServices.PayItemFactory")]
		public Guid PayItemUID
		{
			get { return GetColumnGuid("PayItemUID"); }
			set { SetColumnValueDirect("PayItemUID", value); }
		}

		[DatabaseColumn("PhaseCode", SqlDbType.NVarChar, 50)]
		public string PhaseCode
		{
			get { return GetColumnString("PhaseCode"); }
			set { SetColumnValueDirect("PhaseCode", value); }
		}

		/// <summary>The unit cost the original budget took when it was established.</summary>
		[DatabaseColumn("OriginalBudgetUnitCost", SqlDbType.Float, 8, IsReadOnly = true)]
		public UnitQuantity OriginalBudgetUnitCost
		{
			get { return GetColumnUnitQuantity("OriginalBudgetUnitCost"); }
			set { SetColumnValueDirect("OriginalBudgetUnitCost", value); }
		}

		/// <summary>The unit cost of the current budget: the original one with the budget changes since.</summary>
		[DatabaseColumn("CurrentBudgetUnitCost", SqlDbType.Float, 8, IsReadOnly = true)]
		public UnitQuantity CurrentBudgetUnitCost
		{
			get { return GetColumnUnitQuantity("CurrentBudgetUnitCost"); }
			set { SetColumnValueDirect("CurrentBudgetUnitCost", value); }
		}

		public CostItem Parent
		{
			get { return ParentUID == Guid.Empty ? null : CostItemFactory.GetFactory().GetCostItem(mJob, ParentUID); }
		}

		/// <summary>The subordinate cost items, in the order of the tree.</summary>
		public ArrayList Children
		{
			get
			{
				ArrayList children = mFactory.GetBusinessObjects(mJob, "ParentUID", UID);
				children.Sort(new BusinessObjectFieldComparer("HiddenSort"));
				return children;
			}
		}

		public CostItem[] ChildCostItems
		{
			get { return (CostItem[])Children.ToArray(typeof(CostItem)); }
		}

		/// <summary>The key that orders the tree: each part of the WBS code padded, so 1.2 comes before 1.10.</summary>
		[DatabaseColumn("HiddenSort", SqlDbType.NVarChar, 100, IsDatabaseColumn = false, IsReadOnly = true)]
		public string HiddenSort
		{
			get
			{
				StringBuilder key = new StringBuilder();
				foreach (string part in WbsCode.Split('.'))
				{
					int number;
					key.Append(int.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number.ToString("D6", CultureInfo.InvariantCulture) : part).Append('.');
				}
				return key.ToString();
			}
		}

		public PayItem PayItem
		{
			get { return PayItemUID == Guid.Empty ? null : (PayItem)PayItemFactory.GetFactory().GetBusinessObject(mJob, PayItemUID); }
		}

		/// <summary>The line number of the cost item's pay item.</summary>
		[DatabaseColumn("PayItemLineNumber", SqlDbType.NVarChar, 100, IsDatabaseColumn = false, IsReadOnly = true)]
		public string PayItemLineNumber
		{
			get { return PayItem == null ? null : PayItem.LineID; }
		}

		/// <summary>Quotes treat it as a leaf when none of its subordinates is quoted.</summary>
		public bool IsLeafInQuotes
		{
			get { return Children.Cast<CostItem>().All(c => c.IsSuspendedInQuotes); }
		}

		/// <summary>Whether a superior or subordinate of this item is in the list.</summary>
		public bool FindInTree(ArrayList costItems)
		{
			foreach (CostItem other in costItems.OfType<CostItem>())
			{
				if (other != this && (other.IsAncestorOf(this) || IsAncestorOf(other)))
				{
					return true;
				}
			}
			return false;
		}

		internal bool IsAncestorOf(CostItem costItem)
		{
			for (CostItem parent = costItem.Parent; parent != null; parent = parent.Parent)
			{
				if (parent == this)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>The cost changed where it is calculated from; the item's costs are shown anew.</summary>
		public void SetCostCalculatorsDirty()
		{
			OnBusinessObjectUpdated("UnitCost", null, UnitCost, true);
			OnBusinessObjectUpdated("TotalCost", null, TotalCost, true);
		}

		/// <summary>
		/// Works out the detail unit cost anew: the total costs of the item's employments and of its
		/// subordinates over its quantity. A change shows the item's costs anew.
		/// </summary>
		public void CalculateDetailUnitCost()
		{
			double detailCost = Employments.Cast<Employment>().Sum(e => e.TotalCost) + Children.Cast<CostItem>().Sum(c => c.TotalCost);
			if (SetColumnValueDirect("DetailUnitCost", GetGoodValue(detailCost / Quantity.StoredValue)))
			{
				SetCostCalculatorsDirty();
			}
		}

		/// <summary>The job item, the root of the job's cost items, cannot be deleted.</summary>
		public override void VerifyCanBeDeleted()
		{
			if (IsJobItem)
			{
				throw new BusinessObjectDeleteException(UIContent.JobPropertiesValidation, UIContent.CostItemDeleteJobItem);
			}
			base.VerifyCanBeDeleted();
		}

		/// <summary>The subordinates go with the item.</summary>
		protected override object[] DeleteEx(object caller)
		{
			foreach (CostItem child in Children)
			{
				child.Delete(this, true);
			}
			return base.DeleteEx(caller);
		}

		/// <summary>Keeps the subordinates of every level (each before its own) with the item, so an undelete brings them back with it.</summary>
		public override UndeleteInfo GetUndeleteInfo()
		{
			return new UndeleteInfo(this, Subordinates.ToArray());
		}

		private IEnumerable<CostItem> Subordinates
		{
			get { return Children.Cast<CostItem>().SelectMany(c => new[] { c }.Concat(c.Subordinates)); }
		}

		/// <summary>Why the cost source cannot be given to the item, or null when it can.</summary>
		public string ValidateCostSource(CostSource costSource)
		{
			if (IsLocked && costSource != CostSource)
			{
				return string.Format(CultureInfo.CurrentCulture, "The cost item {0} is locked.", this);
			}
			return null;
		}

		/// <summary>Whether the item is awarded to a quote that prices a package.</summary>
		public bool IsAwardedToPackagePrice(out bool hasSpecialConditions)
		{
			hasSpecialConditions = false;
			IsAwardedToPackagePriceQuoteEventHandler handler = IsAwardedToPackagePriceQuote;
			return handler != null && handler(this, out hasSpecialConditions);
		}

		public override string ToString()
		{
			return string.IsNullOrEmpty(WbsCode) ? base.ToString() : WbsCode + " " + Description;
		}
	}
}
