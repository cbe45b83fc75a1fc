using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;

namespace TalvoNix.JobServices
{
	/// <summary>Orders business objects as a sort string says: column names, each followed by ASC or DESC, separated by commas.</summary>
	public class BusinessObjectListComparer : IComparer<BusinessObject>
	{
		/// <summary>One column of a sort and its direction.</summary>
		public class ColumnSortInfo
		{
			public ColumnSortInfo(string columnName, ColumnSortOrder order)
			{
				ColumnName = columnName;
				Order = order;
			}

			public string ColumnName { get; private set; }

			public ColumnSortOrder Order { get; private set; }
		}

		private readonly List<ColumnSortInfo> mSortInfos;

		public BusinessObjectListComparer(BusinessObjectFactory factory, string sort)
		{
			mSortInfos = ParseColumnSortString(factory, sort);
		}

		public int Count
		{
			get { return mSortInfos.Count; }
		}

		/// <summary>The columns of the sort string; with a factory, only the factory's columns.</summary>
		public static List<ColumnSortInfo> ParseColumnSortString(BusinessObjectFactory factory, string sort)
		{
			List<ColumnSortInfo> infos = new List<ColumnSortInfo>();
			if (string.IsNullOrEmpty(sort))
			{
				return infos;
			}
			foreach (string part in sort.Split(','))
			{
				string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0 || (factory != null && factory.GetColumnInfo(words[0]) == null))
				{
					continue;
				}
				bool descending = words.Length > 1 && string.Equals(words[1], "DESC", StringComparison.OrdinalIgnoreCase);
				infos.Add(new ColumnSortInfo(words[0], descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending));
			}
			return infos;
		}

		public int Compare(BusinessObject x, BusinessObject y)
		{
			foreach (ColumnSortInfo info in mSortInfos)
			{
				int result = new BusinessObjectFieldComparer(info.ColumnName).Compare(x, y);
				if (result != 0)
				{
					return info.Order == ColumnSortOrder.Descending ? -result : result;
				}
			}
			return 0;
		}
	}
}
