/*
 * Holds job-level settings read from the job XML, with billing markup and forecast values kept in
 * nested groups. HasSetProperties tells whether any of them was set, as recorded by
 * PropertyChangeRecorder; MainJobValidation uses this to choose Update or ReferenceOnly.
 * LibraryReferences gathers the user tag, contact and unit of measure references that are set, so
 * GetAllReferences can pass them to the workers. Nullable value types leave a setting null unless
 * a value is assigned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TalvoNix.ServiceProviders.Api
{
	public class JobProperties
	{
		/// <summary>
		/// A null BillingMarkup or Forecast counts as not set.
		/// </summary>
		public bool HasSetProperties()
		{
			return PropertyChangeRecorder.HasSetProperties(this) ||
			  (BillingMarkup != null ? BillingMarkup.HasSetProperties() : false) ||
			  (Forecast != null ? Forecast.HasSetProperties() : false);
		}

		/// <summary>
		/// Lazy: fourteen reference properties in fixed order, with null ones skipped.
		/// DefaultCurrencyRef is not here; GetAllReferences adds it separately.
		/// </summary>
		public IEnumerable<BusinessObjectRef> LibraryReferences
		{
			get
			{
				List<BusinessObjectRef> refs = new List<BusinessObjectRef>()
				{
					UserTag1Ref,
					UserTag8Ref,
					UserTag9Ref,
					UserTag10Ref,
					UserTag11Ref,
					UserTag12Ref,
					UserTag13Ref,
					RFQContactRef,
					EngineerRef,
					ArchitectRef,
					OwnerRef,
					EstimatorRef,
					CertificationAuthorityRef,
					UnitOfMeasureRef
				};
				foreach (var item in refs)
				{
					if (item != null)
						yield return item;
				}
			}
		}


		public string Description { get; set; }

		/// <summary>
		/// Dropdown1
		/// </summary>
		public UserTagRef UserTag1Ref { get; set; }

		/// <summary>
		/// Memo1
		/// </summary>
		public string UserTag2 { get; set; }

		/// <summary>
		/// Memo2
		/// </summary>
		public string UserTag3 { get; set; }

		/// <summary>
		/// Memo3
		/// </summary>
		public string UserTag4 { get; set; }

		/// <summary>
		/// Memo4
		/// </summary>
		public string UserTag5 { get; set; }

		/// <summary>
		/// Memo5
		/// </summary>
		public string UserTag6 { get; set; }

		/// <summary>
		/// Memo6
		/// </summary>
		public string UserTag7 { get; set; }

		/// <summary>
		/// Dropdown2
		/// </summary>
		public UserTagRef UserTag8Ref { get; set; }

		/// <summary>
		/// Dropdown3
		/// </summary>
		public UserTagRef UserTag9Ref { get; set; }

		/// <summary>
		/// Dropdown4
		/// </summary>
		public UserTagRef UserTag10Ref { get; set; }

		/// <summary>
		/// Dropdown5
		/// </summary>
		public UserTagRef UserTag11Ref { get; set; }

		/// <summary>
		/// Dropdown6
		/// </summary>
		public UserTagRef UserTag12Ref { get; set; }

		/// <summary>
		/// Dropdown7
		/// </summary>
		public UserTagRef UserTag13Ref { get; set; }

		/// <summary>
		/// Date1
		/// </summary>
		public DateTime? UserTag14 { get; set; }

		/// <summary>
		/// Date2
		/// </summary>
		public DateTime? UserTag15 { get; set; }

		/// <summary>
		/// Date3
		/// </summary>
		public DateTime? UserTag16 { get; set; }

		/// <summary>
		/// Date4
		/// </summary>
		public DateTime? UserTag17 { get; set; }

		/// <summary>
		/// Date5
		/// </summary>
		public DateTime? UserTag18 { get; set; }

		/// <summary>
		/// Date6
		/// </summary>
		public DateTime? UserTag19 { get; set; }

		/// <summary>
		/// Date7
		/// </summary>
		public DateTime? UserTag20 { get; set; }

		/// <summary>
		/// Numeric1
		/// </summary>
		public double? UserTag21 { get; set; }

		/// <summary>
		/// Date8
		/// </summary>
		public DateTime? UserTag22 { get; set; }

		/// <summary>
		/// Date9
		/// </summary>
		public DateTime? UserTag23 { get; set; }

		/// <summary>
		/// Memo7
		/// </summary>
		public string UserTag24 { get; set; }

		// tab: Details
		public string Status { get; set; }

		public string Type { get; set; }

		public string Location { get; set; }

		public double? ContractDuration { get; set; }

		public string City { get; set; }

		public string County { get; set; }

		public string State { get; set; }

		public string Country { get; set; }

		public double? PlanHolders { get; set; }

		public double? OwnersEstimate { get; set; }

		public double? StandardTax { get; set; }

		/// <summary>
		/// The XML element is LiquidatedDamages, so renaming the property does not change the XML
		/// but changing the attribute does.
		/// </summary>
		[XmlElement("LiquidatedDamages")]
		public double? LiquidDamages { get; set; }

		// tab: Times

		public double? WorkHoursPerShift { get; set; }

		public double? PayHoursPerShift { get; set; }

		public double? ShiftsPerDay { get; set; }

		public double? DaysPerWeek { get; set; }

		public string TimeMeasure { get; set; }

		// tab: Wage Scales

		public double? WageScale1 { get; set; }

		/// <summary>
		/// When WageScale1, WageScale2 and WageScale3 are all given, their sum must not exceed 100;
		/// a null one skips the check.
		/// </summary>
		public double? WageScale2 { get; set; }

		public double? WageScale3 { get; set; }

		// tab: Bid

		public DateTime? BidDate { get; set; }

		public DateTime? BidTime { get; set; }

		public string BidLocation { get; set; }

		public string OpeningType { get; set; }

		public string ProposalType { get; set; }

		public string Notes { get; set; }

		/// <summary>
		/// Gets this job as parent in InitializeJobPropertiesReferences, like the references in
		/// LibraryReferences.
		/// </summary>
		public CurrencyRef DefaultCurrencyRef { get; set; }

		// tab: Profit
		[XmlElement("TrackingBy")]
		public JobTrackingType? TrackingType { get; set; }

		[XmlElement("SpreadIndirectCostsBy")]
		public IndirectCostsSpreadType? IndirectCostsSpreadType { get; set; }

		/// <summary>
		/// True makes MainJobValidation ask the job factory to allow locking when the job exists
		/// and is loaded.
		/// </summary>
		public bool? LockCostItemsToPayItem { get; set; }

		/// <summary>
		/// Must lie between -15 and 15 inclusive when given.
		/// </summary>
		public int? UnitPricePrecision { get; set; }

		public double? MBE { get; set; }

		public double? WBE { get; set; }

		public double? DBE { get; set; }

		public double? OBE1 { get; set; }

		public double? OBE2 { get; set; }

		public double? OBE3 { get; set; }

		public double? OBE4 { get; set; }

		public double? OBE5 { get; set; }

		public double? OBE6 { get; set; }

		public double? OBE7 { get; set; }

		public bool? MaintainCBSStructure { get; set; }

		/// <summary>
		/// MainJobValidation puts no range on this value.
		/// </summary>
		public int? MaintainCBSLevel { get; set; }

		public bool? ChangeDaysWhenManCountChanges { get; set; }

		public double? Latitude { get; set; }

		public double? Longitude { get; set; }

		// tab: Billing Markup
		public BillingMarkupJobProperties BillingMarkup { get; set; }

		// tab: Forecast
		public ForecastJobProperties Forecast { get; set; }

		// tab: Profit
		[XmlElement("ForecastProfitBasedOn")]
		public ForecastProfitType? ForecastProfitType { get; set; }


		/* Contact References */

		// Details
		public ContactRef RFQContactRef { get; set; }
		/// <summary>
		/// These contact references and EstimatorRef and CertificationAuthorityRef are all in
		/// LibraryReferences, so UseLibrary defaulting reaches them.
		/// </summary>
		public ContactRef EngineerRef { get; set; }
		public ContactRef ArchitectRef { get; set; }
		public ContactRef OwnerRef { get; set; }

		// Bid
		public ContactRef EstimatorRef { get; set; }
		public ContactRef CertificationAuthorityRef { get; set; }

		// General
		public UnitOfMeasureRef UnitOfMeasureRef { get; set; }
	}

	/// <summary>
	/// Element names drop the BillingMarkup prefix, e.g. BillingMarkupLabor is read from
	/// &lt;Labor&gt;.
	/// </summary>
	public class BillingMarkupJobProperties
	{
		public bool HasSetProperties()
		{
			return PropertyChangeRecorder.HasSetProperties(this);
		}

		[XmlElement("Labor")]
		public double? BillingMarkupLabor { get; set; }

		[XmlElement("OwnedEquipment")]
		public double? BillingMarkupOwnedEquipment { get; set; }

		[XmlElement("RentedEquipment")]
		public double? BillingMarkupRentedEquipment { get; set; }

		[XmlElement("Material")]
		public double? BillingMarkupMaterial { get; set; }

		[XmlElement("InstalledEquipment")]
		public double? BillingMarkupInstalledEquipment { get; set; }

		[XmlElement("Supply")]
		public double? BillingMarkupSupply { get; set; }

		[XmlElement("Unique")]
		public double? BillingMarkupUnique { get; set; }

		[XmlElement("Subcontract")]
		public double? BillingMarkupSubcontract { get; set; }

		[XmlElement("AdHoc")]
		public double? BillingMarkupAdHoc { get; set; }
	}

	/// <summary>
	/// ForecastStart and ForecastFinish are not nullable, so when unset they hold DateTime's
	/// default value, while Duration stays null.
	/// </summary>
	public class ForecastJobProperties
	{
		public bool HasSetProperties()
		{
			return PropertyChangeRecorder.HasSetProperties(this);
		}

		[XmlElement("Start")]
		public DateTime ForecastStart { get; set; }

		[XmlElement("Finish")]
		public DateTime ForecastFinish { get; set; }

		[XmlElement("Duration")]
		public double? Duration { get; set; }
	}
}
