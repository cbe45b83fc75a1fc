using System;
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the default seller settings of the contacts.</summary>
	public class DefaultSellerSettingFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The only instance; the private constructor keeps others from being made, and GetFactory
		/// hands this one out.
		/// </summary>
		private static readonly DefaultSellerSettingFactory mInstance = new DefaultSellerSettingFactory();

		public static void Initialize()
		{
			mInstance.Init(new DefaultSellerSetting(), "DefaultSellerSettings");
		}

		private DefaultSellerSettingFactory()
		{
		}

		public static DefaultSellerSettingFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new DefaultSellerSetting(job, columnValues, this);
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
				// The cast holds because this private command is only handed to this factory; any
				// other factory would throw InvalidCastException.
				return new DefaultSellerSetting(mJob, (DefaultSellerSettingFactory)factory);
			}
		}
	}
}
