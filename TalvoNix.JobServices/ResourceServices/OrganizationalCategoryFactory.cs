using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the organizational categories by description.</summary>
	public class OrganizationalCategoryFactory : BareDescriptionFactory
	{
		/// <summary>
		/// The only instance; the private constructor keeps others from being made.
		/// </summary>
		private static readonly OrganizationalCategoryFactory mInstance = new OrganizationalCategoryFactory();

		public static void Initialize()
		{
			mInstance.Init(new OrganizationalCategory(), "OrganizationalCategories");
		}

		private OrganizationalCategoryFactory()
		{
		}

		public static OrganizationalCategoryFactory GetFactory()
		{
			return mInstance;
		}

		public OrganizationalCategory GetOrganizationalCategory(Job job, string description)
		{
			// Matches the Description column exactly as passed; no trimming happens here.
			return (OrganizationalCategory)GetBusinessObject(job, "Description", description);
		}

		/// <summary>Makes a new organizational category with the description.</summary>
		public OrganizationalCategory CreateOrganizationalCategory(Job job, string description)
		{
			// The description goes both into the new category and into GetCommand, so both are
			// built from one value.
			return (OrganizationalCategory)CreateBusinessObject(job, new CreateCommand(job, description), new GetCommand(description));
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new OrganizationalCategory(job, columnValues, this);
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
				// Casting to this factory holds only while this private command is used by it
				// alone.
				return new OrganizationalCategory(GetJob(), GetDescription(), (OrganizationalCategoryFactory)factory);
			}
		}
	}
}
