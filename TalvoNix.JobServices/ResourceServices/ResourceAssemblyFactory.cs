using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the resource assemblies.</summary>
	public class ResourceAssemblyFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The only instance; the private constructor keeps others from being made.
		/// </summary>
		private static readonly ResourceAssemblyFactory mInstance = new ResourceAssemblyFactory();

		public static void Initialize()
		{
			mInstance.Init(new ResourceAssembly(), "ResourceAssemblies");
		}

		private ResourceAssemblyFactory()
		{
		}

		public static ResourceAssemblyFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>The assembly with the code, or null.</summary>
		public ResourceAssembly GetResourceAssembly(Job job, string code)
		{
			// Matches on Code, the assembly's unique descriptor.
			return (ResourceAssembly)GetBusinessObject(job, "Code", code);
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new ResourceAssembly(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// The default assembly comes from the same always-new command as any other.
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
				// The cast holds because only this factory uses this private command.
				return new ResourceAssembly(mJob, (ResourceAssemblyFactory)factory);
			}
		}
	}
}
