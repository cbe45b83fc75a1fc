using System;
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.PayItemServices
{
	/// <summary>Makes and finds the pay items.</summary>
	public partial class PayItemFactory : BusinessObjectFactory
	{
		/// <summary>
		/// A single shared factory; the private constructor stops any other being made, and
		/// Initialize gives it the prototype and the name PayItems.
		/// </summary>
		private static readonly PayItemFactory mInstance = new PayItemFactory();

		public static void Initialize()
		{
			mInstance.Init(new PayItem(), "PayItems");
		}

		private PayItemFactory()
		{
		}

		public static PayItemFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new PayItem(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			return CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
		}

		/// <summary>
		/// The command keeps the job itself because NewBusinessObject is handed only the factory.
		/// </summary>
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
				return new PayItem(mJob, (PayItemFactory)factory);
			}
		}
	}
}
