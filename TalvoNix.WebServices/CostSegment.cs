using System.Runtime.Serialization;

namespace TalvoNix.WebServices
{
	/// <summary>The cost segments a cost item can be assigned to.</summary>
	[DataContract]
	public enum CostSegment
	{
		// No fixed set of names stands anywhere: each job keeps its own.
	}
}
