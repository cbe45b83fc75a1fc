using System;
using TalvoNix.DataAccess;

namespace TalvoNix.UserInterface
{
	/// <summary>The filter of one column of a view, or the view's hidden filter.</summary>
	[Serializable]
	public class ColumnFilterDescriptor
	{
		public ColumnFilterDescriptor(string columnName, Filter filter) : this(columnName, filter, true)
		{
		}

		public ColumnFilterDescriptor(string columnName, Filter filter, bool isHidden)
		{
			ColumnName = columnName;
			Filter = filter;
			IsHidden = isHidden;
		}

		public string ColumnName { get; }
		public Filter Filter { get; }
		public bool IsHidden { get; }
	}
}
