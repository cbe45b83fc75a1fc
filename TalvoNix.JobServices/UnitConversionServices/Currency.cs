using System;
using System.Data;
using TalvoNix.JobServices;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UnitConversionServices
{
	/// <summary>A currency of the job, with its rate to the job's base currency.</summary>
	[Serializable]
	public class Currency : BusinessObject, ICurrency
	{
		protected internal Currency()
		{
		}

		protected internal Currency(Job job, CurrencyFactory factory)
			: base(job, factory)
		{
		}

		protected internal Currency(Job job, object[] columnValues, CurrencyFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// Reading goes to the UID column. Writing through ICurrency uses RestoreGuid on that
		/// column rather than SetColumnValueDirect, as the other columns do.
		/// </summary>
		Guid ICurrency.UID
		{
			get { return UID; }
			set { RestoreGuid(ColNameUID, value); }
		}

		/// <summary>
		/// IsUniqueDescriptor makes the name what identifies the currency; ToString returns it too.
		/// </summary>
		[DatabaseColumn("Name", SqlDbType.NVarChar, 50, IsUniqueDescriptor = true, HumanReadableIndex = 0)]
		public string Name
		{
			get { return GetColumnString("Name"); }
			set { SetColumnValueDirect("Name", value); }
		}

		[DatabaseColumn("Code", SqlDbType.NVarChar, 10, HumanReadableIndex = 1)]
		public string Code
		{
			get { return GetColumnString("Code"); }
			set { SetColumnValueDirect("Code", value); }
		}

		/// <summary>
		/// The rate to the job's base currency, stored as an 8-byte float; nothing here rejects
		/// zero or a negative rate.
		/// </summary>
		[DatabaseColumn("ConversionRate", SqlDbType.Float, 8, HumanReadableIndex = 2)]
		public double ConversionRate
		{
			get { return GetColumnDouble("ConversionRate"); }
			set { SetColumnValueDirect("ConversionRate", value); }
		}

		[DatabaseColumn("IsDefault", SqlDbType.Bit, 1)]
		public bool IsDefault
		{
			get { return GetColumnBool("IsDefault"); }
			set { SetColumnValueDirect("IsDefault", value); }
		}

		/// <summary>
		/// Separators are strings of up to 5 characters, not single characters.
		/// </summary>
		[DatabaseColumn("DecimalSeparator", SqlDbType.NVarChar, 5)]
		public string DecimalSeparator
		{
			get { return GetColumnString("DecimalSeparator"); }
			set { SetColumnValueDirect("DecimalSeparator", value); }
		}

		[DatabaseColumn("DigitGroupingSeparator", SqlDbType.NVarChar, 5)]
		public string DigitGroupingSeparator
		{
			get { return GetColumnString("DigitGroupingSeparator"); }
			set { SetColumnValueDirect("DigitGroupingSeparator", value); }
		}

		[DatabaseColumn("NegativeValuePattern", SqlDbType.Int, 4)]
		public int NegativeValuePattern
		{
			get { return GetColumnInt("NegativeValuePattern"); }
			set { SetColumnValueDirect("NegativeValuePattern", value); }
		}

		[DatabaseColumn("PositiveValuePattern", SqlDbType.Int, 4)]
		public int PositiveValuePattern
		{
			get { return GetColumnInt("PositiveValuePattern"); }
			set { SetColumnValueDirect("PositiveValuePattern", value); }
		}

		/// <summary>
		/// Stored as an int with no range check here.
		/// </summary>
		[DatabaseColumn("DigitGroupSize", SqlDbType.Int, 4)]
		public int DigitGroupSize
		{
			get { return GetColumnInt("DigitGroupSize"); }
			set { SetColumnValueDirect("DigitGroupSize", value); }
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
