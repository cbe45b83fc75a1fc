using System.Runtime.Serialization;

namespace TalvoNix.WebServices
{
	/// <summary>The measurement systems of the units of measure.</summary>
	[DataContract]
	public enum MeasureSystem
	{
		[EnumMember]
		English,
		[EnumMember]
		Metric,
		[EnumMember]
		Both,
	}
}
