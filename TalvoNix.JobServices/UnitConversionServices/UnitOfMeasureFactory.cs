using System;
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.UnitConversionServices
{
	/// <summary>Makes and finds the units of measure.</summary>
	public partial class UnitOfMeasureFactory : BusinessObjectFactory
	{
		private static readonly UnitOfMeasureFactory mInstance = new UnitOfMeasureFactory();

		public static void Initialize()
		{
			mInstance.Init(new UnitOfMeasure(), "UnitsOfMeasure");
		}

		private UnitOfMeasureFactory()
		{
		}

		public static UnitOfMeasureFactory GetFactory()
		{
			return mInstance;
		}

		public UnitOfMeasure GetUnitOfMeasure(Job job, Guid uid)
		{
			// Looks the unit up by its UID in the job.
			return (UnitOfMeasure)GetBusinessObject(job, uid);
		}

		public UnitOfMeasure GetUnitOfMeasure(Job job, string name)
		{
			// Name is not declared IsUniqueDescriptor on UnitOfMeasure, unlike Currency.Name, so
			// nothing here keeps unit names unique.
			return (UnitOfMeasure)GetBusinessObject(job, "Name", name);
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new UnitOfMeasure(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// The new unit has no name, factor, base unit or type set.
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
				return new UnitOfMeasure(mJob, (UnitOfMeasureFactory)factory);
			}
		}
	}
}
