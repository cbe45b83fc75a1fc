using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>A scope item of a quote group: an inclusion or exclusion that quotes of the group are compared on.</summary>
	[Serializable]
	public class QuoteGroupScopeItem : BusinessObject
	{
		protected internal QuoteGroupScopeItem()
		{
		}

		protected internal QuoteGroupScopeItem(Job job, QuoteGroupScopeItemFactory factory)
			: base(job, factory)
		{
		}

		protected internal QuoteGroupScopeItem(Job job, object[] columnValues, QuoteGroupScopeItemFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// The owning quote group; the column names QuoteGroupTagFactory to resolve it and is
		/// marked as the owner.
		/// </summary>
		[DatabaseColumn("QuoteGroupUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.QuoteGroupTagFactory", IsOwner = true)]
		public Guid QuoteGroupUID
		{
			get { return GetColumnGuid("QuoteGroupUID"); }
			set { SetColumnValueDirect("QuoteGroupUID", value); }
		}

		/// <summary>
		/// Sets the order of the group's items; QuoteGroupTag.GetScopeItems sorts on it.
		/// </summary>
		[DatabaseColumn("RowNumber", SqlDbType.Int, 4)]
		public int RowNumber
		{
			get { return GetColumnInt("RowNumber"); }
			set { SetColumnValueDirect("RowNumber", value); }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 0)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		[DatabaseColumn("IsInclusion", SqlDbType.Bit, 1)]
		public bool IsInclusion
		{
			get { return GetColumnBool("IsInclusion"); }
			set { SetColumnValueDirect("IsInclusion", value); }
		}

		[DatabaseColumn("IsPercent", SqlDbType.Bit, 1)]
		public bool IsPercent
		{
			get { return GetColumnBool("IsPercent"); }
			set { SetColumnValueDirect("IsPercent", value); }
		}

		[DatabaseColumn("ConditionAmount", SqlDbType.Float, 8)]
		public double ConditionAmount
		{
			get { return GetColumnDouble("ConditionAmount"); }
			set { SetColumnValueDirect("ConditionAmount", value); }
		}

		[DatabaseColumn("ConditionPercent", SqlDbType.Float, 8)]
		public double ConditionPercent
		{
			get { return GetColumnDouble("ConditionPercent"); }
			set { SetColumnValueDirect("ConditionPercent", value); }
		}

		public QuoteGroupTag QuoteGroup
		{
			get { return QuoteGroupTagFactory.GetFactory().GetQuoteGroupTag(mJob, QuoteGroupUID); }
		}

		/// <summary>The scope items of the list that stand for this one: the same description and the same kind; null when none does.</summary>
		public List<QuoteGroupScopeItem> FindMatchingScopeItem(List<QuoteGroupScopeItem> candidates)
		{
			// Both flags must agree, and descriptions match ignoring surrounding spaces and case
			// in the current culture: " Bonds " matches "bonds". If the candidates hold this item,
			// it matches itself.
			List<QuoteGroupScopeItem> matches = candidates.Where(c => c.IsInclusion == IsInclusion && c.IsPercent == IsPercent
				&& string.Equals(c.Description.Trim(), Description.Trim(), StringComparison.CurrentCultureIgnoreCase)).ToList();
			// Null rather than an empty list, so callers test for null before using the result.
			return matches.Count == 0 ? null : matches;
		}

		public override string ToString()
		{
			return Description;
		}
	}
}
