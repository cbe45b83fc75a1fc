namespace TalvoNix.WebServices
{
	/// <summary>A tracking item: its planned, actual and forecast costs and profits, and how it is forecast.</summary>
	public class TrackingItemData : DataContractObject
	{
		/// <summary>
		/// Both cost sets are references and may be null.
		/// </summary>
		public Costs CurrentBudgetCosts { get; set; }

		public Costs ForecastCosts { get; set; }

		/// <summary>
		/// The forecast method flags are separate bools. Nothing here keeps exactly one of them
		/// true, so don't assume that when reading them.
		/// </summary>
		public bool ForecastMethodIsPlanned { get; set; }

		public bool ForecastMethodIsAverage { get; set; }

		public bool ForecastMethodIsMostRecent { get; set; }

		public bool ForecastMethodIsPlug { get; set; }

		public bool ForecastMethodIsCurrentBudget { get; set; }

		public bool ForecastMethodIsSubordinates { get; set; }

		public bool ForecastMethodIsNone { get; set; }

		/// <summary>
		/// All amounts below are non-nullable doubles, so each always carries a value, and one not
		/// set reads as 0.
		/// </summary>
		public double CurrentBudgetTotalCost { get; set; }

		public double CurrentBudgetUnitCost { get; set; }

		public double TotalCostActual { get; set; }

		public double TotalCostForecast { get; set; }

		public double TotalCostForecastVariance { get; set; }

		public double TotalCostPlanned { get; set; }

		public double TotalCostPlannedToDate { get; set; }

		public double TotalCostRemaining { get; set; }

		public double TotalCostVariance { get; set; }

		public double TotalProfitActual { get; set; }

		public double TotalProfitForecast { get; set; }

		public double TotalProfitForecastVariance { get; set; }

		public double TotalProfitPlanned { get; set; }

		public double TotalProfitPlannedToDate { get; set; }

		public double TotalProfitRemaining { get; set; }

		public double TotalProfitVariance { get; set; }

		public double UnitCostActual { get; set; }

		public double UnitCostForecast { get; set; }

		public double UnitCostForecastVariance { get; set; }

		public double UnitCostPlanned { get; set; }

		public double UnitCostPlannedToDate { get; set; }

		public double UnitCostRemaining { get; set; }

		public double UnitCostVariance { get; set; }

		public double UnitProfitActual { get; set; }

		public double UnitProfitPlanned { get; set; }

		public double UnitProfitPlannedToDate { get; set; }

		public double UnitProfitRemaining { get; set; }

		public double UnitProfitVariance { get; set; }
	}
}
