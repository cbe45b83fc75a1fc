using System;

namespace TalvoNix.JobServices
{
	/// <summary>Makes and finds the settings of a job.</summary>
	public class JobSettingFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The one instance; the private constructor keeps any other from being made.
		/// </summary>
		private static readonly JobSettingFactory mInstance = new JobSettingFactory();

		public static void Initialize()
		{
			mInstance.Init(new JobSetting(), "JobSettings");
		}

		private JobSettingFactory()
		{
		}

		public static JobSettingFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new JobSetting(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// The plain get command is paired with a create command that always makes a new
			// setting.
			return CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
		}

		private class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;

			public CreateCommand(Job job)
			{
				mJob = job;
			}

			/// <summary>
			/// Returns true, so CreateBusinessObject is told to make a new object every time.
			/// </summary>
			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new JobSetting(mJob, (JobSettingFactory)factory);
			}
		}
	}
}
