using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>A detail of a pay request: the quantities completed and accepted, and the revenue earned and accepted, for the period and to date.</summary>
	[Serializable]
	public class PaymentStatusDetail : BusinessObject
	{
		/// <summary>
		/// A bare instance with no job; PaymentStatusDetailFactory.Initialize hands one to Init.
		/// </summary>
		protected internal PaymentStatusDetail()
		{
		}

		protected internal PaymentStatusDetail(Job job, PaymentStatusDetailFactory factory)
			: base(job, factory)
		{
		}

		protected internal PaymentStatusDetail(Job job, object[] columnValues, PaymentStatusDetailFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// The pay request here is a PaymentStatus: the column points at PaymentStatusFactory.
		/// </summary>
		[DatabaseColumn("PayRequestUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobProgressServices.PaymentStatusFactory", IsOwner = true)]
		public Guid PayRequestUID
		{
			get { return GetColumnGuid("PayRequestUID"); }
			set { SetColumnValueDirect("PayRequestUID", value); }
		}

		/// <summary>
		/// NText has no fixed length, so the size is given as 0.
		/// </summary>
		[DatabaseColumn("Comment", SqlDbType.NText, 0)]
		public string Comment
		{
			get { return GetColumnString("Comment"); }
			set { SetColumnValueDirect("Comment", value); }
		}

		[DatabaseColumn("IsBilled", SqlDbType.Bit, 1)]
		public bool IsBilled
		{
			get { return GetColumnBool("IsBilled"); }
			set { SetColumnValueDirect("IsBilled", value); }
		}

		/// <summary>
		/// The four quantities are Quantity values; the four revenues below are plain doubles.
		/// </summary>
		[DatabaseColumn("QuantityAcceptedPeriod", SqlDbType.Float, 8)]
		public Quantity QuantityAcceptedPeriod
		{
			get { return GetColumnQuantity("QuantityAcceptedPeriod"); }
			set { SetColumnValueDirect("QuantityAcceptedPeriod", value); }
		}

		[DatabaseColumn("QuantityAcceptedToDate", SqlDbType.Float, 8)]
		public Quantity QuantityAcceptedToDate
		{
			get { return GetColumnQuantity("QuantityAcceptedToDate"); }
			set { SetColumnValueDirect("QuantityAcceptedToDate", value); }
		}

		[DatabaseColumn("QuantityCompletePeriod", SqlDbType.Float, 8)]
		public Quantity QuantityCompletePeriod
		{
			get { return GetColumnQuantity("QuantityCompletePeriod"); }
			set { SetColumnValueDirect("QuantityCompletePeriod", value); }
		}

		[DatabaseColumn("QuantityCompleteToDate", SqlDbType.Float, 8)]
		public Quantity QuantityCompleteToDate
		{
			get { return GetColumnQuantity("QuantityCompleteToDate"); }
			set { SetColumnValueDirect("QuantityCompleteToDate", value); }
		}

		/// <summary>
		/// The revenues are marked IsCurrencyColumn; the quantities are not.
		/// </summary>
		[DatabaseColumn("RevenueAcceptedPeriod", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double RevenueAcceptedPeriod
		{
			get { return GetColumnDouble("RevenueAcceptedPeriod"); }
			set { SetColumnValueDirect("RevenueAcceptedPeriod", value); }
		}

		[DatabaseColumn("RevenueAcceptedToDate", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double RevenueAcceptedToDate
		{
			get { return GetColumnDouble("RevenueAcceptedToDate"); }
			set { SetColumnValueDirect("RevenueAcceptedToDate", value); }
		}

		[DatabaseColumn("RevenueEarnedPeriod", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double RevenueEarnedPeriod
		{
			get { return GetColumnDouble("RevenueEarnedPeriod"); }
			set { SetColumnValueDirect("RevenueEarnedPeriod", value); }
		}

		[DatabaseColumn("RevenueEarnedToDate", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double RevenueEarnedToDate
		{
			get { return GetColumnDouble("RevenueEarnedToDate"); }
			set { SetColumnValueDirect("RevenueEarnedToDate", value); }
		}

		/// <summary>The pay period the detail is for.</summary>
		[DatabaseColumn("PeriodStart", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime PeriodStart
		{
			get { return GetColumnDateTime("PeriodStart"); }
			set { SetColumnValueDirect("PeriodStart", value); }
		}

		/// <summary>
		/// Date-only, like PeriodStart; the two bound the pay period.
		/// </summary>
		[DatabaseColumn("PeriodEnd", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime PeriodEnd
		{
			get { return GetColumnDateTime("PeriodEnd"); }
			set { SetColumnValueDirect("PeriodEnd", value); }
		}
	}
}
