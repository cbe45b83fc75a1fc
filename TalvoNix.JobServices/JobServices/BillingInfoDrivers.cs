namespace TalvoNix.JobServices
{
	/// <summary>What a resource scale's billing is worked out from.</summary>
	public enum BillingInfoDrivers
	{
		/// <summary>Not given.</summary>
		None,
		/// <summary>The job's billing markup for the resource's kind.</summary>
		Default,
		/// <summary>A rate per unit.</summary>
		BillingRate,
		/// <summary>An amount added to the unit cost.</summary>
		Markup,
		/// <summary>A percent added to the unit cost.</summary>
		MarkupPercent,
	}
}
