/*
 * Sorts a ListView's items by whichever column header is clicked. Cells are compared as numbers,
 * dates or text, depending on which of the two header arrays holds that column's header. The
 * constructor installs the instance as the list's sorter and subscribes to column clicks.
 * HandleClick updates column and sorting, then calls Sort, which calls back into Compare with that
 * state. When the list is disposed, the click handler is detached.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using TalvoNix.CommonStrings;

namespace TalvoNix.UserInterface
{
	public class SortByColumn : IComparer
	{
		private int column;
		private ListView lvw;
		private ColumnHeader[] numericColumns;
		private ColumnHeader[] dateTimeColumns;
		private SortOrder sorting;

		public SortByColumn(ListView lvw) : this(lvw, null, null)
		{
		}

		public SortByColumn(ListView lvw, ColumnHeader[] numericColumns, ColumnHeader[] dateTimeColumns)
		{
			this.lvw = lvw;
			this.numericColumns = numericColumns;
			this.dateTimeColumns = dateTimeColumns;
			// Once this is the sorter, every ListView.Sort call routes item comparisons to
			// Compare, which reads the current column and sorting fields.
			lvw.ListViewItemSorter = this;
			lvw.ColumnClick += new ColumnClickEventHandler(HandleClick);
			lvw.Disposed += new System.EventHandler(HandleListViewDisposed);
		}

		private void HandleListViewDisposed(object sender, System.EventArgs e)
		{
			lvw.ColumnClick -= new ColumnClickEventHandler(HandleClick);
		}

		public SortOrder Sorting
		{
			get => this.sorting;
			set => this.sorting = value;
		}

		public int Column
		{
			get => this.column;
			set => this.column = value;
		}

		int IComparer.Compare(object a, object b)
		{
			try
			{
				int compare = 0;
				ListViewItem item1 = ((ListViewItem) a);
				string s1 = item1.SubItems[column].Text;
				ListViewItem item2 = ((ListViewItem) b);
				string s2 = item2.SubItems[column].Text;
				ColumnHeader header = lvw.Columns[column];

				// Headers are found with Array.IndexOf against lvw.Columns[column], so the arrays
				// must hold the list's own ColumnHeader objects. A column in neither array is
				// compared as text.
				if (numericColumns != null && Array.IndexOf(numericColumns, header) > -1)
				{
					double d1 = 0;
					double d2 = 0;
					// Non-numeric cell text makes double.Parse throw, and the catch below rethrows
					// the exception to whoever called Sort.
					d1 = double.Parse(s1);
					d2 = double.Parse(s2);
					// With SortOrder.None, the field's initial value, every pair compares equal.
					switch (sorting)
					{
						case SortOrder.None:
							compare = 0;
							break;
						case SortOrder.Ascending:
							compare = d1.CompareTo(d2);
							break;
						case SortOrder.Descending:
							compare = d2.CompareTo(d1);
							break;
					}
					return compare;
				}

				if (dateTimeColumns != null && Array.IndexOf(dateTimeColumns, header) > -1)
				{
					// Cells showing the not-applicable abbreviation keep 1 Jan 1900, so in
					// ascending order they sort ahead of any later date.
					DateTime dt1 = new DateTime(1900, 1, 1);
					DateTime dt2 = new DateTime(1900, 1, 1);
					if (s1 != UIContent.NotApplicableAbbreviated)
					{
						dt1 = DateTime.Parse(s1);
					}
					if (s2 != UIContent.NotApplicableAbbreviated)
					{
						dt2 = DateTime.Parse(s2);
					}

					switch (sorting)
					{
						case SortOrder.None:
							compare = 0;
							break;
						case SortOrder.Ascending:
							compare = DateTime.Compare(dt1, dt2);
							break;
						case SortOrder.Descending:
							compare = DateTime.Compare(dt2, dt1);
							break;
					}
					return compare;
				}

				// Text comparison puts "10" before "9", so numeric columns must be listed in
				// numericColumns to get numeric order.
				switch (sorting)
				{
					case SortOrder.None:
						compare = 0;
						break;
					case SortOrder.Ascending:
						compare = s1.CompareTo(s2);
						break;
					case SortOrder.Descending:
						compare = s2.CompareTo(s1);
						break;
				}
				return compare;
			}
			catch
			{
				throw;
			}
		}

		public void HandleClick(object sender, ColumnClickEventArgs e)
		{
			try
			{
				// Clicking the already-sorted column flips ascending to descending, and descending
				// or None to ascending. Clicking a different column starts it ascending.
				if (column == e.Column)
				{
					if (sorting == SortOrder.Ascending)
					{
						sorting = SortOrder.Descending;
					}
					else
					{
						sorting = SortOrder.Ascending;
					}
				}
				else
				{
					column = e.Column;
					sorting = SortOrder.Ascending;
				}
				((ListView) sender).Sort();
			}
			catch (Exception exc)
			{
				// Errors raised while sorting, such as unparsable cells, are shown to the user in
				// a message box instead of leaving the event handler.
				Utility.MessageBoxShow(exc.Message);
			}
		}

		private bool IsValidDate(string s)
		{
			bool bIsGoodDate = false;
			try
			{
				DateTime d = DateTime.Parse(s);
				bIsGoodDate = true;
			}
			catch
			{ }
			return bIsGoodDate;
		}

		private bool IsValidNumber(string s)
		{
			bool bIsGoodNumber = false;
			try
			{
				// Dollar signs are stripped before parsing, so "$12.50" counts as a number.
				Double d = Double.Parse(s.Replace("$", ""));
				bIsGoodNumber = true;
			}
			catch
			{ }
			return bIsGoodNumber;
		}
	}
}
