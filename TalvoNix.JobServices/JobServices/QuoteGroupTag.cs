using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>A quote group: the quoteables that are quoted together.</summary>
	[Serializable]
	public class QuoteGroupTag : BusinessObject
	{
		protected internal QuoteGroupTag()
		{
		}

		protected internal QuoteGroupTag(Job job, QuoteGroupTagFactory factory)
			: base(job, factory)
		{
		}

		protected internal QuoteGroupTag(Job job, object[] columnValues, QuoteGroupTagFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 0)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		[DatabaseColumn("IsReviewed", SqlDbType.Bit, 1)]
		public bool IsReviewed
		{
			get { return GetColumnBool("IsReviewed"); }
			set { SetColumnValueDirect("IsReviewed", value); }
		}

		[DatabaseColumn("LastReviewed", SqlDbType.DateTime, 8)]
		public DateTime LastReviewed
		{
			get { return GetColumnDateTime("LastReviewed"); }
			set { SetColumnValueDirect("LastReviewed", value); }
		}

		[DatabaseColumn("QuoteLastChanged", SqlDbType.DateTime, 8)]
		public DateTime QuoteLastChanged
		{
			get { return GetColumnDateTime("QuoteLastChanged"); }
			set { SetColumnValueDirect("QuoteLastChanged", value); }
		}

		[DatabaseColumn("UserDefined1", SqlDbType.NVarChar, 255)]
		public string UserDefined1
		{
			get { return GetColumnString("UserDefined1"); }
			set { SetColumnValueDirect("UserDefined1", value); }
		}

		[DatabaseColumn("UserDefined2", SqlDbType.NVarChar, 255)]
		public string UserDefined2
		{
			get { return GetColumnString("UserDefined2"); }
			set { SetColumnValueDirect("UserDefined2", value); }
		}

		[DatabaseColumn("UserDefined3", SqlDbType.NVarChar, 255)]
		public string UserDefined3
		{
			get { return GetColumnString("UserDefined3"); }
			set { SetColumnValueDirect("UserDefined3", value); }
		}

		/// <summary>The scope items of the group, in row order.</summary>
		public List<QuoteGroupScopeItem> GetScopeItems()
		{
			// Found through the owner column QuoteGroupUID. OrderBy is stable, so items with equal
			// row numbers keep the order the factory gave them.
			return QuoteGroupScopeItemFactory.GetFactory().GetBusinessObjects(mJob, "QuoteGroupUID", UID).Cast<QuoteGroupScopeItem>().OrderBy(s => s.RowNumber).ToList();
		}

		/// <summary>In another job, the group with the same description.</summary>
		public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
		{
			// In the same job the group is itself; in another it is looked up by description, so
			// groups named alike in two jobs stand for each other. The parent is not used.
			return job == mJob ? this : QuoteGroupTagFactory.GetFactory().GetQuoteGroupTag(job, Description);
		}

		public override int CompareTo(object obj)
		{
			QuoteGroupTag other = obj as QuoteGroupTag;
			// Anything that is not a group, null included, sorts before this one. Descriptions
			// compare ignoring case, so "Paving" and "paving" give 0.
			return other == null ? 1 : string.Compare(Description, other.Description, System.StringComparison.CurrentCultureIgnoreCase);
		}

		public override string ToString()
		{
			return Description;
		}
	}
}
