using System;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>Makes and finds the payroll codes by description.</summary>
	public class PayrollCodeFactory : BareDescriptionFactory
	{
		private static readonly PayrollCodeFactory mInstance = new PayrollCodeFactory();

		public static void Initialize()
		{
			mInstance.Init(new PayrollCode(), "PayrollCodes");
		}

		private PayrollCodeFactory()
		{
		}

		public static PayrollCodeFactory GetFactory()
		{
			return mInstance;
		}

		public PayrollCode GetPayrollCode(Job job, string description)
		{
			// Looks up by the Description column; how text is matched is decided by the base
			// factory.
			return (PayrollCode)GetBusinessObject(job, "Description", description);
		}

		/// <summary>Makes a new payroll code with the description.</summary>
		public PayrollCode CreatePayrollCode(Job job, string description)
		{
			// Unlike a default setting, the create and get commands both carry the description, so
			// the new code is built with it.
			return (PayrollCode)CreateBusinessObject(job, new CreateCommand(job, description), new GetCommand(description));
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new PayrollCode(job, columnValues, this);
		}

		private class CreateCommand : BareDescriptionFactory.CreateCommand
		{
			public CreateCommand(Job job, string description)
				: base(job, description)
			{
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				// The job and description come from the base command they were given to.
				return new PayrollCode(GetJob(), GetDescription(), (PayrollCodeFactory)factory);
			}
		}
	}
}
