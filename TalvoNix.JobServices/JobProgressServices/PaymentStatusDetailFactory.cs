using System;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>Makes and finds the details of the pay requests.</summary>
	public class PaymentStatusDetailFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The one instance; the constructor is private, so GetFactory is the only way to reach it.
		/// </summary>
		private static readonly PaymentStatusDetailFactory mInstance = new PaymentStatusDetailFactory();

		public static void Initialize()
		{
			// The name passed to Init is PaymentStatusDetails.
			mInstance.Init(new PaymentStatusDetail(), "PaymentStatusDetails");
		}

		private PaymentStatusDetailFactory()
		{
		}

		public static PaymentStatusDetailFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new PaymentStatusDetail(job, columnValues, this);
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
				// Each call makes a new detail of the command's job.
				return new PaymentStatusDetail(mJob, (PaymentStatusDetailFactory)factory);
			}
		}
	}
}
