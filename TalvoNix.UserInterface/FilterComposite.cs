using System;
using System.Collections.Generic;

namespace TalvoNix.UserInterface
{
	/// <summary>The filters of a view by column name; the hidden filter is under the empty name.</summary>
	[Serializable]
	public class FilterComposite
	{
		private readonly Dictionary<string, ColumnFilterDescriptor> mFilters = new Dictionary<string, ColumnFilterDescriptor>();

		public ColumnFilterDescriptor this[string columnName]
		{
			get { return mFilters.TryGetValue(columnName, out ColumnFilterDescriptor filter) ? filter : null; }
			set { mFilters[columnName] = value; }
		}

		public IEnumerable<string> ColumnNames => mFilters.Keys;
	}
}
