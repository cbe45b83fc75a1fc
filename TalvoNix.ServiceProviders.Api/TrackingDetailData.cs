/*
 * API data shape for one progress-tracking detail. It holds period dates, duration, quantities,
 * man and equipment hours, notes, a timesheet link, references to its tracking item, currency and
 * five user tags, and ten free-text user fields. Mapping attributes name the XML or column name
 * each property corresponds to.
 */
using System;
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.JobProgressServices;

namespace TalvoNix.ServiceProviders.Api
{
	[XmlType("TrackingDetail")]
	public class TrackingDetailData : BusinessObjectData<TrackingDetailRef>
	{
		/// <summary>
		/// Serialized as the Type attribute rather than as an element, with Tracking as the default
		/// detail type.
		/// </summary>
		[XmlAttribute("Type"), XmlPropertyMapping(IsXmlAttribute = true, XmlName = "Type", DefaultValue = ProgressItemDetail.DetailTypes.Tracking)]
		public ProgressItemDetail.DetailTypes DetailType { get; set; }

		/// <summary>
		/// Written as xs:date, so only the date part is kept. Start maps to PeriodStart, and End
		/// likewise maps to PeriodEnd.
		/// </summary>
		[XmlElement(DataType = "date"), XmlPropertyMapping(TalvoNixName = "PeriodStart")]
		public DateTime Start { get; set; }

		[XmlElement(DataType = "date"), XmlPropertyMapping(TalvoNixName = "PeriodEnd")]
		public DateTime End { get; set; }

		[XmlPropertyMapping]
		public double? Duration { get; set; }

		[XmlPropertyMapping]
		public string Foreman { get; set; }

		public TrackingDetailQuantityCompleted QuantityCompleted { get; set; }

		[XmlPropertyMapping]
		public double? ManHours { get; set; }
		[XmlPropertyMapping]
		public double? EquipHours { get; set; }
		[XmlPropertyMapping]
		public string Note { get; set; }
		[XmlPropertyMapping]
		public string Weather { get; set; }
		/// <summary>
		/// Unlike the nullable fields here, this Guid always has a value.
		/// </summary>
		[XmlPropertyMapping]
		public Guid TimesheetUID { get; set; }
		[XmlPropertyMapping]
		public double? TimesheetNumber { get; set; }

		/// <summary>
		/// The tracking item this detail belongs to, stored in the ProgressItemUID column.
		/// </summary>
		[HDRefColumn("ProgressItemUID")]
		public TrackingItemRef TrackingItemRef { get; set; }

		[HDRefColumn("CurrencyUID")]
		public CurrencyRef CurrencyRef { get; set; }
		[HDRefColumn("UserTag1UID")]
		public UserTagRef UserTag1Ref { get; set; }
		[HDRefColumn("UserTag2UID")]
		public UserTagRef UserTag2Ref { get; set; }
		[HDRefColumn("UserTag3UID")]
		public UserTagRef UserTag3Ref { get; set; }
		[HDRefColumn("UserTag4UID")]
		public UserTagRef UserTag4Ref { get; set; }
		[HDRefColumn("UserTag5UID")]
		public UserTagRef UserTag5Ref { get; set; }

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
		[XmlPropertyMapping]
		public string UserDefined6 { get; set; }
		[XmlPropertyMapping]
		public string UserDefined7 { get; set; }
		[XmlPropertyMapping]
		public string UserDefined8 { get; set; }
		[XmlPropertyMapping]
		public string UserDefined9 { get; set; }
		[XmlPropertyMapping]
		public string UserDefined10 { get; set; }

		[XmlPropertyMapping]
		public string DataSource { get; set; }
	}
}
