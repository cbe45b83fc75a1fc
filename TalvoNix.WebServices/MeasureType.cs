using System.Runtime.Serialization;

namespace TalvoNix.WebServices
{
	/// <summary>The measurement types of the units of measure.</summary>
	[DataContract]
	public enum MeasureType
	{
		[EnumMember]
		Unit,
		[EnumMember]
		Length,
		[EnumMember]
		Area,
		[EnumMember]
		Volume,
		[EnumMember]
		Weight,
		[EnumMember]
		Time,
	}
}
