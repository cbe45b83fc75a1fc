/*
 * Edits a filter as a stack of FilterConditionControl rows inside pnlConditions, with one row per
 * existing condition plus an empty row at child index 0 that waits for a new condition. Each row
 * reports removal, insertion, duplication and edits through events. This form handles them by
 * adding or removing rows, then refreshing every row's options. Column value choices that rows
 * request are fetched from the GetColumnValueChoices subscriber and cached per column. GetFilter
 * rebuilds a Filter by reading the rows from the highest child index down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalvoNix.DataAccess;

namespace TalvoNix.UserInterface
{
	public partial class FilterForm : HDBaseForm
	{
		public event GetColumnValueChoicesHandler GetColumnValueChoices;
		public delegate object[] GetColumnValueChoicesHandler(string columnName);

		PropertyDescriptorCollection mColumns;
		/// <summary>
		/// Choices cached by column name; a cached null counts as a miss, so that column is asked
		/// for again.
		/// </summary>
		Dictionary<string, object[]> mColumnValueChoices = new Dictionary<string, object[]>();
		bool mIsSimpleFilter;
        public FilterForm(Filter filter, PropertyDescriptorCollection columns, bool isSimpleFilter)
		{
			this.InitializeComponent();

			mColumns = columns;
			mIsSimpleFilter = isSimpleFilter;

			if (filter != null)
			{
				foreach (Condition condition in filter.Conditions)
				{
					this.AddFilterConditionControl(condition);
				}
			}
			// Each new row goes to index 0, so loading conditions A then B ends with children
			// [empty, B, A].
			this.AddFilterConditionControl(null);

			if (isSimpleFilter)
            {
				this.ClientSize = new Size(320, this.ClientSize.Height);
			}
		}

		#region Event handling

		private void AddFilterConditionControl(Condition condition)
		{
			this.AddFilterConditionControl(condition, null);
		}
		private void AddFilterConditionControl(Condition condition,
			 Control insertBefore)
		{
			// Create the new FilterConditionControl
			FilterConditionControl control = new FilterConditionControl(this,
				 mColumns, mIsSimpleFilter);
			control.Dock = DockStyle.Top;
			control.Width = pnlConditions.Width;
			control.Removed += HandleConditionRemoved;
			control.Inserted += HandleConditionInserted;
			control.Duplicated += HandleConditionDuplicated;
			control.Changed += HandleConditionChanged;
			control.GetColumnValueChoices += HandleConditionGetColumnValueChoices;
			// Kept hidden while it is added, loaded and moved, and shown only once it is at its
			// final index.
			control.Visible = false;

			// Add new panel before the insertBefore control
			pnlConditions.Controls.Add(control);
			if (condition != null) control.LoadCondition(condition);
			// IndexOf runs after Add, so the row lands just after insertBefore: duplicating B in
			// [empty, B, A] gives [empty, B, copy, A].
			int targetIndex = insertBefore == null
				? 0
				: pnlConditions.Controls.IndexOf(insertBefore) + 1;
			pnlConditions.Controls.SetChildIndex(control, targetIndex);

			// Correct visibility of controls
			control.Visible = true;
			pnlConditions.ScrollControlIntoView(control);

			this.UpdateControlOptions();
			this.UpdateStatus();
		}

		private void UpdateControlOptions()
		{
			// Set remove buttons Enabled state and visibility of join radio buttons
			FilterConditionControl lastControl = (FilterConditionControl)pnlConditions.Controls[pnlConditions.Controls.Count - 1];
			FilterConditionControl firstControl = (FilterConditionControl)pnlConditions.Controls[0];
			foreach (FilterConditionControl control in pnlConditions.Controls)
			{
				control.Configure(control == lastControl, control != firstControl, false);
			}
		}

		private void HandleConditionRemoved(object sender, EventArgs e)
		{
			FilterConditionControl control = (FilterConditionControl)sender;
			// Unhooked before removal so the discarded row no longer calls back into this form.
			control.Removed -= HandleConditionRemoved;
			control.Inserted -= HandleConditionInserted;
			control.Duplicated -= HandleConditionDuplicated;
			control.Changed -= HandleConditionChanged;
			control.GetColumnValueChoices -= HandleConditionGetColumnValueChoices;

			pnlConditions.Controls.Remove((Control)sender);
			this.UpdateControlOptions();
			this.UpdateStatus();
		}

		private void HandleConditionInserted(object sender, EventArgs e)
		{
			FilterConditionControl control = (FilterConditionControl)sender;
			this.AddFilterConditionControl(null, control);
		}

		private void HandleConditionDuplicated(object sender, EventArgs e)
		{
			FilterConditionControl control = (FilterConditionControl)sender;
			this.AddFilterConditionControl(control.GetCondition(), control);
		}

		private void HandleConditionChanged(object sender, EventArgs e)
		{
			// Only the trailing row at index 0 spawns a new empty row, and only once GetCondition
			// returns non-null. Edits to other rows just refresh the status.
			if ((FilterConditionControl)sender ==
				 pnlConditions.Controls[0])
			{
				if (((FilterConditionControl)sender).GetCondition() != null)
				{
					this.AddFilterConditionControl(null);
				}
			}
			else
			{
				this.UpdateStatus();
			}
		}

		private object[] HandleConditionGetColumnValueChoices(string columnName)
		{
			object[] choices;

			this.mColumnValueChoices.TryGetValue(columnName, out choices);

			// Without a subscriber the result stays null; a null the subscriber returns is stored
			// but fetched again next time.
			if (choices == null && this.GetColumnValueChoices != null)
			{
				choices = this.GetColumnValueChoices(columnName);
				this.mColumnValueChoices[columnName] = choices;
			}

			return choices;
		}

		#endregion

		private void UpdateStatus()
		{
			return;
		}

		public Filter GetFilter()
		{
			Filter result = new Filter();
			// Reading from the top index down restores load order: [empty, B, A] yields A then B,
			// and the empty row's null is skipped.
			for (int i = pnlConditions.Controls.Count - 1; i > -1; i--)
			{
				Condition condition
					 = (pnlConditions.Controls[i] as FilterConditionControl).GetCondition();
				if (condition != null)
				{
					result.AddCondition(condition);
				}
			}

			// Returns null instead of an empty Filter when no row yields a condition.
			return result.Conditions.Count > 0 ? result : null;
		}
	}
}
