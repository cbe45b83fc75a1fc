namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// Adds no members; it only gives references to assembly members their own type.
	/// </summary>
	public class ResourceAssemblyMemberRef : BusinessObjectRef
	{
	}
}
