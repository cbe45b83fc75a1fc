namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// Adds no members; it only gives references to resources their own type.
	/// </summary>
	public class ResourceRef : BusinessObjectRef
	{
	}
}
