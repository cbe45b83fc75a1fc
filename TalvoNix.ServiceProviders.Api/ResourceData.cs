using System.Collections.Generic;
using System.Xml.Serialization;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// Serialized as the "Resource" element. ResourceType names the kind of resource ("Labor",
	/// "Misc", "Installed Material", ...); the lookups QuoteGroup, ResourceFile, WageZone,
	/// OrgCategory and GeographicArea are given by description and made when missing. Null means
	/// "not supplied".
	/// </summary>
	[XmlType("Resource")]
	public class ResourceData : BusinessObjectData<ResourceRef>
	{
		public ResourceData()
		{
			Scales = new List<ScaleData>();
		}

		[XmlPropertyMapping]
		public string Code { get; set; }

		[XmlPropertyMapping]
		public string Description { get; set; }

		[XmlPropertyMapping]
		public string ResourceType { get; set; }

		[HDRefColumn("UnitOfMeasureUID")]
		public UnitOfMeasureRef UnitOfMeasureRef { get; set; }

		[HDRefColumn("CurrencyUID")]
		public CurrencyRef CurrencyRef { get; set; }

		[HDRefColumn("AccountUID")]
		public AccountRef AccountRef { get; set; }

		[HDRefColumn("Tag1UID")]
		public UserTagRef UserTag1Ref { get; set; }

		[HDRefColumn("Tag2UID")]
		public UserTagRef UserTag2Ref { get; set; }

		[HDRefColumn("Tag3UID")]
		public UserTagRef UserTag3Ref { get; set; }

		/// <summary>The default quantity, in the view's units.</summary>
		[XmlPropertyMapping(TalvoNixName = "DefaultQuantity")]
		public double? Quantity { get; set; }

		[XmlPropertyMapping]
		public double? WastePercent { get; set; }

		[XmlPropertyMapping]
		public double? ProductivityFactor { get; set; }

		[XmlPropertyMapping]
		public string CostCurve { get; set; }

		[XmlPropertyMapping]
		public string CostDriver { get; set; }

		[XmlPropertyMapping]
		public double? SalesTaxRate { get; set; }

		/// <summary>Required whenever SalesTaxRate is given.</summary>
		[XmlPropertyMapping(TalvoNixName = "IsTaxStandard")]
		public bool? UseStandardTax { get; set; }

		[XmlPropertyMapping(UseCustomParsing = true)]
		public NonHourlyPeriod NonHourlyPeriod { get; set; }

		[XmlPropertyMapping(UseCustomParsing = true)]
		public FuelConsumption FuelConsumption { get; set; }

		[XmlPropertyMapping(TalvoNixName = "MinorityGoalAllowance")]
		public double? MinorityPercent { get; set; }

		[XmlPropertyMapping]
		public string QuoteGroup { get; set; }

		[XmlPropertyMapping]
		public string ResourceFile { get; set; }

		[XmlPropertyMapping]
		public string WageZone { get; set; }

		[XmlPropertyMapping]
		public string OrgCategory { get; set; }

		[XmlPropertyMapping]
		public string GeographicArea { get; set; }

		[XmlPropertyMapping(TalvoNixName = "UserField1")]
		public string UserDefined1 { get; set; }

		[XmlPropertyMapping(TalvoNixName = "UserField2")]
		public string UserDefined2 { get; set; }

		[XmlPropertyMapping(TalvoNixName = "UserField3")]
		public string UserDefined3 { get; set; }

		[XmlPropertyMapping(TalvoNixName = "UserField4")]
		public string UserDefined4 { get; set; }

		[XmlPropertyMapping(TalvoNixName = "UserField5")]
		public string UserDefined5 { get; set; }

		[XmlPropertyMapping(TalvoNixName = "UserField6")]
		public string UserDefined6 { get; set; }

		[XmlPropertyMapping(TalvoNixName = "UserField7")]
		public string UserDefined7 { get; set; }

		[XmlPropertyMapping(TalvoNixName = "UserField8")]
		public string UserDefined8 { get; set; }

		[XmlPropertyMapping(TalvoNixName = "UserField9")]
		public string UserDefined9 { get; set; }

		[XmlPropertyMapping(TalvoNixName = "UserField10")]
		public string UserDefined10 { get; set; }

		[XmlPropertyMapping]
		public string SourceJobCode { get; set; }

		/// <summary>The data source a provider adds; it is kept as the source system's name.</summary>
		[XmlPropertyMapping(TalvoNixName = "SourceSystemName")]
		public string DataSource { get; set; }

		[XmlPropertyMapping]
		public string SourceSystemName { get; set; }

		[XmlPropertyMapping]
		public string SourceSystemID { get; set; }

		[XmlPropertyMapping]
		public string Notes { get; set; }

		[XmlPropertyMapping(TalvoNixName = "IsUsingWageScaleFactors")]
		public bool? UseWageFactors { get; set; }

		/// <summary>The scales' costs, wage factors and billing, by Index from 1.</summary>
		public List<ScaleData> Scales { get; set; }

		/// <summary>The type code of ResourceType, 0 when none is given.</summary>
		public int GetResourceType()
		{
			return GetResourceType(ResourceType);
		}

		/// <summary>The type code of a resource type's name ("Labor" is 1), 0 for a name that is no type.</summary>
		public static int GetResourceType(string resourceType)
		{
			return Resource.ParseResourceType(resourceType);
		}
	}

	/// <summary>How an equipment resource is charged when it is not charged by the hour.</summary>
	public class NonHourlyPeriod
	{
		private bool mEnabled;

		[XmlPropertyMapping(TalvoNixName = "IsNonHourlyPeriodEnabled")]
		public bool Enabled
		{
			get { return mEnabled; }
			set
			{
				mEnabled = value;
				EnabledPropertyIsSet = true;
			}
		}

		/// <summary>Whether the request gave Enabled, which tells a false given from one left out.</summary>
		[XmlIgnore]
		public bool EnabledPropertyIsSet { get; private set; }

		[XmlPropertyMapping]
		public string PeriodType { get; set; }

		[XmlPropertyMapping]
		public double? HoursPerPeriod { get; set; }

		[XmlPropertyMapping]
		public double? AmountPerPeriod { get; set; }
	}

	/// <summary>The fuel an equipment resource burns, and how much of it an hour.</summary>
	public class FuelConsumption
	{
		[HDRefColumn("FuelCostUID")]
		public FuelRef FuelRef { get; set; }

		[XmlPropertyMapping(TalvoNixName = "FuelConsumption")]
		public double? Consumption { get; set; }
	}
}
