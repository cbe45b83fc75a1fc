using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.PayItemServices
{
	/// <summary>A pay item: a line of the bid the owner pays by.</summary>
	[Serializable]
	public partial class PayItem : BusinessObject
	{
		/// <summary>
		/// PayItemFactory.Initialize hands an instance made this way, with no job or factory, to
		/// Init.
		/// </summary>
		protected internal PayItem()
		{
		}

		protected internal PayItem(Job job, PayItemFactory factory)
			: base(job, factory)
		{
		}

		/// <summary>
		/// Wraps a row already stored; PayItemFactory.CreateExistingBusinessObject calls it with
		/// that row's column values.
		/// </summary>
		protected internal PayItem(Job job, object[] columnValues, PayItemFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("PayItemID", SqlDbType.NVarChar, 50, HumanReadableIndex = 0)]
		public string PayItemID
		{
			get { return GetColumnString("PayItemID"); }
			set { SetColumnValueDirect("PayItemID", value); }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 1)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}
	}
}
