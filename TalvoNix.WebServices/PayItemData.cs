using TalvoNix.WebServices.DataContracts;

namespace TalvoNix.WebServices
{
	/// <summary>A pay item: its prices, costs and profits, its quantity variance and payment method.</summary>
	public class PayItemData : DataContractObject
	{
		/// <summary>
		/// Every member is a non-nullable value, so all are always present, and an amount not set
		/// reads as 0.
		/// </summary>
		public PaymentMethod PaymentMethod { get; set; }

		public double QuantityVariance { get; set; }

		public double QuantityVariancePercentage { get; set; }

		public string QuantityVarianceGroup { get; set; }

		/// <summary>
		/// Nothing here keeps AlertPriceMin at or below AlertPriceMax.
		/// </summary>
		public double AlertPriceMax { get; set; }

		public double AlertPriceMin { get; set; }

		/// <summary>
		/// Nothing here ties the assigned amounts to the unassigned ones or to DirectCost.
		/// </summary>
		public double AssignedDirectCost { get; set; }

		public double AssignedDirectUnitCost { get; set; }

		public double AssignedEarningsAmount { get; set; }

		public double BalancedBusinessOverhead { get; set; }

		public double BalancedDirectProfit { get; set; }

		public double BalancedIndirectProfit { get; set; }

		public double BalancedJobOverhead { get; set; }

		public double BalancedProfit { get; set; }

		public double BalancedTotalPrice { get; set; }

		public double BalancedUnitPrice { get; set; }

		public double BalancedUnitProfit { get; set; }

		public double CalculatedBalancedPrice { get; set; }

		public double CalculatedUnitPrice { get; set; }

		public double CurrentDirectProfit { get; set; }

		public double CurrentIndirectProfit { get; set; }

		public double CurrentProfit { get; set; }

		public double CurrentUnitProfit { get; set; }

		public double DirectCost { get; set; }

		public double DirectUnitCost { get; set; }

		public double IndirectCost { get; set; }

		public double IndirectUnitCost { get; set; }

		public double RunningSubtotalAmount { get; set; }

		public double SubtotalAmount { get; set; }

		public double TotalCost { get; set; }

		public double TotalPrice { get; set; }

		public double TotalPriceVariance { get; set; }

		public double UnassignedDirectCost { get; set; }

		public double UnassignedDirectUnitCost { get; set; }

		public double UnassignedEarningsAmount { get; set; }

		public double UnitBusinessOverhead { get; set; }

		public double UnitCost { get; set; }

		public double UnitJobOverhead { get; set; }

		public double UnitPrice { get; set; }

		public double UnitPriceVariance { get; set; }
	}
}
