/*
 * Gathers the column changes one business object reports during a batch, keyed by column name.
 * Repeated reports of a column are merged, so the first old value and the latest new value are
 * kept. Lookups of columns that were never reported give false or null.
 */
using System;
using System.Collections.Generic;

namespace TalvoNix.JobServices
{
	/// <summary>The columns of one object that changed, with their first old and last new values.</summary>
	public class BusinessObjectUpdatedEventArgs : BusinessObjectEventArgs
	{
		/// <summary>One changed column.</summary>
		public class Column
		{
			public Column(string name, object oldValue, object newValue)
			{
				Name = name;
				OldValue = oldValue;
				NewValue = newValue;
			}

			public string Name { get; private set; }
			public object OldValue { get; internal set; }
			public object NewValue { get; internal set; }

			public bool IsChanged
			{
				// Equals compares boxed values by value, so a column set back to its first value
				// counts as unchanged. For example, reports of 5→7 and then 7→5 leave old 5 and
				// new 5.
				get { return !Equals(OldValue, NewValue); }
			}
		}

		private readonly Dictionary<string, Column> mColumns = new Dictionary<string, Column>();

		public BusinessObjectUpdatedEventArgs(BusinessObject updatedObject)
			: base(updatedObject)
		{
		}

		public BusinessObject UpdatedObject
		{
			get { return AffectedBusinessObject; }
		}

		internal void AddChange(string columnName, object oldValue, object newValue)
		{
			Column column;
			if (mColumns.TryGetValue(columnName, out column))
			{
				// The stored OldValue is kept on purpose, and only the newest value replaces the
				// previous one.
				column.NewValue = newValue;
			}
			else
			{
				mColumns[columnName] = new Column(columnName, oldValue, newValue);
			}
		}

		/// <summary>Whether the column was reported, changed or not.</summary>
		public bool Contains(string columnName)
		{
			return mColumns.ContainsKey(columnName);
		}

		/// <summary>Whether the column was reported with a new value different from its old one.</summary>
		public bool IsChanged(string columnName)
		{
			Column column;
			// An unreported column gives false instead of throwing.
			return mColumns.TryGetValue(columnName, out column) && column.IsChanged;
		}

		public Column GetColumn(string columnName)
		{
			Column column;
			return mColumns.TryGetValue(columnName, out column) ? column : null;
		}

		public object GetOldValue(string columnName)
		{
			Column column = GetColumn(columnName);
			return column == null ? null : column.OldValue;
		}

		public object GetNewValue(string columnName)
		{
			Column column = GetColumn(columnName);
			return column == null ? null : column.NewValue;
		}

		public IEnumerable<string> ColumnNames
		{
			// This is the dictionary's live key collection, so later AddChange calls appear in it.
			get { return mColumns.Keys; }
		}
	}
}
