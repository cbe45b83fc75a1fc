using System;
using System.Collections.Generic;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>An item the job's progress is tracked by: a cost item (by CBS or phase code) or an account, in the tree of its items.</summary>
	[Serializable]
	public class ProgressItem : BusinessObject
	{
		protected internal ProgressItem()
		{
		}

		protected internal ProgressItem(Job job, ProgressItemFactory factory)
			: base(job, factory)
		{
		}

		protected internal ProgressItem(Job job, object[] columnValues, ProgressItemFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>What the item tracks: 1 a cost item, 2 an account.</summary>
		[DatabaseColumn("ProgressItemType", SqlDbType.Int, 4, IsReadOnly = true)]
		public int ProgressItemType
		{
			get { return GetColumnInt("ProgressItemType"); }
			set { SetColumnValueDirect("ProgressItemType", value); }
		}

		[DatabaseColumn("CostItemUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.CostItemFactory", IsOwner = true)]
		public Guid CostItemUID
		{
			get { return GetColumnGuid("CostItemUID"); }
			set { SetColumnValueDirect("CostItemUID", value); }
		}

		[DatabaseColumn("AccountUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.AccountFactory", IsOwner = true)]
		public Guid AccountUID
		{
			get { return GetColumnGuid("AccountUID"); }
			set { SetColumnValueDirect("AccountUID", value); }
		}

		[DatabaseColumn("ParentUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobProgressServices.ProgressItemFactory", IsMainRelation = true)]
		public Guid ParentUID
		{
			get { return GetColumnGuid("ParentUID"); }
			set { SetColumnValueDirect("ParentUID", value); }
		}

		[DatabaseColumn("WbsCode", SqlDbType.NVarChar, 50, HumanReadableIndex = 1)]
		public string WbsCode
		{
			get { return GetColumnString("WbsCode"); }
			set { SetColumnValueDirect("WbsCode", value); }
		}

		[DatabaseColumn("PhaseCode", SqlDbType.NVarChar, 50, HumanReadableIndex = 2)]
		public string PhaseCode
		{
			get { return GetColumnString("PhaseCode"); }
			set { SetColumnValueDirect("PhaseCode", value); }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 3)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		[DatabaseColumn("IsSuspended", SqlDbType.Bit, 1)]
		public bool IsSuspended
		{
			get { return GetColumnBool("IsSuspended"); }
			set { SetColumnValueDirect("IsSuspended", value); }
		}

		/// <summary>Whether quantities of progress are recorded on the item, which keeps them off the items above and below it.</summary>
		[DatabaseColumn("HasProgressRecorded", SqlDbType.Bit, 1)]
		public bool HasProgressRecorded
		{
			get { return GetColumnBool("HasProgressRecorded"); }
			set { SetColumnValueDirect("HasProgressRecorded", value); }
		}

		public const int CostItemType = 1;
		public const int AccountType = 2;

		public ProgressItem Parent
		{
			get { return ProgressItemFactory.GetFactory().GetProgressItem(mJob, ParentUID); }
		}

		public bool HasChildren
		{
			get { return ProgressItemFactory.GetFactory().GetBusinessObjectsCount(mJob, "ParentUID", UID) > 0; }
		}

		/// <summary>Whether quantities of progress can be recorded on the item: only on an item with no items under it.</summary>
		public bool CanRecordProgress
		{
			get { return !HasChildren; }
		}

		/// <summary>Whether expenses can be recorded on the item: only on an item with no items under it.</summary>
		public bool CanCreateExpenses
		{
			get { return !HasChildren; }
		}

		/// <summary>Whether one of the items is this one, or above or below it in the tree.</summary>
		public bool IsAnySameLeg(IEnumerable<ProgressItem> progressItems)
		{
			foreach (ProgressItem other in progressItems)
			{
				if (other == this || IsAbove(other) || other.IsAbove(this))
				{
					return true;
				}
			}
			return false;
		}

		private bool IsAbove(ProgressItem item)
		{
			for (ProgressItem parent = item.Parent; parent != null; parent = parent.Parent)
			{
				if (parent == this)
				{
					return true;
				}
			}
			return false;
		}

		public override string ToString()
		{
			return string.IsNullOrEmpty(WbsCode) ? Description : WbsCode + " " + Description;
		}
	}
}
