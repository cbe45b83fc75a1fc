using System;
using TalvoNix.JobServices;

namespace TalvoNix.PayItemServices
{
	/// <summary>Makes and finds the payment methods by description.</summary>
	public class PaymentMethodFactory : BareDescriptionFactory
	{
		private static readonly PaymentMethodFactory mInstance = new PaymentMethodFactory();

		public static void Initialize()
		{
			mInstance.Init(new PaymentMethod(), "PaymentMethods");
		}

		private PaymentMethodFactory()
		{
		}

		public static PaymentMethodFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>The payment method with the description, or null.</summary>
		public PaymentMethod GetPaymentMethod(Job job, string description)
		{
			return (PaymentMethod)GetBusinessObject(job, "Description", description);
		}

		/// <summary>
		/// Stored rows always come back as PaymentMethod. Unlike the pay item factory, there is no
		/// default-object override here.
		/// </summary>
		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new PaymentMethod(job, columnValues, this);
		}
	}
}
