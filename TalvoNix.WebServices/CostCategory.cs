using System.Runtime.Serialization;

namespace TalvoNix.WebServices
{
	/// <summary>The cost categories, under the names the cost category manager gives them.</summary>
	[DataContract]
	public enum CostCategory
	{
		/// <summary>
		/// The EnumMember values, not the member names, are what is written and read. Changing one
		/// breaks data written under the old name.
		/// </summary>
		[EnumMember(Value = "Total")]
		Total,
		[EnumMember(Value = "Labor")]
		Labor,
		[EnumMember(Value = "Owned Equipment")]
		OwnedEquipment,
		[EnumMember(Value = "OE Ownership")]
		OEOwnership,
		[EnumMember(Value = "OE Operation")]
		OEOperation,
		[EnumMember(Value = "OE Fuel")]
		OEFuel,
		[EnumMember(Value = "Rented Equipment")]
		RentedEquipment,
		[EnumMember(Value = "RE Rental")]
		RERental,
		[EnumMember(Value = "RE Operation")]
		REOperation,
		[EnumMember(Value = "RE Fuel")]
		REFuel,
		[EnumMember(Value = "Materials")]
		Materials,
		[EnumMember(Value = "Supplies")]
		Supplies,
		[EnumMember(Value = "Installed Equipment")]
		InstalledEquipment,
		[EnumMember(Value = "Subcontract")]
		Subcontract,
	}
}
