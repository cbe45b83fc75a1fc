using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	public partial class Employment
	{
		/// <summary>The employment's total cost (stored): its unit cost for its quantity.</summary>
		public double TotalCost
		{
			get { return GetGoodValue(UnitCost.StoredValue * Quantity.StoredValue); }
		}
	}
}
