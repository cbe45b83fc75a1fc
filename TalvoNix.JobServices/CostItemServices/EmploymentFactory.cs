using System;
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>Makes and finds the employments.</summary>
	public partial class EmploymentFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The one instance; the constructor is private, so GetFactory is the only way to reach it.
		/// </summary>
		private static readonly EmploymentFactory mInstance = new EmploymentFactory();

		public static void Initialize()
		{
			mInstance.Init(new Employment(), "ResourceEmployments");
		}

		private EmploymentFactory()
		{
		}

		public static EmploymentFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			// Only a Guid other than Guid.Empty makes an AssemblyEmployment; DBNull, null or an
			// empty Guid give a plain Employment.
			object assemblyUid = columnValues[mColumnValueIndices["ResourceAssemblyUID"]];
			return assemblyUid is Guid && (Guid)assemblyUid != Guid.Empty ? new AssemblyEmployment(job, columnValues, this) : new Employment(job, columnValues, this);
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
				// Always a plain Employment, never an AssemblyEmployment.
				return new Employment(mJob, (EmploymentFactory)factory);
			}
		}
	}
}
