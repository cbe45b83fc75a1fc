using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TalvoNix.DataAccess;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Wrapping class around DX Grid design to tailor to the Estimate UI preferences
	/// </summary>
	public partial class GridViewEx : GridView, ICaptionProvider
	{
		private void HandleFilterEditorPopupMenuShowing(object sender, DevExpress.XtraEditors.Filtering.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == FilterControlMenuType.Group)
			{
				// No negated group and/or
				e.Menu.Remove(GroupType.NotAnd);
				e.Menu.Remove(GroupType.NotOr);
			}

			if (!AllowRelativeDateFilters && e.MenuType == FilterControlMenuType.Clause)
			{
				// Filtering with relative dates is prohibited (i.e. - IsThisYear, IsNextMonth)
				var itemsToRemove = new[]
					{
						"IsBeyondThisYear", "IsLaterThisYear", "IsLaterThisMonth", "IsNextWeek", "IsLaterThisWeek",
						"IsTomorrow", "IsToday", "IsYesterday", "IsEarlierThisWeek", "IsLastWeek", "IsEarlierThisMonth",
						"IsEarlierThisYear", "IsPriorThisYear", "IsSameDay", "IsThisMonth", "IsThisWeek", "IsThisYear",
						"IsNextMonth", "IsNextYear", "IsLastMonth", "IsLastYear", "IsYearToDate", "IsJanuary",
						"IsFebruary", "IsMarch", "IsApril", "IsMay", "IsJune", "IsJuly", "IsAugust", "IsSeptember",
						"IsOctober", "IsNovember", "IsDecember"
					};

				for (int i = 0; i < itemsToRemove.Length; ++i)
				{
					var itemToRemove = itemsToRemove[i];

					// Menu items are matched by their Tag text. Names with no matching item are
					// skipped, so a missing operator is not an error.
					var foundItem = (e.Menu as DXSubMenuItem).Items.FirstOrDefault(item => item.Tag?.ToString() == itemToRemove);
					if (foundItem != null)
						(e.Menu as DXSubMenuItem).Items.Remove(foundItem);
				}
			}
		}

		private void HandleCustomizeTemplate(object sender, FilterPopupExcelCustomizeTemplateEventArgs e)
		{
			var popupForm = e.Template.FindForm() as ExcelFilterPopupContainerForm;
			if (popupForm != null)
			{
				// Unsubscribing first means that reusing the same popup form never stacks
				// duplicate close handlers.
				popupForm.FormClosed -= HandleFilterFormClosing;
				popupForm.FormClosed += HandleFilterFormClosing;
			}
		}

		private void HandleCustomFilterButtonClick(object sender, EventArgs e)
		{
			// Use the tag on the button to find the column we are building a filter for
			var column = (sender as SimpleButton)?.Tag as GridColumn;
			if (column != null)
			{
				// Close the filter popup
				DestroyFilterPopup();

				// Show the filter editor form
				ShowFilterEditor(column);
			}
		}

		private void HandleFilterFormClosing(object sender, FormClosedEventArgs e)
		{
			// Clean up the custom mask on the last column
			if (mLastFilterColumnEditor != null)
			{
				// The editor and its mask are cleared only after the popup has closed, because the
				// filter values in the popup still use them while it is open.
				mLastFilterColumnEditor.Mask.MaskType = MaskType.None;
				mLastFilterColumnEditor.Mask.EditMask = null;
			}
		}

		protected override void ResetExcelFilteringProvider()
		{
			// Lets the grid control hold off rebuilding the Excel filter data while it makes
			// batched changes.
			if (!GridControlEx.SuspendResetExcelFilteringProvider)
			{
				base.ResetExcelFilteringProvider();
			}
		}

		protected override void ShowFilterPopup(GridColumn column, Rectangle bounds, Control ownerControl, object creator)
		{
			// Default some of the settings to give our custom filter UI a more cohesive look
			column.OptionsFilter.PopupExcelFilterDefaultTab = ExcelFilterDefaultTab.Values;
			column.OptionsFilter.ShowBlanksFilterItems = DefaultBoolean.True;
			column.OptionsFilter.ImmediateUpdatePopupDateFilterOnCheck = DefaultBoolean.True;

			// Legacy only allowed for filtering the start time in a specified range, not filtering on times
			if (column.ColumnType.IsAssignableFrom(typeof(DateTime)))
			{
				// Use hours/minutes range filter tab for TimeOnly editors as there is no applicable "Dates" filter
				if (column.ColumnEditName == "TimeOnlyEditor" || column.ColumnEditName == "TextEditor")
				{
					column.OptionsFilter.PopupExcelFilterDateTimeValuesTabFilterType =
						ExcelFilterDateTimeValuesTabFilterType.HoursAndMinutesRanges;
				}
			}

			// Custom filtering for non-readable date/guid types
			CheckColumnFilterMode(column);

			// Open the popup with our new settings
			base.ShowFilterPopup(column, bounds, ownerControl, creator);

			// Show the custom filter button
			CreateFilterEditorButton(column);
		}

		private void CheckColumnFilterMode(GridColumn column)
		{
			// Lookup columns are matched by compare type, not by the RepositoryItemLookUpEditEx
			// type. A subclass of it keeps Value mode.
			if (column.ColumnType.IsAssignableFrom(typeof(Guid)) || column.ColumnEdit?.GetType() == typeof(RepositoryItemLookUpEditEx))
			{
				// Guid/LookUp; sorting on these columns is not going to be readable so always use filter mode for these column types
				column.FilterMode = ColumnFilterMode.DisplayText;
			}
			else
			{
				// Value - this is where the SQL Server "covering" indices will trump these grid displays
				column.FilterMode = ColumnFilterMode.Value;
			}
		}

		private void CreateFilterEditorButton(GridColumn column)
		{
			// Find the opened popup form to modify
			var popup = FilterPopup?.Item?.OwnerEdit?.GetPopupEditForm() as ExcelFilterPopupContainerForm;
			if (popup != null)
			{
				// Find our custom button if it currently exists     
				var btnCustom = popup.Controls["btnCustom"] as SimpleButton;
				if (btnCustom == null)
				{
					// Create the custom filter button
					btnCustom = new SimpleButton();
					btnCustom.Appearance.Assign(popup.CloseButton.Appearance);
					btnCustom.Text = UIContent.CustomFilterButtonText;
					btnCustom.Height = popup.CloseButton.Height;
					btnCustom.Name = "btnCustom";
					btnCustom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

					// The button is centred in the gap between Clear and Close. For example,
					// Clear.Right 100, Close.Left 300 and width 75 give space 125, so Left is 162.
					int space = popup.CloseButton.Left - popup.ClearButton.Right - btnCustom.Width;
					btnCustom.Location = new Point(popup.ClearButton.Right + space / 2, popup.CloseButton.Top);
					popup.Controls.Add(btnCustom);
					btnCustom.Click += HandleCustomFilterButtonClick;

					// Clear the filter for the newly showing column
					popup.ClearButton.Click += (o, e) => (btnCustom.Tag as GridColumn)?.ClearFilter();
                }

				// Send the column to the button so we can show the correct filter editor for this column
				btnCustom.Tag = column;
			}
		}

		private void HandleShowFilterPopupExcel(object sender, FilterPopupExcelEventArgs e)
		{
			e.ShowCustomFilters = false;

			if (e.Column.ColumnType.IsAssignableFrom(typeof(double)))
			{
				// Apply a numeric mask that matches the column's display format
				var formatString = e.Column.DisplayFormat.FormatString;
				// Masks are applied only when the format has neither "N2" nor "C2". A column with
				// exactly two decimals keeps whatever mask its editor already has.
				if (!formatString.Contains("N2") && !formatString.Contains("C2"))
				{
					if (formatString.Contains("C"))
					{
						// Keep the currency precision, but as a plain number
						int precisionStart = formatString.IndexOf("C") + 1;
						int precisionEnd = formatString.IndexOf("}", precisionStart);
						var precision = precisionEnd < 0
							? formatString.Substring(precisionStart)
							: formatString.Substring(precisionStart, precisionEnd - precisionStart);
						formatString = "N" + precision;
					}

					// Remembered so the closing popup can strip the numeric mask again. Without
					// that, the shared repository item would keep it for in-cell editing.
					mLastFilterColumnEditor = e.Column.ColumnEdit as RepositoryItemTextEdit;
					if (mLastFilterColumnEditor != null)
					{
						mLastFilterColumnEditor.Mask.MaskType = MaskType.Numeric;
						mLastFilterColumnEditor.Mask.EditMask = formatString;
					}
				}
			}

			if (e.Column.ColumnType == typeof(bool))
			{
				e.ShowNulls = false;
			}

			if (e.Column.ColumnEdit == GridControlEx.TimeOnlyEditor)
			{
				e.ShowFiltersTab = false;
			}

			if (!AllowRelativeDateFilters)
			{
				// The filters tab offers relative date filters
				if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
				{
					e.ShowFiltersTab = false;
				}
			}
		}

		private void HandleFilterPopupExcelData(object sender, FilterPopupExcelDataEventArgs e)
		{
			// Only applies to DateTime fields with universal time format
			if (!IsColumnFilterUniversalTime(e.Column))
				return;

			// Convert all of the items as this allows for the filter to match the data value, and not the formatted (local) value
			foreach (var dataItem in e.DataItems)
			{
				if (dataItem.Value is DateTime)
				{
					var dateTime = (DateTime)dataItem.Value;

					// Convert to local time
					dataItem.Text = dateTime.ToLocalTime().ToString();

					// Set universal time to be a "hidden value" in which it can actually be used for filtering
					dataItem.Value = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
				}
			}
		}

		private TalvoNix.DataAccess.Filter DevExpressToEstimateFilter(CriteriaOperator criteriaOperator)
		{
			// The criteria are converted under this culture scope, so numbers and dates in the
			// converted filter do not depend on the user's culture. The DevExpressFilter text is
			// stored from within the same scope.
			using (new ThreadCultureHelper(/*keepLocalization */true))
			{
				var estimateFilter = new TalvoNix.DataAccess.Filter();
				ConvertCriteriaOperatorToFilter(criteriaOperator, estimateFilter);

				// A null criteria gives a filter with no conditions and a null DevExpressFilter.
				estimateFilter.DevExpressFilter = criteriaOperator?.ToString();

				return estimateFilter;
			}
		}

		/// <summary>
		/// The group type of the parent is passed down. Each leaf takes its And/Or from its
		/// enclosing group, and Or is assumed when the root itself is a leaf.
		/// </summary>
		private void ConvertCriteriaOperatorToFilter(CriteriaOperator criteriaOperator, TalvoNix.DataAccess.Filter filter,
			GroupOperatorType groupOperatorType = GroupOperatorType.Or)
		{
			if (criteriaOperator != null)
			{
				var op = criteriaOperator as GroupOperator;
				if (op == null)
				{
					// The base case; this is a single call/operation since recursion has stopped
					ConvertCriteriaOperatorToCondition(filter, groupOperatorType, criteriaOperator);
					return;
				}

				// Recursive loop to get to the single operation at the end of each "branch"
				foreach (var crit in op.Operands.Cast<CriteriaOperator>())
				{
					var subFilter = new TalvoNix.DataAccess.Filter();
					if (op.OperatorType == GroupOperatorType.Or)
					{
						subFilter.BooleanOp = TalvoNix.DataAccess.Condition.BooleanType.Or;
					}

					ConvertCriteriaOperatorToFilter(crit, subFilter, op.OperatorType);
					filter.AddFilter(subFilter);
				}
			}
		}

		private void ConvertCriteriaOperatorToCondition(TalvoNix.DataAccess.Filter filter, GroupOperatorType groupOperatorType, CriteriaOperator op)
		{
			var parser = new CustomCriteriaToStringParser();
			parser.Process(op);

			// Any group type other than Or, such as And, maps to And.
			var booleanType = groupOperatorType == GroupOperatorType.Or ? TalvoNix.DataAccess.Condition.BooleanType.Or
				: TalvoNix.DataAccess.Condition.BooleanType.And;

			AddEstimateFilterCondition(parser.Operation, parser.ColumnName, parser.Values, booleanType,
				parser.UnaryOperatorType, filter);
		}
	}
}
