using System.Collections.Generic;

namespace TalvoNix.WebServices
{
	/// <summary>An account's use in the job: its budgets and man hours, for the account and for its node of the tree.</summary>
	public class AccountUtilizationData : DataContractObject
	{
		public string AccountCode { get; set; }

		public string HiddenSort { get; set; }

		/// <summary>
		/// Parent, child and sibling links are held as references, not objects. Siblings are linked
		/// both ways, so reordering means updating both neighbours.
		/// </summary>
		public ObjectReference ParentAccountUtilizationRef { get; set; }

		public List<ObjectReference> ChildAccountUtilizationRefs { get; set; }

		public ObjectReference PreviousSiblingRef { get; set; }

		public ObjectReference NextSiblingRef { get; set; }

		public Costs OriginalBudgetCosts { get; set; }

		public Costs CurrentBudgetCosts { get; set; }

		/// <summary>
		/// The Node members hold the figures for the account's node of the tree; the others hold
		/// the figures for the account itself.
		/// </summary>
		public Costs NodeOriginalBudgetCosts { get; set; }

		public Costs NodeCurrentBudgetCosts { get; set; }

		public Costs NodeCurrentEstimateCosts { get; set; }

		public double ManHoursSummary { get; set; }

		public double ManHoursSummaryWithMaintenance { get; set; }

		public double NodeManHoursSummary { get; set; }

		public double NodeManHoursSummaryWithMaintenance { get; set; }

		public double NodeCurrentBudgetManHours { get; set; }

		public double NodeOriginalBudgetManHours { get; set; }
	}
}
