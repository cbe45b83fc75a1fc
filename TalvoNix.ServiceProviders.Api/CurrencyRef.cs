namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// Adds no members; it only gives references to currencies their own type.
	/// </summary>
	public class CurrencyRef : BusinessObjectRef
	{
	}
}
