using System;
using System.Data;

namespace TalvoNix.JobServices
{
	/// <summary>An object that is only a description, such as a reason picked from a list.</summary>
	[Serializable]
	public class BareDescription : BusinessObject
	{
		protected BareDescription()
		{
		}

		protected BareDescription(Job job, string description, BareDescriptionFactory factory)
			: base(job, factory)
		{
			// A new object gets its description written directly, before anything reads it.
			SetColumnValueDirect("Description", description);
		}

		protected BareDescription(Job job, object[] columnValues, BareDescriptionFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// IsUniqueDescriptor makes the description identify the object; IsLocalized lets ToString
		/// show mapped text instead of the stored value.
		/// </summary>
		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, IsUniqueDescriptor = true, HumanReadableIndex = 0, IsLocalized = true)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		public override string ToString()
		{
			// Falls back to the stored description when the mapping returns null.
			return mFactory.MapLocalizedValue("Description", Description, true) ?? Description;
		}
	}
}
