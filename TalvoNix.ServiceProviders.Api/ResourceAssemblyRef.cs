namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// Adds no members; it only gives references to assemblies their own type.
	/// </summary>
	public class ResourceAssemblyRef : BusinessObjectRef
	{
	}
}
