using System.Runtime.Serialization;

namespace TalvoNix.WebServices
{
	/// <summary>The cost drivers of a resource.</summary>
	[DataContract]
	public enum CostDriver
	{
		// No fixed set of names stands anywhere: each job keeps its own.
	}
}
