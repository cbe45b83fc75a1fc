using System;
using TalvoNix.JobServices;

namespace TalvoNix.PayItemServices
{
	/// <summary>How a pay item is paid (such as by unit price or as a lump sum).</summary>
	[Serializable]
	public class PaymentMethod : BareDescription
	{
		protected internal PaymentMethod()
		{
		}

		protected internal PaymentMethod(Job job, string description, PaymentMethodFactory factory)
			: base(job, description, factory)
		{
		}

		protected internal PaymentMethod(Job job, object[] columnValues, PaymentMethodFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}
