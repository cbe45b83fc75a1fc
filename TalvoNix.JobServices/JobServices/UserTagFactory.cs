using System;
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>Makes and finds the user tags.</summary>
	public partial class UserTagFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The single instance exists from type load, so GetFactory returns it even before
		/// Initialize has run.
		/// </summary>
		private static readonly UserTagFactory mInstance = new UserTagFactory();

		public static void Initialize()
		{
			// Registers a bare template tag under the name "UserTags".
			mInstance.Init(new UserTag(), "UserTags");
		}

		private UserTagFactory()
		{
		}

		public static UserTagFactory GetFactory()
		{
			return mInstance;
		}

		public UserTag GetUserTag(Job job, Guid uid)
		{
			// A result that is not a UserTag throws InvalidCastException here, and a null result
			// passes through as null.
			return (UserTag)GetBusinessObject(job, uid);
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new UserTag(job, columnValues, this);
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

			/// <summary>
			/// Answers true for every tag made through CreateDefaultBusinessObject.
			/// </summary>
			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new UserTag(mJob, (UserTagFactory)factory);
			}
		}
	}
}
