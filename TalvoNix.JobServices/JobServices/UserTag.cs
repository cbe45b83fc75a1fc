using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>A user tag: a value of one of the user-defined tag fields.</summary>
	[Serializable]
	public partial class UserTag : BusinessObject
	{
		/// <summary>
		/// Bare tag with no job, handed as the template to Init by UserTagFactory.Initialize.
		/// </summary>
		protected internal UserTag()
		{
		}

		/// <summary>
		/// Used by the factory's create command to make a new tag in the given job.
		/// </summary>
		protected internal UserTag(Job job, UserTagFactory factory)
			: base(job, factory)
		{
		}

		/// <summary>
		/// Used by the factory for a tag built from stored column values.
		/// </summary>
		protected internal UserTag(Job job, object[] columnValues, UserTagFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// Marked as the first human-readable column of a tag.
		/// </summary>
		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 0)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		[DatabaseColumn("FieldUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.FieldFactory")]
		public Guid FieldUID
		{
			get { return GetColumnGuid("FieldUID"); }
			set { SetColumnValueDirect("FieldUID", value); }
		}

		[DatabaseColumn("RegisterUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.FactoryFactory")]
		public Guid RegisterUID
		{
			get { return GetColumnGuid("RegisterUID"); }
			set { SetColumnValueDirect("RegisterUID", value); }
		}
	}
}
