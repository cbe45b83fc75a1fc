using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the members of the resource assemblies.</summary>
	public class ResourceAssemblyMemberFactory : BusinessObjectFactory
	{
		private static readonly ResourceAssemblyMemberFactory mInstance = new ResourceAssemblyMemberFactory();

		public static void Initialize()
		{
			mInstance.Init(new ResourceAssemblyMember(), "ResourceAssemblyMembers");
		}

		private ResourceAssemblyMemberFactory()
		{
		}

		public static ResourceAssemblyMemberFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>Adds the resource to the assembly, one unit of it a unit of the assembly.</summary>
		public ResourceAssemblyMember CreateResourceAssemblyMember(Job job, ResourceAssembly assembly, Resource resource)
		{
			// The member is made first and linked afterwards, since its quantity is built around
			// the member itself.
			ResourceAssemblyMember member = (ResourceAssemblyMember)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			// A null assembly or resource throws NullReferenceException here, after the member was
			// already made.
			member.ResourceAssemblyUID = assembly.UID;
			member.ResourceUID = resource.UID;
			// Starts at 1: one unit of the resource per unit of the assembly, until changed.
			member.Quantity = new Quantity(member, 1);
			return member;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new ResourceAssemblyMember(job, columnValues, this);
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
				return new ResourceAssemblyMember(mJob, (ResourceAssemblyMemberFactory)factory);
			}
		}
	}
}
