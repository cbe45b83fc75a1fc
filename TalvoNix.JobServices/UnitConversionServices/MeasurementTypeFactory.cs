using System;
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.UnitConversionServices
{
	/// <summary>Makes and finds the measurement types.</summary>
	public partial class MeasurementTypeFactory : BusinessObjectFactory
	{
		private static readonly MeasurementTypeFactory mInstance = new MeasurementTypeFactory();

		public static void Initialize()
		{
			// Types have no lookup by name here; UnitOfMeasure.MeasurementType reaches them by
			// UID.
			mInstance.Init(new MeasurementType(), "MeasurementTypes");
		}

		private MeasurementTypeFactory()
		{
		}

		public static MeasurementTypeFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new MeasurementType(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// The new type carries only its job; nothing else is set here.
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
				return new MeasurementType(mJob, (MeasurementTypeFactory)factory);
			}
		}
	}
}
