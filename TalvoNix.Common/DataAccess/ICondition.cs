namespace TalvoNix.DataAccess
{
	/// <summary>
	/// An entry of a <see cref="Filter"/>: a single <see cref="Condition"/> or a nested filter.
	/// </summary>
	public interface ICondition
	{
		/// <summary>How the entry joins the entries before it; ignored on the first entry.</summary>
		Condition.BooleanType BooleanOp { get; set; }
	}
}
