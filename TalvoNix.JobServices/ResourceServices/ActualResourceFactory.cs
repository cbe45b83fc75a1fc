using System;
using System.Globalization;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the employees and machines.</summary>
	public class ActualResourceFactory : BusinessObjectFactory
	{
		private static readonly ActualResourceFactory mInstance = new ActualResourceFactory();

		public static void Initialize()
		{
			mInstance.Init(new ActualResource(), "ActualResources");
		}

		private ActualResourceFactory()
		{
		}

		public static ActualResourceFactory GetFactory()
		{
			return mInstance;
		}

		public ActualResource GetActualResource(Job job, Guid uid)
		{
			return (ActualResource)GetBusinessObject(job, uid);
		}

		/// <summary>The employee or machine with the identification number, or null.</summary>
		public ActualResource GetActualResource(Job job, string identificationNumber)
		{
			return (ActualResource)GetBusinessObject(job, "IdentificationNumber", identificationNumber);
		}

		/// <summary>Makes an employee (ActualResource.EmployeeType) or a machine (ActualResource.MachineType).</summary>
		public ActualResource CreateActualResource(Job job, int actualResourceType)
		{
			ActualResource actualResource = (ActualResource)CreateBusinessObject(job, new CreateTypedCommand(job, actualResourceType), new GetBusinessObjectCommand());
			// The type is also written to the new row, so reloading it picks the same class in
			// CreateExistingBusinessObject. An unknown type is still written, though a plain
			// ActualResource is made.
			actualResource.SetColumnValueDirect("ActualResourceType", actualResourceType);
			return actualResource;
		}

		private class CreateTypedCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;
			private readonly int mActualResourceType;

			public CreateTypedCommand(Job job, int actualResourceType)
			{
				mJob = job;
				mActualResourceType = actualResourceType;
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				ActualResourceFactory actualResourceFactory = (ActualResourceFactory)factory;
				// Keep this switch in step with CreateExistingBusinessObject, so a new resource
				// and the same one reloaded are of one class.
				switch (mActualResourceType)
				{
					case ActualResource.EmployeeType: return new Employee(mJob, actualResourceFactory);
					case ActualResource.MachineType: return new Machine(mJob, actualResourceFactory);
					default: return new ActualResource(mJob, actualResourceFactory);
				}
			}
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			object type = columnValues[mColumnValueIndices["ActualResourceType"]];
			// A null or DBNull type counts as 0 and gives a plain ActualResource. Other values are
			// converted with the invariant culture, so a stored "2" still gives a Machine.
			switch (type == null || type is DBNull ? 0 : Convert.ToInt32(type, CultureInfo.InvariantCulture))
			{
				case ActualResource.EmployeeType: return new Employee(job, columnValues, this);
				case ActualResource.MachineType: return new Machine(job, columnValues, this);
				default: return new ActualResource(job, columnValues, this);
			}
		}
	}
}
