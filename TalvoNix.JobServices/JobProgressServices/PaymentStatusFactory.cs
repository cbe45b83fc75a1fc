using System;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>Makes and finds the pay requests.</summary>
	public class PaymentStatusFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The one instance; the constructor is private, so GetFactory is the only way to reach it.
		/// </summary>
		private static readonly PaymentStatusFactory mInstance = new PaymentStatusFactory();

		public static void Initialize()
		{
			// The name passed to Init is PaymentStatuses; the details' PayRequestUID refers to
			// these objects.
			mInstance.Init(new PaymentStatus(), "PaymentStatuses");
		}

		private PaymentStatusFactory()
		{
		}

		public static PaymentStatusFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new PaymentStatus(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			return CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
		}

		private class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;

			public CreateCommand(Job job)
			{
				mJob = job;
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				// Each call makes a new pay request of the command's job.
				return new PaymentStatus(mJob, (PaymentStatusFactory)factory);
			}
		}
	}
}
