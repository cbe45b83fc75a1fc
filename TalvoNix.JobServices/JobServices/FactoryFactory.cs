using System;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>Makes and finds the registers; a register is made when first asked for by the name of a table the program keeps (or Jobs).</summary>
	public class FactoryFactory : BusinessObjectFactory
	{
		private static readonly FactoryFactory mInstance = new FactoryFactory();

		public static void Initialize()
		{
			mInstance.Init(new Factory(), "Factories");
		}

		private FactoryFactory()
		{
		}

		public static FactoryFactory GetFactory()
		{
			return mInstance;
		}

		public const string JobsRegisterName = "Jobs";

		/// <summary>The register with the name; made when missing if a factory keeps a table of that name, or it is the Jobs register.</summary>
		public Factory GetFactory(Job job, string name)
		{
			Factory register = (Factory)GetBusinessObject(job, "Name", name);
			if (register == null && job != null && job.IsLoaded && (string.Equals(name, JobsRegisterName, StringComparison.OrdinalIgnoreCase) || BusinessObjectManager.Instance.GetFactory(name) != null))
			{
				register = (Factory)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
				register.Name = string.Equals(name, JobsRegisterName, StringComparison.OrdinalIgnoreCase) ? JobsRegisterName : BusinessObjectManager.Instance.GetFactory(name).TableName;
			}
			return register;
		}

		/// <summary>The factory whose objects the register lists; the job factory for the Jobs register.</summary>
		public BusinessObjectFactory GetBusinessObjectFactory(Factory register)
		{
			return string.Equals(register.Name, JobsRegisterName, StringComparison.OrdinalIgnoreCase) ? JobFactory.GetFactory() : BusinessObjectManager.Instance.GetFactory(register.Name);
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new Factory(job, columnValues, this);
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
				return new Factory(mJob, (FactoryFactory)factory);
			}
		}
	}
}
