using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>
	/// A resource's kind, quantities, pay and fuel, the lookups it is grouped by, and its unit
	/// costs and billing by scale: a labor resource has three scales (regular, overtime, double
	/// time), the others one.
	/// </summary>
	public partial class Resource
	{
		public const int LABOR = 1;
		public const int MISC = 2;
		public const int INSTALLED_MATERIAL = 3;
		public const int INSTALLED_EQUIPMENT = 4;
		public const int SUPPLY = 5;
		public const int SUBCONTRACT = 6;
		public const int UNIQUE = 7;
		public const int OWNED_EQUIPMENT = 8;
		public const int RENTED_EQUIPMENT = 9;

		private static readonly Dictionary<int, string> mResourceTypeNames = new Dictionary<int, string>
		{
			{ LABOR, "Labor" },
			{ MISC, "Misc" },
			{ INSTALLED_MATERIAL, "Installed Material" },
			{ INSTALLED_EQUIPMENT, "Installed Equipment" },
			{ SUPPLY, "Supply" },
			{ SUBCONTRACT, "Subcontract" },
			{ UNIQUE, "Unique" },
			{ OWNED_EQUIPMENT, "Owned Equipment" },
			{ RENTED_EQUIPMENT, "Rented Equipment" },
		};

		/// <summary>The ids the cost breakdown of a resource's time goes by: labor 1, owned equipment 2, rented equipment 7.</summary>
		private static readonly Dictionary<int, int> mResourceTypeIDs = new Dictionary<int, int>
		{
			{ LABOR, 1 },
			{ OWNED_EQUIPMENT, 2 },
			{ INSTALLED_MATERIAL, 3 },
			{ INSTALLED_EQUIPMENT, 4 },
			{ SUPPLY, 5 },
			{ SUBCONTRACT, 6 },
			{ RENTED_EQUIPMENT, 7 },
			{ MISC, 8 },
			{ UNIQUE, 9 },
		};

		/// <summary>The kind of resource (LABOR, MISC, ...), fixed when it is made.</summary>
		[DatabaseColumn("ResourceType", SqlDbType.Int, 4, IsReadOnly = true)]
		public int ResourceType
		{
			get { return GetColumnInt("ResourceType"); }
			set { SetColumnValueDirect("ResourceType", value); }
		}

		/// <summary>The quantity a cost item employs, unless it says otherwise.</summary>
		[DatabaseColumn("DefaultQuantity", SqlDbType.Float, 8)]
		public Quantity DefaultQuantity
		{
			get { return GetColumnQuantity("DefaultQuantity"); }
			set { SetColumnValueDirect("DefaultQuantity", value); }
		}

		[DatabaseColumn("WastePercent", SqlDbType.Float, 8)]
		public double WastePercent
		{
			get { return GetColumnDouble("WastePercent"); }
			set { SetColumnValueDirect("WastePercent", value); }
		}

		[DatabaseColumn("ProductivityFactor", SqlDbType.Float, 8)]
		public double ProductivityFactor
		{
			get { return GetColumnDouble("ProductivityFactor"); }
			set { SetColumnValueDirect("ProductivityFactor", value); }
		}

		[DatabaseColumn("CostCurveUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.CostCurveFactory")]
		public Guid CostCurveUID
		{
			get { return GetColumnGuid("CostCurveUID"); }
			set { SetColumnValueDirect("CostCurveUID", value); }
		}

		[DatabaseColumn("CostDriverUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.CostDriverFactory")]
		public Guid CostDriverUID
		{
			get { return GetColumnGuid("CostDriverUID"); }
			set { SetColumnValueDirect("CostDriverUID", value); }
		}

		/// <summary>Whether the sales tax rate is the job's standard tax.</summary>
		[DatabaseColumn("IsTaxStandard", SqlDbType.Bit, 1)]
		public bool IsTaxStandard
		{
			get { return GetColumnBool("IsTaxStandard"); }
			set { SetColumnValueDirect("IsTaxStandard", value); }
		}

		/// <summary>Whether the equipment is charged by a period (a day, a week) rather than by the hour.</summary>
		[DatabaseColumn("IsNonHourlyPeriodEnabled", SqlDbType.Bit, 1)]
		public bool IsNonHourlyPeriodEnabled
		{
			get { return GetColumnBool("IsNonHourlyPeriodEnabled"); }
			set { SetColumnValueDirect("IsNonHourlyPeriodEnabled", value); }
		}

		[DatabaseColumn("PeriodType", SqlDbType.NVarChar, 50)]
		public string PeriodType
		{
			get { return GetColumnString("PeriodType"); }
			set { SetColumnValueDirect("PeriodType", value); }
		}

		[DatabaseColumn("HoursPerPeriod", SqlDbType.Float, 8)]
		public double HoursPerPeriod
		{
			get { return GetColumnDouble("HoursPerPeriod"); }
			set { SetColumnValueDirect("HoursPerPeriod", value); }
		}

		[DatabaseColumn("AmountPerPeriod", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double AmountPerPeriod
		{
			get { return GetColumnDouble("AmountPerPeriod"); }
			set { SetColumnValueDirect("AmountPerPeriod", value); }
		}

		[DatabaseColumn("FuelCostUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.FuelCostFactory")]
		public Guid FuelCostUID
		{
			get { return GetColumnGuid("FuelCostUID"); }
			set { SetColumnValueDirect("FuelCostUID", value); }
		}

		/// <summary>The fuel the equipment burns an hour.</summary>
		[DatabaseColumn("FuelConsumption", SqlDbType.Float, 8)]
		public Quantity FuelConsumption
		{
			get { return GetColumnQuantity("FuelConsumption"); }
			set { SetColumnValueDirect("FuelConsumption", value); }
		}

		/// <summary>The part of the resource's cost that counts toward the minority goals, in percent.</summary>
		[DatabaseColumn("MinorityGoalAllowance", SqlDbType.Float, 8)]
		public double MinorityGoalAllowance
		{
			get { return GetColumnDouble("MinorityGoalAllowance"); }
			set { SetColumnValueDirect("MinorityGoalAllowance", value); }
		}

		[DatabaseColumn("AccountUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.AccountFactory")]
		public Guid AccountUID
		{
			get { return GetColumnGuid("AccountUID"); }
			set { SetColumnValueDirect("AccountUID", value); }
		}

		[DatabaseColumn("Tag1UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid Tag1UID
		{
			get { return GetColumnGuid("Tag1UID"); }
			set { SetColumnValueDirect("Tag1UID", value); }
		}

		[DatabaseColumn("Tag2UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid Tag2UID
		{
			get { return GetColumnGuid("Tag2UID"); }
			set { SetColumnValueDirect("Tag2UID", value); }
		}

		[DatabaseColumn("Tag3UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid Tag3UID
		{
			get { return GetColumnGuid("Tag3UID"); }
			set { SetColumnValueDirect("Tag3UID", value); }
		}

		[DatabaseColumn("ResourceFileUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ResourceFileFactory")]
		public Guid ResourceFileUID
		{
			get { return GetColumnGuid("ResourceFileUID"); }
			set { SetColumnValueDirect("ResourceFileUID", value); }
		}

		[DatabaseColumn("WageZoneUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.WageZoneFactory")]
		public Guid WageZoneUID
		{
			get { return GetColumnGuid("WageZoneUID"); }
			set { SetColumnValueDirect("WageZoneUID", value); }
		}

		[DatabaseColumn("OrganizationalCategoryUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.OrganizationalCategoryFactory")]
		public Guid OrganizationalCategoryUID
		{
			get { return GetColumnGuid("OrganizationalCategoryUID"); }
			set { SetColumnValueDirect("OrganizationalCategoryUID", value); }
		}

		[DatabaseColumn("GeographicAreaUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.GeographicAreaFactory")]
		public Guid GeographicAreaUID
		{
			get { return GetColumnGuid("GeographicAreaUID"); }
			set { SetColumnValueDirect("GeographicAreaUID", value); }
		}

		[DatabaseColumn("UserField1", SqlDbType.NVarChar, 255)]
		public string UserField1
		{
			get { return GetColumnString("UserField1"); }
			set { SetColumnValueDirect("UserField1", value); }
		}

		[DatabaseColumn("UserField2", SqlDbType.NVarChar, 255)]
		public string UserField2
		{
			get { return GetColumnString("UserField2"); }
			set { SetColumnValueDirect("UserField2", value); }
		}

		[DatabaseColumn("UserField3", SqlDbType.NVarChar, 255)]
		public string UserField3
		{
			get { return GetColumnString("UserField3"); }
			set { SetColumnValueDirect("UserField3", value); }
		}

		[DatabaseColumn("UserField4", SqlDbType.NVarChar, 255)]
		public string UserField4
		{
			get { return GetColumnString("UserField4"); }
			set { SetColumnValueDirect("UserField4", value); }
		}

		[DatabaseColumn("UserField5", SqlDbType.NVarChar, 255)]
		public string UserField5
		{
			get { return GetColumnString("UserField5"); }
			set { SetColumnValueDirect("UserField5", value); }
		}

		[DatabaseColumn("UserField6", SqlDbType.NVarChar, 255)]
		public string UserField6
		{
			get { return GetColumnString("UserField6"); }
			set { SetColumnValueDirect("UserField6", value); }
		}

		[DatabaseColumn("UserField7", SqlDbType.NVarChar, 255)]
		public string UserField7
		{
			get { return GetColumnString("UserField7"); }
			set { SetColumnValueDirect("UserField7", value); }
		}

		[DatabaseColumn("UserField8", SqlDbType.NVarChar, 255)]
		public string UserField8
		{
			get { return GetColumnString("UserField8"); }
			set { SetColumnValueDirect("UserField8", value); }
		}

		[DatabaseColumn("UserField9", SqlDbType.NVarChar, 255)]
		public string UserField9
		{
			get { return GetColumnString("UserField9"); }
			set { SetColumnValueDirect("UserField9", value); }
		}

		[DatabaseColumn("UserField10", SqlDbType.NVarChar, 255)]
		public string UserField10
		{
			get { return GetColumnString("UserField10"); }
			set { SetColumnValueDirect("UserField10", value); }
		}

		/// <summary>The job the resource was taken from.</summary>
		[DatabaseColumn("SourceJobCode", SqlDbType.NVarChar, 50)]
		public string SourceJobCode
		{
			get { return GetColumnString("SourceJobCode"); }
			set { SetColumnValueDirect("SourceJobCode", value); }
		}

		/// <summary>The system (data source) the resource came from.</summary>
		[DatabaseColumn("SourceSystemName", SqlDbType.NVarChar, 100)]
		public string SourceSystemName
		{
			get { return GetColumnString("SourceSystemName"); }
			set { SetColumnValueDirect("SourceSystemName", value); }
		}

		/// <summary>The resource's id in that system.</summary>
		[DatabaseColumn("SourceSystemID", SqlDbType.NVarChar, 100)]
		public string SourceSystemID
		{
			get { return GetColumnString("SourceSystemID"); }
			set { SetColumnValueDirect("SourceSystemID", value); }
		}

		[DatabaseColumn("Notes", SqlDbType.NText, 0, UseMemoEditor = true)]
		public string Notes
		{
			get { return GetColumnString("Notes"); }
			set { SetColumnValueDirect("Notes", value); }
		}

		/// <summary>Whether the overtime scales are worked out from scale 1 by their wage factors.</summary>
		[DatabaseColumn("IsUsingWageScaleFactors", SqlDbType.Bit, 1)]
		public bool IsUsingWageScaleFactors
		{
			get { return GetColumnBool("IsUsingWageScaleFactors"); }
			set { SetColumnValueDirect("IsUsingWageScaleFactors", value); }
		}

		[DatabaseColumn("WageScale2Factor", SqlDbType.Float, 8)]
		public double WageScale2Factor
		{
			get { return GetColumnDouble("WageScale2Factor"); }
			set { SetColumnValueDirect("WageScale2Factor", value); }
		}

		[DatabaseColumn("WageScale3Factor", SqlDbType.Float, 8)]
		public double WageScale3Factor
		{
			get { return GetColumnDouble("WageScale3Factor"); }
			set { SetColumnValueDirect("WageScale3Factor", value); }
		}

		[DatabaseColumn("ChargeRate2", SqlDbType.Float, 8)]
		public UnitQuantity ChargeRate2
		{
			get { return GetColumnUnitQuantity("ChargeRate2"); }
			set { SetColumnValueDirect("ChargeRate2", value); }
		}

		[DatabaseColumn("ChargeRate3", SqlDbType.Float, 8)]
		public UnitQuantity ChargeRate3
		{
			get { return GetColumnUnitQuantity("ChargeRate3"); }
			set { SetColumnValueDirect("ChargeRate3", value); }
		}

		/// <summary>The unit costs of scale 1 by cost category, as comma-separated stored values.</summary>
		[DatabaseColumn("UnitCosts1", SqlDbType.NVarChar, 1000, IsReadOnly = true)]
		public string UnitCosts1
		{
			get { return GetColumnString("UnitCosts1"); }
			set { SetColumnValueDirect("UnitCosts1", value); }
		}

		[DatabaseColumn("UnitCosts2", SqlDbType.NVarChar, 1000, IsReadOnly = true)]
		public string UnitCosts2
		{
			get { return GetColumnString("UnitCosts2"); }
			set { SetColumnValueDirect("UnitCosts2", value); }
		}

		[DatabaseColumn("UnitCosts3", SqlDbType.NVarChar, 1000, IsReadOnly = true)]
		public string UnitCosts3
		{
			get { return GetColumnString("UnitCosts3"); }
			set { SetColumnValueDirect("UnitCosts3", value); }
		}

		/// <summary>What the billing of scale 1 is worked out from (a BillingInfoDrivers value).</summary>
		[DatabaseColumn("BillingDriver1", SqlDbType.Int, 4)]
		public int BillingDriver1
		{
			get { return GetColumnInt("BillingDriver1"); }
			set { SetColumnValueDirect("BillingDriver1", value); }
		}

		[DatabaseColumn("BillingDriver2", SqlDbType.Int, 4)]
		public int BillingDriver2
		{
			get { return GetColumnInt("BillingDriver2"); }
			set { SetColumnValueDirect("BillingDriver2", value); }
		}

		[DatabaseColumn("BillingDriver3", SqlDbType.Int, 4)]
		public int BillingDriver3
		{
			get { return GetColumnInt("BillingDriver3"); }
			set { SetColumnValueDirect("BillingDriver3", value); }
		}

		[DatabaseColumn("BillingValue1", SqlDbType.Float, 8)]
		public double BillingValue1
		{
			get { return GetColumnDouble("BillingValue1"); }
			set { SetColumnValueDirect("BillingValue1", value); }
		}

		[DatabaseColumn("BillingValue2", SqlDbType.Float, 8)]
		public double BillingValue2
		{
			get { return GetColumnDouble("BillingValue2"); }
			set { SetColumnValueDirect("BillingValue2", value); }
		}

		[DatabaseColumn("BillingValue3", SqlDbType.Float, 8)]
		public double BillingValue3
		{
			get { return GetColumnDouble("BillingValue3"); }
			set { SetColumnValueDirect("BillingValue3", value); }
		}

		/// <summary>The type of a kind's name ("Labor" is LABOR), ignoring case; 0 for a name that is no kind.</summary>
		public static int ParseResourceType(string resourceTypeString)
		{
			foreach (KeyValuePair<int, string> pair in mResourceTypeNames)
			{
				if (string.Equals(pair.Value, resourceTypeString, StringComparison.OrdinalIgnoreCase))
				{
					return pair.Key;
				}
			}
			return 0;
		}

		/// <summary>The name of the resource's kind.</summary>
		public string ResourceTypeString
		{
			get
			{
				string name;
				return mResourceTypeNames.TryGetValue(ResourceType, out name) ? name : string.Empty;
			}
		}

		public string GetResourceType()
		{
			return ResourceTypeString;
		}

		/// <summary>The id the resource's time is broken down by (labor 1, owned equipment 2, rented equipment 7); 0 for no kind.</summary>
		public int GetResourceTypeID()
		{
			int id;
			return mResourceTypeIDs.TryGetValue(ResourceType, out id) ? id : 0;
		}

		public CostCurve CostCurve
		{
			get { return (CostCurve)CostCurveFactory.GetFactory().GetBusinessObject(mJob, CostCurveUID); }
			set { CostCurveUID = value == null ? Guid.Empty : value.UID; }
		}

		public CostDriver CostDriver
		{
			get { return (CostDriver)CostDriverFactory.GetFactory().GetBusinessObject(mJob, CostDriverUID); }
			set { CostDriverUID = value == null ? Guid.Empty : value.UID; }
		}

		/// <summary>The sales tax rate in percent.</summary>
		public double SalesTaxRate
		{
			get { return TaxRate; }
			set { TaxRate = value; }
		}

		/// <summary>Only labor, misc and unique resources have waste.</summary>
		public bool CanHaveWaste
		{
			get { return ResourceType == LABOR || ResourceType == MISC || ResourceType == UNIQUE; }
		}

		/// <summary>Only labor, misc and unique resources have a productivity factor.</summary>
		public bool CanHaveProductivityFactor
		{
			get { return CanHaveWaste; }
		}

		/// <summary>Whether the resource burns a fuel.</summary>
		public bool IsFuelConsumptionEnabled
		{
			get { return FuelCostUID != Guid.Empty; }
		}

		public virtual int NumberOfScales
		{
			get { return 1; }
		}

		/// <summary>The unit cost (stored) of a cost category on a scale (from 1); a superior category has its subordinates' sum.</summary>
		public UnitQuantity GetUnitCost(int scale, int categoryIndex)
		{
			return new UnitQuantity(this, CostCategoryManager.GetCategoryCost(GetScaleCosts(scale), categoryIndex));
		}

		/// <summary>The unit costs (stored) of every cost category on a scale; with ownValuesOnly a superior has only what was set on it.</summary>
		public UnitQuantity[] GetUnitCosts(int scale, bool ownValuesOnly)
		{
			double[] costs = GetScaleCosts(scale);
			return CostCategoryManager.CostCategories.Select(category => new UnitQuantity(this, ownValuesOnly ? costs[category.Index] : CostCategoryManager.GetCategoryCost(costs, category.Index))).ToArray();
		}

		/// <summary>Sets the unit cost (stored) of a cost category on a scale; the scale's charge rate is then its total.</summary>
		public void SetUnitCost(int scale, int categoryIndex, double amount)
		{
			double[] costs = GetScaleCosts(scale);
			costs[categoryIndex] = amount;
			SetColumnValueDirect("UnitCosts" + scale, CostCategoryManager.FormatCosts(costs));
			SetColumnValueDirect("ChargeRate" + scale, CostCategoryManager.GetCategoryCost(costs, 0));
		}

		/// <summary>The cost categories the resource has a cost in, on any of its scales.</summary>
		public IEnumerable<CostCategory> GetCostCategoriesContributedTo()
		{
			return CostCategoryManager.CostCategories.Where(category => Enumerable.Range(1, NumberOfScales).Any(scale => GetUnitCost(scale, category.Index).StoredValue != 0)).ToList();
		}

		/// <summary>
		/// Sets what a scale's billing is worked out from, with its value: a rate or markup as a
		/// UnitQuantity, a markup percent as a number, none for the default.
		/// </summary>
		public void SetBillingInfo(int scale, BillingInfoDrivers driver, object value)
		{
			SetColumnValueDirect("BillingDriver" + scale, (int)driver);
			SetColumnValueDirect("BillingValue" + scale, value is Quantity ? ((Quantity)value).StoredValue : value == null ? 0.0 : Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture));
		}

		private double[] GetScaleCosts(int scale)
		{
			if (scale < 1 || scale > LaborResource.SCALE3)
			{
				throw new ArgumentOutOfRangeException("scale");
			}
			return CostCategoryManager.ParseCosts(GetColumnString("UnitCosts" + scale));
		}
	}
}
