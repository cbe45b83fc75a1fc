namespace TalvoNix.JobServices
{
	/// <summary>Which form of a view-dependent value is asked for.</summary>
	public enum ViewDependentValueType
	{
		DefaultValue,
		Cost,
		Extended,
		ReportingUnits,
		LocalDefinition,
		Absolute,
		Reference,
		ConvertValueToPrimaryUOM,
		Internal,
	}
}
