using System.Runtime.Serialization;

namespace TalvoNix.WebServices
{
	/// <summary>The kinds of resource, in the order of their stored numbers (1 is the first).</summary>
	[DataContract]
	public enum ResourceType
	{
		[EnumMember]
		Labor,
		[EnumMember]
		Misc,
		[EnumMember(Value = "Installed Material")]
		InstalledMaterial,
		[EnumMember(Value = "Installed Equipment")]
		InstalledEquipment,
		[EnumMember]
		Supply,
		[EnumMember]
		Subcontract,
		[EnumMember]
		Unique,
		[EnumMember(Value = "Owned Equipment")]
		OwnedEquipment,
		[EnumMember(Value = "Rented Equipment")]
		RentedEquipment,
	}
}
