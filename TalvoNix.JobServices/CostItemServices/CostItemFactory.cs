using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.CostItemServices
{
	/// <summary>Makes and finds the cost items.</summary>
	public partial class CostItemFactory : BusinessObjectFactory, IQuoteableFactory
	{
		private static readonly CostItemFactory mInstance = new CostItemFactory();

		public static void Initialize()
		{
			mInstance.Init(new CostItem(), "CostItems");
		}

		private CostItemFactory()
		{
		}

		public static CostItemFactory GetFactory()
		{
			return mInstance;
		}

		public override Type GetRegisterDialogType()
		{
			return typeof(GUI.CostItemRegisterDialog);
		}

		public CostItem GetCostItem(Job job, Guid uid)
		{
			return (CostItem)GetBusinessObject(job, uid);
		}

		/// <summary>The cost item at the top of the job's tree (the job item), made when a loaded job has none yet.</summary>
		public CostItem GetRootCostItem(Job job)
		{
			CostItem root = (CostItem)GetBusinessObjects(job, "ParentUID", Guid.Empty).Cast<CostItem>().FirstOrDefault();
			if (root == null && job != null && job.IsLoaded)
			{
				root = (CostItem)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
				root.Description = job.Code;
				// The job item's quantity is never zero (the API refuses it): it totals the job's items once.
				root.Quantity = new Quantity(root, 1);
			}
			return root;
		}

		/// <summary>Whether the list holds a cost item together with one of its superiors.</summary>
		public bool HasBothParentAndChildCostItems(List<CostItem> costItems)
		{
			return costItems.Any(c => costItems.Any(other => other != c && other.IsAncestorOf(c)));
		}

		/// <summary>
		/// Whether work may go on for the selected cost items, as an integrator asks before it puts
		/// values into them: yes when none of them is a cost summary (an item with subordinates;
		/// the job item is the job's own); otherwise no, unless askUser lets the user decide.
		/// </summary>
		public bool GetBranchDecision(ArrayList costItems, bool askUser)
		{
			CostItem[] branches = costItems.Cast<CostItem>().Where(c => !c.IsJobItem && c.Children.Count > 0).ToArray();
			if (branches.Length == 0)
			{
				return true;
			}
			if (!askUser)
			{
				return false;
			}
			string message = branches.Length == 1 ? UIContent.ConfirmationGetBranchDecisionSingle
				: string.Format(UIContent.ConfirmationGetBranchDecisionMultiple, branches.Length);
			return BusinessObjectManager.Instance.GetConfirmationFromUser(null, message, branches[0], false, false);
		}

		/// <summary>A new filter that passes the objects quotes can be asked for.</summary>
		public Filter QuoteableFilter
		{
			get
			{
				Filter filter = new Filter();
				filter.AddCondition("IsQuoteable", Condition.OperatorType.Equal, true);
				return filter;
			}
		}

		/// <summary>A new filter that passes the quote groups; every quote group can hold these objects.</summary>
		public Filter QuoteGroupFilter
		{
			get { return new Filter(); }
		}

		/// <summary>Keeps the job's detail costs up to date as its cost items and employments change.</summary>
		public override void PostJobLoaded(Job job)
		{
			AddBusinessObjectsChangedEventHandler(job, HandleCostItemsChanged);
			EmploymentFactory.GetFactory().AddBusinessObjectsChangedEventHandler(job, HandleEmploymentsChanged);
			base.PostJobLoaded(job);
		}

		/// <summary>
		/// An item's new quantity divides its detail cost anew; an item made, deleted or costed anew
		/// changes the detail cost of its superior.
		/// </summary>
		private void HandleCostItemsChanged(BusinessObjectsChangedEventArgs e)
		{
			foreach (CostItem costItem in e.GetAffectedBusinessObjects(new[] { "Quantity" }, c => !c.IsDeleted))
			{
				costItem.CalculateDetailUnitCost();
			}
			foreach (CostItem costItem in e.GetAffectedBusinessObjects(new[] { "Quantity", "TotalCost", "PlugUnitCost", "QuotedTotal", "CostSourceUID", "ParentUID" }, null))
			{
				CostItem parent = costItem.Parent;
				if (parent != null)
				{
					parent.CalculateDetailUnitCost();
				}
			}
		}

		/// <summary>An employment made, deleted or costed anew changes the detail cost of the item that employs it.</summary>
		private void HandleEmploymentsChanged(BusinessObjectsChangedEventArgs e)
		{
			foreach (Employment employment in e.GetAffectedBusinessObjects(new[] { "Quantity", "UnitCost", "CostItemUID" }, null))
			{
				CostItem costItem = employment.CostItem;
				if (costItem != null)
				{
					costItem.CalculateDetailUnitCost();
				}
			}
		}

		/// <summary>Brings back each item with the subordinates kept with it; an item kept twice (selected with its superior) comes back once.</summary>
		protected override void RestoreDeletedObjects(ArrayList undeleteInfos)
		{
			using (new BatchHelper(((UndeleteInfo)undeleteInfos[0]).Job, this))
			{
				foreach (UndeleteInfo info in undeleteInfos.Cast<UndeleteInfo>().SelectMany(i => new[] { i }.Concat(i.ChildUndeleteInfos)))
				{
					BusinessObject costItem = CreateExistingBusinessObject(info.Job, info.ColumnValues);
					if (GetBusinessObject(info.Job, costItem.UID) == null)
					{
						RestoreDeletedObjectCore(costItem, info, true);
					}
				}
			}
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new CostItem(job, columnValues, this);
		}

		/// <summary>
		/// A new item (the register's new item row, Edit > New) goes under the job item with the next CBS code, as the API puts
		/// an item sent without a parent or a code.
		/// </summary>
		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			CostItem root = GetRootCostItem(job);
			return root != null ? CreateSubordinate(root) : CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
		}

		private class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;

			public CreateCommand(Job job)
			{
				mJob = job;
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new CostItem(mJob, (CostItemFactory)factory);
			}
		}
	}
}
