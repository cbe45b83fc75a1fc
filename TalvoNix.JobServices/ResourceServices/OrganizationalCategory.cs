using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>An organizational category resources are grouped by.</summary>
	[Serializable]
	public class OrganizationalCategory : BareDescription
	{
		/// <summary>
		/// Used by OrganizationalCategoryFactory.Initialize, which hands it to Init.
		/// </summary>
		protected internal OrganizationalCategory()
		{
		}

		/// <summary>
		/// A new category, given its description when made rather than set afterwards.
		/// </summary>
		protected internal OrganizationalCategory(Job job, string description, OrganizationalCategoryFactory factory)
			: base(job, description, factory)
		{
		}

		protected internal OrganizationalCategory(Job job, object[] columnValues, OrganizationalCategoryFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}
