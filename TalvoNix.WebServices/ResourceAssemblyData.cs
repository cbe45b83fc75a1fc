namespace TalvoNix.WebServices
{
	/// <summary>An assembly of resources.</summary>
	public class ResourceAssemblyData : DataContractObject
	{
	}
}
