/*
 * Describes the XML shape of an employment record for the API. Scalar fields are mapped through
 * XmlPropertyMapping, and links to related records are mapped to UID column names through
 * HDRefColumn. The nested EmployedObject and PayRules values are flagged for custom parsing.
 * EmployedObject holds an assembly reference, a resource reference and an Ad-Hoc string side by
 * side. EmploymentRef adds nothing to BusinessObjectRef and serves as the typed reference for
 * EmploymentData.
 */
using TalvoNix.DataAccess;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.PayItemServices;
using TalvoNix.QuoteServices;
using TalvoNix.ResourceServices;
using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.TimesheetServices;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// Serialized under the name Employment rather than the class name.
	/// </summary>
	[System.Xml.Serialization.XmlType("Employment")]
	public class EmploymentData : BusinessObjectData<EmploymentRef>
	{
		#region Properties
		[XmlPropertyMapping]
		public string Code { get; set; }
		[XmlPropertyMapping]
		public int? RowNumber { get; set; }
		[XmlPropertyMapping]
		public string Description { get; set; }
		[XmlPropertyMapping]
		public double? QuantityLessWaste { get; set; }
		[XmlPropertyMapping]
		public double? WastePercent { get; set; }
		[XmlPropertyMapping]
		public double? ProductivityFactor { get; set; }
		[XmlPropertyMapping]
		public double? Quantity { get; set; }
		[XmlPropertyMapping]
		public string CostDriver { get; set; }
		[XmlPropertyMapping]
		public string CostCurve { get; set; }
		[XmlPropertyMapping]
		public double? ActualWorkHours { get; set; }
		/// <summary>
		/// Each HDRefColumn names the UID column that its reference corresponds to, so the three
		/// user tags use separate columns.
		/// </summary>
		[HDRefColumn("CostItemUID")]
		public CostItemRef CostItemRef { get; set; }
		[HDRefColumn("UnitOfMeasureUID")]
		public UnitOfMeasureRef UnitOfMeasureRef { get; set; }
		[HDRefColumn("CurrencyUID")]
		public CurrencyRef CurrencyRef { get; set; }
		[HDRefColumn("UserTag1UID")]
		public UserTagRef UserTag1Ref { get; set; }
		[HDRefColumn("UserTag2UID")]
		public UserTagRef UserTag2Ref { get; set; }
		[HDRefColumn("UserTag3UID")]
		public UserTagRef UserTag3Ref { get; set; }
		[HDRefColumn("AccountUID")]
		public AccountRef AccountRef { get; set; }
		/// <summary>
		/// Unlike the properties around it, Costs carries no mapping attribute.
		/// </summary>
		public CostList Costs { get; set; }
		/// <summary>
		/// UseCustomParsing marks this nested object, and PayRules below, as handled apart from the
		/// plain value mappings.
		/// </summary>
		[XmlPropertyMapping(UseCustomParsing = true)]
		public EmployedObject EmployedObject {get;set;}
		[XmlPropertyMapping(UseCustomParsing = true)]
		public PayRules PayRules { get; set; }
		[XmlPropertyMapping]
		public string UserDefined1 { get; set; }
		[XmlPropertyMapping]
		public string UserDefined2 { get; set; }
		[XmlPropertyMapping]
		public string UserDefined3 { get; set; }
		[XmlPropertyMapping]
		public string UserDefined4 { get; set; }
		[XmlPropertyMapping]
		public string UserDefined5 { get; set; }
		#endregion
	}

	public class EmployedObject
	{
		[HDRefColumn("ResourceAssemblyUID")]
		public ResourceAssemblyRef AssemblyRef { get; set; }
		[HDRefColumn("ResourceUID")]
		public ResourceRef ResourceRef { get; set; }
		/// <summary>
		/// The XML element is named Ad-Hoc, which cannot be a C# identifier, so the property name
		/// differs from it.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Ad-Hoc")]
		public string AdHoc { get; set; }
	}

	public class EmploymentRef : BusinessObjectRef
	{

	} // End class
}
