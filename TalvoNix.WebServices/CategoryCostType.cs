namespace TalvoNix.WebServices
{
	/// <summary>Whether an adjustment is an amount or a rate.</summary>
	public enum CategoryCostType
	{
		Amount,
		Rate,
	}
}
