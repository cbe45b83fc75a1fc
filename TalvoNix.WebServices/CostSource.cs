using System.Runtime.Serialization;

namespace TalvoNix.WebServices
{
	/// <summary>Where a cost item's unit cost comes from.</summary>
	[DataContract]
	public enum CostSource
	{
		[EnumMember(Value = "Plug")]
		Plugged,
		[EnumMember]
		Detail,
		[EnumMember]
		Quote,
	}
}
