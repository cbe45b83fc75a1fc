using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the resource files by description.</summary>
	public class ResourceFileFactory : BareDescriptionFactory
	{
		/// <summary>
		/// The only instance; the private constructor keeps others from being made.
		/// </summary>
		private static readonly ResourceFileFactory mInstance = new ResourceFileFactory();

		public static void Initialize()
		{
			mInstance.Init(new ResourceFile(), "ResourceFiles");
		}

		private ResourceFileFactory()
		{
		}

		public static ResourceFileFactory GetFactory()
		{
			return mInstance;
		}

		public ResourceFile GetResourceFile(Job job, string description)
		{
			// Matches the Description column exactly as passed.
			return (ResourceFile)GetBusinessObject(job, "Description", description);
		}

		/// <summary>Makes a new resource file with the description.</summary>
		public ResourceFile CreateResourceFile(Job job, string description)
		{
			// The description goes both into the new file and into GetCommand.
			return (ResourceFile)CreateBusinessObject(job, new CreateCommand(job, description), new GetCommand(description));
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new ResourceFile(job, columnValues, this);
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
				// The cast holds because only this factory uses this private command; any other
				// would throw InvalidCastException.
				return new ResourceFile(GetJob(), GetDescription(), (ResourceFileFactory)factory);
			}
		}
	}
}
