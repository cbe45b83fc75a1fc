using System;
using System.Data;
using System.Globalization;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>A tracking detail: the progress of a progress item over a period, with its quantities, hours and the conditions it was made under.</summary>
	[Serializable]
	public class ProgressItemDetail : BusinessObject
	{
		/// <summary>
		/// A bare instance with no job.
		/// </summary>
		protected internal ProgressItemDetail()
		{
		}

		protected internal ProgressItemDetail(Job job, ProgressItemDetailFactory factory)
			: base(job, factory)
		{
		}

		protected internal ProgressItemDetail(Job job, object[] columnValues, ProgressItemDetailFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("ProgressItemUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobProgressServices.ProgressItemFactory", IsOwner = true)]
		public Guid ProgressItemUID
		{
			get { return GetColumnGuid("ProgressItemUID"); }
			set { SetColumnValueDirect("ProgressItemUID", value); }
		}

		/// <summary>
		/// Stored as the enum's int (Tracking 0, Summary 1), so reordering DetailTypes changes what
		/// saved rows mean.
		/// </summary>
		[DatabaseColumn("DetailType", SqlDbType.Int, 4, IsReadOnly = true)]
		public DetailTypes DetailType
		{
			get { return (DetailTypes)GetColumnInt("DetailType"); }
			set { SetColumnValueDirect("DetailType", (int)value); }
		}

		/// <summary>How the detail was entered: by hand, or from a timesheet ("Timesheet").</summary>
		[DatabaseColumn("Entry", SqlDbType.NVarChar, 50)]
		public string Entry
		{
			get { return GetColumnString("Entry"); }
			set { SetColumnValueDirect("Entry", value); }
		}

		/// <summary>
		/// Date-only; PeriodEnd also orders the details in HiddenSort and picks the earlier detail
		/// in GetPreviousToDate.
		/// </summary>
		[DatabaseColumn("PeriodStart", SqlDbType.DateTime, 8, HumanReadableIndex = 1, IsDateOnly = true)]
		public DateTime PeriodStart
		{
			get { return GetColumnDateTime("PeriodStart"); }
			set { SetColumnValueDirect("PeriodStart", value); }
		}

		[DatabaseColumn("PeriodEnd", SqlDbType.DateTime, 8, HumanReadableIndex = 2, IsDateOnly = true)]
		public DateTime PeriodEnd
		{
			get { return GetColumnDateTime("PeriodEnd"); }
			set { SetColumnValueDirect("PeriodEnd", value); }
		}

		[DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsCurrencyColumn = true)]
		public override Guid CurrencyUID
		{
			get { return GetColumnGuid("CurrencyUID"); }
			set { SetColumnValueDirect("CurrencyUID", value); }
		}

		[DatabaseColumn("TimesheetUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.TimesheetServices.TimesheetFactory")]
		public Guid TimesheetUID
		{
			get { return GetColumnGuid("TimesheetUID"); }
			set { SetColumnValueDirect("TimesheetUID", value); }
		}

		[DatabaseColumn("TimesheetNumber", SqlDbType.Float, 8)]
		public double TimesheetNumber
		{
			get { return GetColumnDouble("TimesheetNumber"); }
			set { SetColumnValueDirect("TimesheetNumber", value); }
		}

		[DatabaseColumn("Foreman", SqlDbType.NVarChar, 100, HumanReadableIndex = 9)]
		public string Foreman
		{
			get { return GetColumnString("Foreman"); }
			set { SetColumnValueDirect("Foreman", value); }
		}

		[DatabaseColumn("WeatherTagUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobProgressServices.WeatherTagFactory")]
		public Guid WeatherTagUID
		{
			get { return GetColumnGuid("WeatherTagUID"); }
			set { SetColumnValueDirect("WeatherTagUID", value); }
		}

		[DatabaseColumn("Note", SqlDbType.NText, 0, HumanReadableIndex = 10, UseMemoEditor = true)]
		public string Note
		{
			get { return GetColumnString("Note"); }
			set { SetColumnValueDirect("Note", value); }
		}

		[DatabaseColumn("QuantityCompletePeriod", SqlDbType.Float, 8, HumanReadableIndex = 3)]
		public Quantity QuantityCompletePeriod
		{
			get { return GetColumnQuantity("QuantityCompletePeriod"); }
			set
			{
				SetColumnValueDirect("QuantityCompletePeriod", value);
				// Records this as the given quantity; RequestRecalculation works the other three
				// out from whichever was set last.
				mGivenQuantity = "QuantityCompletePeriod";
			}
		}

		[DatabaseColumn("QuantityCompleteToDate", SqlDbType.Float, 8, HumanReadableIndex = 4)]
		public Quantity QuantityCompleteToDate
		{
			get { return GetColumnQuantity("QuantityCompleteToDate"); }
			set
			{
				SetColumnValueDirect("QuantityCompleteToDate", value);
				// Setting the to-date quantity makes it the given one, so RequestRecalculation
				// keeps it and works the others out of it.
				mGivenQuantity = "QuantityCompleteToDate";
			}
		}

		[DatabaseColumn("QuantityRemaining", SqlDbType.Float, 8, HumanReadableIndex = 6)]
		public Quantity QuantityRemaining
		{
			get { return GetColumnQuantity("QuantityRemaining"); }
			set
			{
				SetColumnValueDirect("QuantityRemaining", value);
				// A given remaining quantity sets the to date as the total minus it.
				mGivenQuantity = "QuantityRemaining";
			}
		}

		[DatabaseColumn("QuantityCompletePercent", SqlDbType.Float, 8, HumanReadableIndex = 5)]
		public double QuantityCompletePercent
		{
			get { return GetColumnDouble("QuantityCompletePercent"); }
			set
			{
				SetColumnValueDirect("QuantityCompletePercent", value);
				// A given percent is of the cost item's total quantity, e.g. 25 of 200 is 50 to
				// date.
				mGivenQuantity = "QuantityCompletePercent";
			}
		}

		[DatabaseColumn("ManHours", SqlDbType.Float, 8, HumanReadableIndex = 7)]
		public double ManHours
		{
			get { return GetColumnDouble("ManHours"); }
			set { SetColumnValueDirect("ManHours", value); }
		}

		[DatabaseColumn("EquipHours", SqlDbType.Float, 8, HumanReadableIndex = 8)]
		public double EquipHours
		{
			get { return GetColumnDouble("EquipHours"); }
			set { SetColumnValueDirect("EquipHours", value); }
		}

		[DatabaseColumn("Duration", SqlDbType.Float, 8)]
		public double Duration
		{
			get { return GetColumnDouble("Duration"); }
			set { SetColumnValueDirect("Duration", value); }
		}

		[DatabaseColumn("UserTag1UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag1UID
		{
			get { return GetColumnGuid("UserTag1UID"); }
			set { SetColumnValueDirect("UserTag1UID", value); }
		}

		[DatabaseColumn("UserTag2UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag2UID
		{
			get { return GetColumnGuid("UserTag2UID"); }
			set { SetColumnValueDirect("UserTag2UID", value); }
		}

		[DatabaseColumn("UserTag3UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag3UID
		{
			get { return GetColumnGuid("UserTag3UID"); }
			set { SetColumnValueDirect("UserTag3UID", value); }
		}

		[DatabaseColumn("UserTag4UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag4UID
		{
			get { return GetColumnGuid("UserTag4UID"); }
			set { SetColumnValueDirect("UserTag4UID", value); }
		}

		[DatabaseColumn("UserTag5UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag5UID
		{
			get { return GetColumnGuid("UserTag5UID"); }
			set { SetColumnValueDirect("UserTag5UID", value); }
		}

		[DatabaseColumn("UserDefined1", SqlDbType.NVarChar, 255)]
		public string UserDefined1
		{
			get { return GetColumnString("UserDefined1"); }
			set { SetColumnValueDirect("UserDefined1", value); }
		}

		[DatabaseColumn("UserDefined2", SqlDbType.NVarChar, 255)]
		public string UserDefined2
		{
			get { return GetColumnString("UserDefined2"); }
			set { SetColumnValueDirect("UserDefined2", value); }
		}

		[DatabaseColumn("UserDefined3", SqlDbType.NVarChar, 255)]
		public string UserDefined3
		{
			get { return GetColumnString("UserDefined3"); }
			set { SetColumnValueDirect("UserDefined3", value); }
		}

		[DatabaseColumn("UserDefined4", SqlDbType.NVarChar, 255)]
		public string UserDefined4
		{
			get { return GetColumnString("UserDefined4"); }
			set { SetColumnValueDirect("UserDefined4", value); }
		}

		[DatabaseColumn("UserDefined5", SqlDbType.NVarChar, 255)]
		public string UserDefined5
		{
			get { return GetColumnString("UserDefined5"); }
			set { SetColumnValueDirect("UserDefined5", value); }
		}

		[DatabaseColumn("UserDefined6", SqlDbType.NVarChar, 255)]
		public string UserDefined6
		{
			get { return GetColumnString("UserDefined6"); }
			set { SetColumnValueDirect("UserDefined6", value); }
		}

		[DatabaseColumn("UserDefined7", SqlDbType.NVarChar, 255)]
		public string UserDefined7
		{
			get { return GetColumnString("UserDefined7"); }
			set { SetColumnValueDirect("UserDefined7", value); }
		}

		[DatabaseColumn("UserDefined8", SqlDbType.NVarChar, 255)]
		public string UserDefined8
		{
			get { return GetColumnString("UserDefined8"); }
			set { SetColumnValueDirect("UserDefined8", value); }
		}

		[DatabaseColumn("UserDefined9", SqlDbType.NVarChar, 255)]
		public string UserDefined9
		{
			get { return GetColumnString("UserDefined9"); }
			set { SetColumnValueDirect("UserDefined9", value); }
		}

		[DatabaseColumn("UserDefined10", SqlDbType.NVarChar, 255)]
		public string UserDefined10
		{
			get { return GetColumnString("UserDefined10"); }
			set { SetColumnValueDirect("UserDefined10", value); }
		}

		[DatabaseColumn("DataSource", SqlDbType.NVarChar, 100)]
		public string DataSource
		{
			get { return GetColumnString("DataSource"); }
			set { SetColumnValueDirect("DataSource", value); }
		}

		/// <summary>The key that orders the details: the item's code, then the period's end.</summary>
		[DatabaseColumn("HiddenSort", SqlDbType.NVarChar, 100, IsReadOnly = true)]
		public string HiddenSort
		{
			get { return GetColumnString("HiddenSort"); }
			set { SetColumnValueDirect("HiddenSort", value); }
		}

		/// <summary>What a detail records: progress of its item (Tracking), or the sum of its expenses (Summary).</summary>
		public enum DetailTypes
		{
			/// <summary>
			/// The int values 0 and 1 are what the DetailType column stores.
			/// </summary>
			Tracking,
			Summary,
		}

		/// <summary>The quantity column a request set last, which the others are worked out from.</summary>
		[NonSerialized]
		private string mGivenQuantity;

		public ProgressItem ProgressItem
		{
			// Looked up through ProgressItemFactory on each read, never held by the detail.
			get { return ProgressItemFactory.GetFactory().GetProgressItem(mJob, ProgressItemUID); }
		}

		public void UpdateHiddenSort()
		{
			// A missing item gives an empty code, so the key starts with the separator.
			ProgressItem item = ProgressItem;
			// yyyyMMdd in the invariant culture is fixed-width with Western digits, so the keys of
			// one code sort by date as strings; code 2.1 gives "2.1|" and then eight digits.
			SetColumnValueDirect("HiddenSort", (item == null ? string.Empty : item.WbsCode) + "|" + PeriodEnd.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Works out the quantities left out from the one set last (the period's, to date,
		/// remaining, or the percent), against the total quantity of the tracked cost item and what
		/// the item's earlier details recorded to date.
		/// </summary>
		public void RequestRecalculation()
		{
			// Null when no quantity was set since construction or the last recalculation, and
			// after deserialization, as the field is NonSerialized; then nothing changes.
			if (mGivenQuantity == null)
			{
				return;
			}
			// Both are read before the switch, so every case uses the same total and earlier to
			// date.
			double total = GetTotalQuantity();
			double previous = GetPreviousToDate();
			double toDate;
			switch (mGivenQuantity)
			{
				case "QuantityCompletePeriod":
					// E.g. total 100, earlier to date 30, 20 given for the period: to date 50,
					// remaining 50, percent 50.
					toDate = previous + QuantityCompletePeriod.StoredValue;
					break;
				case "QuantityRemaining":
					// E.g. total 100, earlier 30, remaining 40 given: to date 60, period 30,
					// percent 60.
					toDate = total - QuantityRemaining.StoredValue;
					break;
				case "QuantityCompletePercent":
					// E.g. total 100, earlier 30, 25 percent given: to date 25, and the period
					// comes out as -5.
					toDate = total * QuantityCompletePercent / 100;
					break;
				default:
					// The to-date quantity, or any other name, keeps the stored to date as it is.
					toDate = QuantityCompleteToDate.StoredValue;
					break;
			}
			// Written directly, not through the setters, which would record a new given quantity.
			SetColumnValueDirect("QuantityCompleteToDate", toDate);
			SetColumnValueDirect("QuantityCompletePeriod", toDate - previous);
			SetColumnValueDirect("QuantityRemaining", total - toDate);
			// A zero total gives 0 percent instead of dividing by zero.
			SetColumnValueDirect("QuantityCompletePercent", IsZero(total) ? 0 : GetGoodValue(toDate / total * 100));
			// Cleared so a second call does nothing until a quantity is set again.
			mGivenQuantity = null;
		}

		private double GetTotalQuantity()
		{
			ProgressItem item = ProgressItem;
			// No item or no cost item makes the total 0, so remaining is minus the to date and the
			// percent is 0.
			CostItem costItem = item == null ? null : CostItemFactory.GetFactory().GetCostItem(mJob, item.CostItemUID);
			return costItem == null ? 0 : costItem.Quantity.StoredValue;
		}

		/// <summary>The quantity to date of the latest earlier detail of the same item.</summary>
		private double GetPreviousToDate()
		{
			// Only tracking details of the same item that end strictly before this one count; one
			// ending the same day is ignored, and Summary details never count.
			ProgressItemDetail previous = ProgressItemDetailFactory.GetFactory().GetBusinessObjects(mJob, "ProgressItemUID", ProgressItemUID).Cast<ProgressItemDetail>()
				.Where(detail => detail != this && detail.DetailType == DetailTypes.Tracking && detail.PeriodEnd < PeriodEnd)
				.OrderByDescending(detail => detail.PeriodEnd).FirstOrDefault();
			// With no earlier detail, the period's quantity equals the to date.
			return previous == null ? 0 : previous.QuantityCompleteToDate.StoredValue;
		}
	}
}
