using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>A pay request: what the owner accepted of a pay item in a pay period.</summary>
	[Serializable]
	public class PaymentStatus : BusinessObject
	{
		/// <summary>
		/// A bare instance with no job; PaymentStatusFactory.Initialize hands one to Init.
		/// </summary>
		protected internal PaymentStatus()
		{
		}

		protected internal PaymentStatus(Job job, PaymentStatusFactory factory)
			: base(job, factory)
		{
		}

		protected internal PaymentStatus(Job job, object[] columnValues, PaymentStatusFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// The owner is a pay item, found through PayItemFactory.
		/// </summary>
		[DatabaseColumn("PayItemUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.PayItemServices.PayItemFactory", IsOwner = true)]
		public Guid PayItemUID
		{
			get { return GetColumnGuid("PayItemUID"); }
			set { SetColumnValueDirect("PayItemUID", value); }
		}

		/// <summary>
		/// A Quantity read through GetColumnQuantity, not a plain double.
		/// </summary>
		[DatabaseColumn("QuantityAccepted", SqlDbType.Float, 8)]
		public Quantity QuantityAccepted
		{
			get { return GetColumnQuantity("QuantityAccepted"); }
			set { SetColumnValueDirect("QuantityAccepted", value); }
		}
	}
}
