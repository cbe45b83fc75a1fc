using System.Runtime.Serialization;

namespace TalvoNix.WebServices
{
	/// <summary>The cost curves of a resource.</summary>
	[DataContract]
	public enum CostCurve
	{
		// No fixed set of names stands anywhere: each job keeps its own.
	}
}
