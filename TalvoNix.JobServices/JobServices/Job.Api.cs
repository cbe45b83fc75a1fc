using System;
using System.Data;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// The job properties an API request sets: the general, bid, time, wage-scale, billing-markup,
	/// forecast and profit settings, the user-defined fields and tags of the job record, and the
	/// contacts and unit of measure it names from the library.
	/// </summary>
	public partial class Job
	{
		/// <summary>
		/// Free-text job options, each capped at 255 characters by its column. The setters write
		/// straight through with no checks.
		/// </summary>
		[DatabaseColumn("OptPlant", SqlDbType.NVarChar, 255)]
		public string OptPlant
		{
			get { return GetColumnString("OptPlant"); }
			set { SetColumnValueDirect("OptPlant", value); }
		}

		[DatabaseColumn("OptCity", SqlDbType.NVarChar, 255)]
		public string OptCity
		{
			get { return GetColumnString("OptCity"); }
			set { SetColumnValueDirect("OptCity", value); }
		}

		[DatabaseColumn("OptState", SqlDbType.NVarChar, 255)]
		public string OptState
		{
			get { return GetColumnString("OptState"); }
			set { SetColumnValueDirect("OptState", value); }
		}

		[DatabaseColumn("OptOldContract", SqlDbType.NVarChar, 255)]
		public string OptOldContract
		{
			get { return GetColumnString("OptOldContract"); }
			set { SetColumnValueDirect("OptOldContract", value); }
		}

		[DatabaseColumn("OptNewContract", SqlDbType.NVarChar, 255)]
		public string OptNewContract
		{
			get { return GetColumnString("OptNewContract"); }
			set { SetColumnValueDirect("OptNewContract", value); }
		}

		[DatabaseColumn("OptSWO", SqlDbType.NVarChar, 255)]
		public string OptSWO
		{
			get { return GetColumnString("OptSWO"); }
			set { SetColumnValueDirect("OptSWO", value); }
		}

		/// <summary>
		/// IsDateOnly keeps these as calendar days with no time of day.
		/// </summary>
		[DatabaseColumn("OptBidDueDate", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime OptBidDueDate
		{
			get { return GetColumnDateTime("OptBidDueDate"); }
			set { SetColumnValueDirect("OptBidDueDate", value); }
		}

		[DatabaseColumn("OptProposalExpirationDate", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime OptProposalExpirationDate
		{
			get { return GetColumnDateTime("OptProposalExpirationDate"); }
			set { SetColumnValueDirect("OptProposalExpirationDate", value); }
		}

		/// <summary>
		/// Nothing here keeps these dates in order, for example mobilization before the outage or
		/// demobilization after it.
		/// </summary>
		[DatabaseColumn("OptMobilizationStartDate", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime OptMobilizationStartDate
		{
			get { return GetColumnDateTime("OptMobilizationStartDate"); }
			set { SetColumnValueDirect("OptMobilizationStartDate", value); }
		}

		[DatabaseColumn("OptOutageStartDate", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime OptOutageStartDate
		{
			get { return GetColumnDateTime("OptOutageStartDate"); }
			set { SetColumnValueDirect("OptOutageStartDate", value); }
		}

		[DatabaseColumn("OptOutageFinishDate", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime OptOutageFinishDate
		{
			get { return GetColumnDateTime("OptOutageFinishDate"); }
			set { SetColumnValueDirect("OptOutageFinishDate", value); }
		}

		[DatabaseColumn("OptDemobilizationEndDate", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime OptDemobilizationEndDate
		{
			get { return GetColumnDateTime("OptDemobilizationEndDate"); }
			set { SetColumnValueDirect("OptDemobilizationEndDate", value); }
		}

		[DatabaseColumn("OptPrepareDate", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime OptPrepareDate
		{
			get { return GetColumnDateTime("OptPrepareDate"); }
			set { SetColumnValueDirect("OptPrepareDate", value); }
		}

		/// <summary>
		/// Stored as a float, so a fractional day count such as 12.5 is kept.
		/// </summary>
		[DatabaseColumn("OptWorkDays", SqlDbType.Float, 8)]
		public double OptWorkDays
		{
			get { return GetColumnDouble("OptWorkDays"); }
			set { SetColumnValueDirect("OptWorkDays", value); }
		}

		[DatabaseColumn("OptNew3Date", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime OptNew3Date
		{
			get { return GetColumnDateTime("OptNew3Date"); }
			set { SetColumnValueDirect("OptNew3Date", value); }
		}

		[DatabaseColumn("OptNew4Date", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime OptNew4Date
		{
			get { return GetColumnDateTime("OptNew4Date"); }
			set { SetColumnValueDirect("OptNew4Date", value); }
		}

		[DatabaseColumn("OptNew5", SqlDbType.NVarChar, 255)]
		public string OptNew5
		{
			get { return GetColumnString("OptNew5"); }
			set { SetColumnValueDirect("OptNew5", value); }
		}

		/// <summary>
		/// The currency is named by text of up to 50 characters, not by a UID reference.
		/// </summary>
		[DatabaseColumn("DefaultCurrencyName", SqlDbType.NVarChar, 50)]
		public string DefaultCurrencyName
		{
			get { return GetColumnString("DefaultCurrencyName"); }
			set { SetColumnValueDirect("DefaultCurrencyName", value); }
		}

		/// <summary>
		/// Status, TimeMeasure, OpeningType and ProposalType are plain text of up to 50 characters;
		/// nothing here limits them to a list.
		/// </summary>
		[DatabaseColumn("Status", SqlDbType.NVarChar, 50)]
		public string Status
		{
			get { return GetColumnString("Status"); }
			set { SetColumnValueDirect("Status", value); }
		}

		/// <summary>
		/// A bare number; this column stores no unit with it.
		/// </summary>
		[DatabaseColumn("ContractDuration", SqlDbType.Float, 8)]
		public double ContractDuration
		{
			get { return GetColumnDouble("ContractDuration"); }
			set { SetColumnValueDirect("ContractDuration", value); }
		}

		[DatabaseColumn("TimeMeasure", SqlDbType.NVarChar, 50)]
		public string TimeMeasure
		{
			get { return GetColumnString("TimeMeasure"); }
			set { SetColumnValueDirect("TimeMeasure", value); }
		}

		[DatabaseColumn("OpeningType", SqlDbType.NVarChar, 50)]
		public string OpeningType
		{
			get { return GetColumnString("OpeningType"); }
			set { SetColumnValueDirect("OpeningType", value); }
		}

		[DatabaseColumn("ProposalType", SqlDbType.NVarChar, 50)]
		public string ProposalType
		{
			get { return GetColumnString("ProposalType"); }
			set { SetColumnValueDirect("ProposalType", value); }
		}

		/// <summary>
		/// A count held as a float, like the other numeric options.
		/// </summary>
		[DatabaseColumn("PlanHolders", SqlDbType.Float, 8)]
		public double PlanHolders
		{
			get { return GetColumnDouble("PlanHolders"); }
			set { SetColumnValueDirect("PlanHolders", value); }
		}

		/// <summary>
		/// IsCurrencyColumn marks OwnersEstimate and LiquidDamages as money amounts, unlike
		/// StandardTax below.
		/// </summary>
		[DatabaseColumn("OwnersEstimate", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double OwnersEstimate
		{
			get { return GetColumnDouble("OwnersEstimate"); }
			set { SetColumnValueDirect("OwnersEstimate", value); }
		}

		[DatabaseColumn("LiquidDamages", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double LiquidDamages
		{
			get { return GetColumnDouble("LiquidDamages"); }
			set { SetColumnValueDirect("LiquidDamages", value); }
		}

		[DatabaseColumn("StandardTax", SqlDbType.Float, 8)]
		public double StandardTax
		{
			get { return GetColumnDouble("StandardTax"); }
			set { SetColumnValueDirect("StandardTax", value); }
		}

		/// <summary>
		/// The four shift settings are independent numbers. None is derived from or checked against
		/// another here, so pay hours can differ from work hours.
		/// </summary>
		[DatabaseColumn("WorkHoursPerShift", SqlDbType.Float, 8)]
		public double WorkHoursPerShift
		{
			get { return GetColumnDouble("WorkHoursPerShift"); }
			set { SetColumnValueDirect("WorkHoursPerShift", value); }
		}

		[DatabaseColumn("PayHoursPerShift", SqlDbType.Float, 8)]
		public double PayHoursPerShift
		{
			get { return GetColumnDouble("PayHoursPerShift"); }
			set { SetColumnValueDirect("PayHoursPerShift", value); }
		}

		[DatabaseColumn("ShiftsPerDay", SqlDbType.Float, 8)]
		public double ShiftsPerDay
		{
			get { return GetColumnDouble("ShiftsPerDay"); }
			set { SetColumnValueDirect("ShiftsPerDay", value); }
		}

		[DatabaseColumn("DaysPerWeek", SqlDbType.Float, 8)]
		public double DaysPerWeek
		{
			get { return GetColumnDouble("DaysPerWeek"); }
			set { SetColumnValueDirect("DaysPerWeek", value); }
		}

		/// <summary>
		/// NText with length 0 puts no fixed cap on the notes, which are edited in a memo editor.
		/// </summary>
		[DatabaseColumn("Notes", SqlDbType.NText, 0, UseMemoEditor = true)]
		public string Notes
		{
			get { return GetColumnString("Notes"); }
			set { SetColumnValueDirect("Notes", value); }
		}

		/// <summary>
		/// The participation figures, MBE through OBE7, are plain floats; no total across them is
		/// kept or capped here.
		/// </summary>
		[DatabaseColumn("MBE", SqlDbType.Float, 8)]
		public double MBE
		{
			get { return GetColumnDouble("MBE"); }
			set { SetColumnValueDirect("MBE", value); }
		}

		[DatabaseColumn("WBE", SqlDbType.Float, 8)]
		public double WBE
		{
			get { return GetColumnDouble("WBE"); }
			set { SetColumnValueDirect("WBE", value); }
		}

		[DatabaseColumn("DBE", SqlDbType.Float, 8)]
		public double DBE
		{
			get { return GetColumnDouble("DBE"); }
			set { SetColumnValueDirect("DBE", value); }
		}

		[DatabaseColumn("OBE1", SqlDbType.Float, 8)]
		public double OBE1
		{
			get { return GetColumnDouble("OBE1"); }
			set { SetColumnValueDirect("OBE1", value); }
		}

		[DatabaseColumn("OBE2", SqlDbType.Float, 8)]
		public double OBE2
		{
			get { return GetColumnDouble("OBE2"); }
			set { SetColumnValueDirect("OBE2", value); }
		}

		[DatabaseColumn("OBE3", SqlDbType.Float, 8)]
		public double OBE3
		{
			get { return GetColumnDouble("OBE3"); }
			set { SetColumnValueDirect("OBE3", value); }
		}

		[DatabaseColumn("OBE4", SqlDbType.Float, 8)]
		public double OBE4
		{
			get { return GetColumnDouble("OBE4"); }
			set { SetColumnValueDirect("OBE4", value); }
		}

		[DatabaseColumn("OBE5", SqlDbType.Float, 8)]
		public double OBE5
		{
			get { return GetColumnDouble("OBE5"); }
			set { SetColumnValueDirect("OBE5", value); }
		}

		[DatabaseColumn("OBE6", SqlDbType.Float, 8)]
		public double OBE6
		{
			get { return GetColumnDouble("OBE6"); }
			set { SetColumnValueDirect("OBE6", value); }
		}

		[DatabaseColumn("OBE7", SqlDbType.Float, 8)]
		public double OBE7
		{
			get { return GetColumnDouble("OBE7"); }
			set { SetColumnValueDirect("OBE7", value); }
		}

		/// <summary>
		/// Stores only the flag. MaintainCBSLevel is a separate integer and keeps its value
		/// whatever this flag holds.
		/// </summary>
		[DatabaseColumn("IsMaintainingCBSStructure", SqlDbType.Bit, 1)]
		public bool IsMaintainingCBSStructure
		{
			get { return GetColumnBool("IsMaintainingCBSStructure"); }
			set { SetColumnValueDirect("IsMaintainingCBSStructure", value); }
		}

		[DatabaseColumn("MaintainCBSLevel", SqlDbType.Int, 4)]
		public int MaintainCBSLevel
		{
			get { return GetColumnInt("MaintainCBSLevel"); }
			set { SetColumnValueDirect("MaintainCBSLevel", value); }
		}

		[DatabaseColumn("IsChangeDaysWhenManCountChanges", SqlDbType.Bit, 1)]
		public bool IsChangeDaysWhenManCountChanges
		{
			get { return GetColumnBool("IsChangeDaysWhenManCountChanges"); }
			set { SetColumnValueDirect("IsChangeDaysWhenManCountChanges", value); }
		}

		/// <summary>
		/// Stored as given; nothing here bounds it, so zero or a negative value is kept.
		/// </summary>
		[DatabaseColumn("PricePrecision", SqlDbType.Int, 4)]
		public int PricePrecision
		{
			get { return GetColumnInt("PricePrecision"); }
			set { SetColumnValueDirect("PricePrecision", value); }
		}

		[DatabaseColumn("PayItemLocked", SqlDbType.Bit, 1)]
		public bool PayItemLocked
		{
			get { return GetColumnBool("PayItemLocked"); }
			set { SetColumnValueDirect("PayItemLocked", value); }
		}

		/// <summary>
		/// No range check here, so latitudes outside -90 to 90 and longitudes outside -180 to 180
		/// are stored as given.
		/// </summary>
		[DatabaseColumn("Latitude", SqlDbType.Float, 8)]
		public double Latitude
		{
			get { return GetColumnDouble("Latitude"); }
			set { SetColumnValueDirect("Latitude", value); }
		}

		[DatabaseColumn("Longitude", SqlDbType.Float, 8)]
		public double Longitude
		{
			get { return GetColumnDouble("Longitude"); }
			set { SetColumnValueDirect("Longitude", value); }
		}

		/// <summary>
		/// Three wage-scale factors, each set on its own.
		/// </summary>
		[DatabaseColumn("WageScale1", SqlDbType.Float, 8)]
		public double WageScale1
		{
			get { return GetColumnDouble("WageScale1"); }
			set { SetColumnValueDirect("WageScale1", value); }
		}

		[DatabaseColumn("WageScale2", SqlDbType.Float, 8)]
		public double WageScale2
		{
			get { return GetColumnDouble("WageScale2"); }
			set { SetColumnValueDirect("WageScale2", value); }
		}

		[DatabaseColumn("WageScale3", SqlDbType.Float, 8)]
		public double WageScale3
		{
			get { return GetColumnDouble("WageScale3"); }
			set { SetColumnValueDirect("WageScale3", value); }
		}

		/// <summary>
		/// Unlike the tracking flags below, these three spreading flags don't clear one another, so
		/// several can be on at once.
		/// </summary>
		[DatabaseColumn("IsSpreadingIndirectCostsByDirectCostContribution", SqlDbType.Bit, 1)]
		public bool IsSpreadingIndirectCostsByDirectCostContribution
		{
			get { return GetColumnBool("IsSpreadingIndirectCostsByDirectCostContribution"); }
			set { SetColumnValueDirect("IsSpreadingIndirectCostsByDirectCostContribution", value); }
		}

		[DatabaseColumn("IsSpreadingIndirectCostsByIndividualCostCategory", SqlDbType.Bit, 1)]
		public bool IsSpreadingIndirectCostsByIndividualCostCategory
		{
			get { return GetColumnBool("IsSpreadingIndirectCostsByIndividualCostCategory"); }
			set { SetColumnValueDirect("IsSpreadingIndirectCostsByIndividualCostCategory", value); }
		}

		[DatabaseColumn("IsSpreadingIndirectCostsByTopLevelCostCategory", SqlDbType.Bit, 1)]
		public bool IsSpreadingIndirectCostsByTopLevelCostCategory
		{
			get { return GetColumnBool("IsSpreadingIndirectCostsByTopLevelCostCategory"); }
			set { SetColumnValueDirect("IsSpreadingIndirectCostsByTopLevelCostCategory", value); }
		}

		/// <summary>
		/// The two forecast-profit flags are also independent; both can be true together.
		/// </summary>
		[DatabaseColumn("IsForecastProfitBasedOnCurrentUnitProfits", SqlDbType.Bit, 1)]
		public bool IsForecastProfitBasedOnCurrentUnitProfits
		{
			get { return GetColumnBool("IsForecastProfitBasedOnCurrentUnitProfits"); }
			set { SetColumnValueDirect("IsForecastProfitBasedOnCurrentUnitProfits", value); }
		}

		[DatabaseColumn("IsForecastProfitBasedOnForecastPrice", SqlDbType.Bit, 1)]
		public bool IsForecastProfitBasedOnForecastPrice
		{
			get { return GetColumnBool("IsForecastProfitBasedOnForecastPrice"); }
			set { SetColumnValueDirect("IsForecastProfitBasedOnForecastPrice", value); }
		}

		/// <summary>
		/// No check keeps ForecastFinish after ForecastStart, and Duration is not tied to the span
		/// between them.
		/// </summary>
		[DatabaseColumn("ForecastStart", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime ForecastStart
		{
			get { return GetColumnDateTime("ForecastStart"); }
			set { SetColumnValueDirect("ForecastStart", value); }
		}

		[DatabaseColumn("ForecastFinish", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime ForecastFinish
		{
			get { return GetColumnDateTime("ForecastFinish"); }
			set { SetColumnValueDirect("ForecastFinish", value); }
		}

		[DatabaseColumn("Duration", SqlDbType.Float, 8)]
		public double Duration
		{
			get { return GetColumnDouble("Duration"); }
			set { SetColumnValueDirect("Duration", value); }
		}

		/// <summary>
		/// One markup per cost type, each a float set on its own.
		/// </summary>
		[DatabaseColumn("BillingMarkupLabor", SqlDbType.Float, 8)]
		public double BillingMarkupLabor
		{
			get { return GetColumnDouble("BillingMarkupLabor"); }
			set { SetColumnValueDirect("BillingMarkupLabor", value); }
		}

		[DatabaseColumn("BillingMarkupOwnedEquip", SqlDbType.Float, 8)]
		public double BillingMarkupOwnedEquip
		{
			get { return GetColumnDouble("BillingMarkupOwnedEquip"); }
			set { SetColumnValueDirect("BillingMarkupOwnedEquip", value); }
		}

		[DatabaseColumn("BillingMarkupRentedEquip", SqlDbType.Float, 8)]
		public double BillingMarkupRentedEquip
		{
			get { return GetColumnDouble("BillingMarkupRentedEquip"); }
			set { SetColumnValueDirect("BillingMarkupRentedEquip", value); }
		}

		[DatabaseColumn("BillingMarkupMaterial", SqlDbType.Float, 8)]
		public double BillingMarkupMaterial
		{
			get { return GetColumnDouble("BillingMarkupMaterial"); }
			set { SetColumnValueDirect("BillingMarkupMaterial", value); }
		}

		[DatabaseColumn("BillingMarkupInstalledEquip", SqlDbType.Float, 8)]
		public double BillingMarkupInstalledEquip
		{
			get { return GetColumnDouble("BillingMarkupInstalledEquip"); }
			set { SetColumnValueDirect("BillingMarkupInstalledEquip", value); }
		}

		[DatabaseColumn("BillingMarkupSupply", SqlDbType.Float, 8)]
		public double BillingMarkupSupply
		{
			get { return GetColumnDouble("BillingMarkupSupply"); }
			set { SetColumnValueDirect("BillingMarkupSupply", value); }
		}

		[DatabaseColumn("BillingMarkupUnique", SqlDbType.Float, 8)]
		public double BillingMarkupUnique
		{
			get { return GetColumnDouble("BillingMarkupUnique"); }
			set { SetColumnValueDirect("BillingMarkupUnique", value); }
		}

		[DatabaseColumn("BillingMarkupSubcontract", SqlDbType.Float, 8)]
		public double BillingMarkupSubcontract
		{
			get { return GetColumnDouble("BillingMarkupSubcontract"); }
			set { SetColumnValueDirect("BillingMarkupSubcontract", value); }
		}

		[DatabaseColumn("BillingMarkupAdHoc", SqlDbType.Float, 8)]
		public double BillingMarkupAdHoc
		{
			get { return GetColumnDouble("BillingMarkupAdHoc"); }
			set { SetColumnValueDirect("BillingMarkupAdHoc", value); }
		}

		/// <summary>
		/// Plain text of up to 50 characters.
		/// </summary>
		[DatabaseColumn("Schedule", SqlDbType.NVarChar, 50)]
		public string Schedule
		{
			get { return GetColumnString("Schedule"); }
			set { SetColumnValueDirect("Schedule", value); }
		}

		[DatabaseColumn("IsTrackingAllowedBasedOnItemSettings", SqlDbType.Bit, 1)]
		public bool IsTrackingAllowedBasedOnItemSettings
		{
			get { return GetColumnBool("IsTrackingAllowedBasedOnItemSettings"); }
			set { SetColumnValueDirect("IsTrackingAllowedBasedOnItemSettings", value); }
		}

		/// <summary>
		/// Each tag option stores only a user tag's UID. UseLibraryJobInPickRegister makes the pick
		/// list draw from the library job.
		/// </summary>
		[DatabaseColumn("OptCustomerTagUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory", UseLibraryJobInPickRegister = true)]
		public Guid OptCustomerTagUID
		{
			get { return GetColumnGuid("OptCustomerTagUID"); }
			set { SetColumnValueDirect("OptCustomerTagUID", value); }
		}

		[DatabaseColumn("OptEstimatorTagUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory", UseLibraryJobInPickRegister = true)]
		public Guid OptEstimatorTagUID
		{
			get { return GetColumnGuid("OptEstimatorTagUID"); }
			set { SetColumnValueDirect("OptEstimatorTagUID", value); }
		}

		[DatabaseColumn("OptDistrictOfficeTagUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory", UseLibraryJobInPickRegister = true)]
		public Guid OptDistrictOfficeTagUID
		{
			get { return GetColumnGuid("OptDistrictOfficeTagUID"); }
			set { SetColumnValueDirect("OptDistrictOfficeTagUID", value); }
		}

		[DatabaseColumn("OptSalesOfficeTagUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory", UseLibraryJobInPickRegister = true)]
		public Guid OptSalesOfficeTagUID
		{
			get { return GetColumnGuid("OptSalesOfficeTagUID"); }
			set { SetColumnValueDirect("OptSalesOfficeTagUID", value); }
		}

		[DatabaseColumn("OptJobStatusTagUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory", UseLibraryJobInPickRegister = true)]
		public Guid OptJobStatusTagUID
		{
			get { return GetColumnGuid("OptJobStatusTagUID"); }
			set { SetColumnValueDirect("OptJobStatusTagUID", value); }
		}

		[DatabaseColumn("OptNew2TagUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory", UseLibraryJobInPickRegister = true)]
		public Guid OptNew2TagUID
		{
			get { return GetColumnGuid("OptNew2TagUID"); }
			set { SetColumnValueDirect("OptNew2TagUID", value); }
		}

		[DatabaseColumn("OptBidTypeTagUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory", UseLibraryJobInPickRegister = true)]
		public Guid OptBidTypeTagUID
		{
			get { return GetColumnGuid("OptBidTypeTagUID"); }
			set { SetColumnValueDirect("OptBidTypeTagUID", value); }
		}

		/// <summary>
		/// Contacts are stored by UID only and are picked from the library through ContactFactory.
		/// </summary>
		[DatabaseColumn("EngineerUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ContactFactory", UseLibraryJobInPickRegister = true)]
		public Guid EngineerUID
		{
			get { return GetColumnGuid("EngineerUID"); }
			set { SetColumnValueDirect("EngineerUID", value); }
		}

		[DatabaseColumn("ArchitectUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ContactFactory", UseLibraryJobInPickRegister = true)]
		public Guid ArchitectUID
		{
			get { return GetColumnGuid("ArchitectUID"); }
			set { SetColumnValueDirect("ArchitectUID", value); }
		}

		[DatabaseColumn("EstimatorUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ContactFactory", UseLibraryJobInPickRegister = true)]
		public Guid EstimatorUID
		{
			get { return GetColumnGuid("EstimatorUID"); }
			set { SetColumnValueDirect("EstimatorUID", value); }
		}

		[DatabaseColumn("CertificationAuthorityUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ContactFactory", UseLibraryJobInPickRegister = true)]
		public Guid CertificationAuthorityUID
		{
			get { return GetColumnGuid("CertificationAuthorityUID"); }
			set { SetColumnValueDirect("CertificationAuthorityUID", value); }
		}

		/// <summary>
		/// The job's unit of measure, stored by UID and picked from the library.
		/// </summary>
		[DatabaseColumn("UMUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", UseLibraryJobInPickRegister = true)]
		public Guid UMUID
		{
			get { return GetColumnGuid("UMUID"); }
			set { SetColumnValueDirect("UMUID", value); }
		}

		/// <summary>Tracking by CBS code; it replaces tracking by phase code or by account.</summary>
		[DatabaseColumn("IsUsingCbsCodes", SqlDbType.Bit, 1)]
		public bool IsUsingCbsCodes
		{
			get { return GetColumnBool("IsUsingCbsCodes"); }
			// Writes this flag first, then, when it is true, clears the other two modes, so this
			// setter leaves only one on. For example, with phase codes on, setting this to true
			// turns CBS on and phase and account tracking off. Setting false clears nothing, which
			// can leave no mode on.
			set
			{
				SetColumnValueDirect("IsUsingCbsCodes", value);
				if (value)
				{
					SetColumnValueDirect("IsUsingPhaseCodes", false);
					SetColumnValueDirect("IsTrackingByAccount", false);
				}
			}
		}

		/// <summary>Tracking by phase code; it replaces tracking by CBS code or by account.</summary>
		[DatabaseColumn("IsUsingPhaseCodes", SqlDbType.Bit, 1)]
		public bool IsUsingPhaseCodes
		{
			get { return GetColumnBool("IsUsingPhaseCodes"); }
			// The same order and rule as IsUsingCbsCodes: true clears CBS and account tracking,
			// and false leaves them as they were.
			set
			{
				SetColumnValueDirect("IsUsingPhaseCodes", value);
				if (value)
				{
					SetColumnValueDirect("IsUsingCbsCodes", false);
					SetColumnValueDirect("IsTrackingByAccount", false);
				}
			}
		}

		/// <summary>Whether the job is loaded and can be worked on.</summary>
		public bool IsJobReady
		{
			// True only once the job is loaded, so a job still loading reports not ready.
			get { return IsLoaded; }
		}

		/// <summary>
		/// Tells the other clients of the application server that the job's properties changed. The
		/// program runs on its own (the local server proxy) and has no other clients to tell.
		/// </summary>
		public void RefreshJobPropertiesForNetwork()
		{
		}
	}
}
