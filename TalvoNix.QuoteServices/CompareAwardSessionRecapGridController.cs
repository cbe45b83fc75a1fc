/*
 * Shows a session recap table in a DevExpress grid and formats its money columns per row currency.
 * The constructor binds the manager's recap table, then either loads the saved "SessionRecaps"
 * layout or builds columns from the manager's column infos. HandleViewLoaded rebuilds the columns
 * of any loaded view so they match the manager's readable columns. Custom summaries run Start,
 * Calculate and Finalize through HandleCustomSummaryCalculate, keeping running state in each
 * summary item's Tag. The layout is saved when the parent form closes, and HDDispose detaches the
 * grid handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraEditors.Controls;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;
using TalvoNix.UnitConversionServices;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.QuoteServices
{
	/// <summary>
	/// Running state for one custom summary item between Start and Finalize. CurrencyUID is Empty
	/// until a row is seen, then holds the first row's currency, and becomes MixedCurrencyUID once
	/// a different currency appears; once mixed it stays mixed.
	/// </summary>
	internal class CompareAwardSummaryInfo
	{
		/// <summary>
		/// Marker stored in CurrencyUID to show that the summed rows had more than one currency.
		/// </summary>
		public static readonly Guid MixedCurrencyUID = new Guid("{A3886A58-C5F7-43e6-83A2-F255A6F2CE22}");
		public Guid CurrencyUID;
		public double Value;
		public CompareAwardSummaryInfo()
		{
			CurrencyUID = Guid.Empty;
			Value = 0D;
		}
		public bool IsMixedCurrency
		{
			get { return CurrencyUID == MixedCurrencyUID; }
		}
	}

	public class CompareAwardSessionRecapGridController : DisposableBaseController
	{
		GridControlEx mGridControl;
		DecimalPrecisionController mDpController;
		GridCellStyleController mGridCellStyleController;
		[TalvoNix.UserInterface.NonDisposable(SetToNull=true)]
		CompareAwardSessionRecapManager mManager;
		/// <summary>
		/// True when the constructor loaded a saved layout; it decides whether columns are built
		/// from column infos and where the summary handler is attached.
		/// </summary>
		bool mIsSavedViewLoaded;

		public CompareAwardSessionRecapGridController(GridControlEx gridControl, CompareAwardSessionRecapManager manager)
		{
			mGridControl = gridControl;
			mManager = manager;
			// The form is looked up only once, so the close hook and mDpController are set only if
			// the grid already has a parent form; mDpController stays null when there is no form
			// or it is not an HDBaseForm.
			Form parentForm = mGridControl.FindForm();
			if (parentForm != null)
			{
				parentForm.Closed += new EventHandler(HandleParentFormClosed);
				HDBaseForm hdParentForm = parentForm as HDBaseForm;
				mDpController = hdParentForm?.DecimalPrecisionController;
			}

			// Binds the table without not-quoted or not-filtered rows before any layout is loaded
			// or columns are built.
			RefreshDataSource(false, false);

			// Subscribed before LoadLayout so the handler is in place for any view load that it
			// triggers.
			mGridControl.ViewLoaded += new GridControlEx.ViewLoadedHandler(this.HandleViewLoaded);
			mIsSavedViewLoaded = LoadLayout();
			// Columns come from the manager's column infos when no saved view loaded or the loaded
			// view has no columns.
			if (!mIsSavedViewLoaded || mGridControl.PrimaryView.Columns.Count == 0)
			{
				PopulateGridColumns();
			}

			mGridCellStyleController = new GridCellStyleController(mGridControl, new object[0]);
			mGridCellStyleController.CustomDisplayStyle += HandleCustomDisplayStyle;  

			mGridControl.PrimaryView.CustomColumnDisplayText += HandleCustomColumnDisplayText;
			// With a saved view, HandleViewLoaded removes the handler from PrimaryView and
			// attaches it to the loaded view, so it is attached here only in the other case.
			if (!mIsSavedViewLoaded)
			{
				mGridControl.PrimaryView.CustomSummaryCalculate += new CustomSummaryEventHandler(HandleCustomSummaryCalculate);
			}
 		}

		/// <summary>
		/// DevExpress calls this once with Start, once per row with Calculate, then once with
		/// Finalize. Example: rows in currency A worth 10 and 5 leave CurrencyUID A and Value =
		/// stored(10) + stored(5); a third row in currency B makes the total mixed.
		/// </summary>
		void HandleCustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			GridSummaryItem summaryItem = e.Item as GridSummaryItem;
			string fieldName = summaryItem.FieldName;
			if (e.SummaryProcess == CustomSummaryProcess.Start)
			{
				// Start resets the total and puts a fresh info in Tag, so values never carry over
				// from an earlier calculation.
				e.TotalValue = null;
				summaryItem.Tag = new CompareAwardSummaryInfo();
				return;
			}

			if (e.SummaryProcess == CustomSummaryProcess.Calculate)
			{
				BusinessObject bo = GetBusinessObjectFromRowHandle(sender as GridViewEx, e.RowHandle);
				if (bo != null)
				{
					CompareAwardSummaryInfo info = summaryItem.Tag as CompareAwardSummaryInfo;
					if (info != null)
					{
						if (!info.IsMixedCurrency)
						{
							if (info.CurrencyUID.Equals(Guid.Empty))
							{
								info.CurrencyUID = bo.DisplayedCurrencyUID;
							}
							else if (!info.CurrencyUID.Equals(bo.DisplayedCurrencyUID))
							{
								info.CurrencyUID = CompareAwardSummaryInfo.MixedCurrencyUID;
							}
						}
						DataRowView row = e.Row as DataRowView;
						object val = row[fieldName];
						// Null, DBNull and zero cells add nothing, but their currency has already
						// been counted above.
						if (val != null && val != DBNull.Value && !val.Equals(0D))
						{
							info.Value += bo.GetStoredTotalCostValue((double)val);
						}
					}
				}
			}
			else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
			{
				// The job display currency wins. Without it, a single seen currency is used, and
				// otherwise the currency from GetDisplayCurrency(job, true). Fields missing from
				// SessionRecapColumnInfos keep the null total set at Start.
				CompareAwardSummaryInfo info = summaryItem.Tag as CompareAwardSummaryInfo;
				Job job = mManager.Job;
				ICurrency currency = CurrencyFactory.GetFactory().GetDisplayCurrency(job);
				if (currency == null && info != null && !info.IsMixedCurrency)
				{
					Guid currencyUID = Guid.Empty;
					if (!currencyUID.Equals(info.CurrencyUID))
					{
						currency = CurrencyFactory.GetFactory().GetCurrency(job, info.CurrencyUID);
					}
				}

				if (currency == null)
				{
					currency = CurrencyFactory.GetFactory().GetDisplayCurrency(job, true);
				}

				if (mManager.SessionRecapColumnInfos.ContainsKey(fieldName))
				{
					CompareAwardSessionRecapManager.SessionRecapColumnInfo columnInfo = mManager.SessionRecapColumnInfos[fieldName];
					// Value is converted for display in the chosen currency, then formatted with
					// the column's precision and field format.
					double finalValue = CurrencyValue.GetDisplayValue(info.Value, currency);
					e.TotalValue = DecimalPrecisionController.FormatValue(columnInfo.mDecimalPrecision, columnInfo.mFieldFormat, currency, finalValue);
				}
			}
		}

		/// <summary>
		/// Resolves a row through its ItemUID cell, which must hold a Guid. Returns null for an
		/// invalid handle, a row that is not a DataRowView, or an empty ItemUID.
		/// </summary>
		BusinessObject GetBusinessObjectFromRowHandle(GridViewEx v, int rowHandle)
		{
			BusinessObject bo = null;
			if (GridControlEx.IsValidRow(v, rowHandle))
			{
				DataRowView rowView = v.GetRow(rowHandle) as DataRowView;
				if (rowView != null)
				{
					Guid itemUID = (Guid)rowView["ItemUID"];
					if (itemUID != Guid.Empty)
					{
						bo = mManager.QuoteableFactory.GetBusinessObject(mManager.Job, itemUID);
					}
				}
			}
			return bo;
		}

		/// <summary>
		/// Currency cells in recap columns get their text from the row's own displayed currency,
		/// not the job currency used at column setup. Any other cell keeps its default text.
		/// </summary>
		void HandleCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.View == null)
			{
				return;
			}

			if (e.Column != null && e.Value is double && mManager.SessionRecapColumnInfos.ContainsKey(e.Column.FieldName))
			{
				CompareAwardSessionRecapManager.SessionRecapColumnInfo columnInfo = mManager.SessionRecapColumnInfos[e.Column.FieldName];
				DecimalPrecisionController.FormatInfo formatInfo = mDpController.GetFormatInfo(e.Column);
				if (formatInfo != null && formatInfo.IsCurrency)
				{
					// The event gives a list source index, but the lookup works on row handles, so
					// it is converted first.
					int rowHandle = (sender as GridViewEx).GetRowHandle(e.ListSourceRowIndex);
					BusinessObject bo = GetBusinessObjectFromRowHandle(sender as GridViewEx, rowHandle);
					if (bo != null)
					{
						ICurrency currency = bo.DisplayedCurrency;
						if (currency != null)
						{
							e.DisplayText = DecimalPrecisionController.FormatValue(columnInfo.mDecimalPrecision, columnInfo.mFieldFormat, currency, e.Value);
						}
					}
				}
			}
		}

		/// <summary>
		/// Every cell gets the NonBiddable style, whatever its column or row.
		/// </summary>
		DisplayStyle HandleCustomDisplayStyle(GridColumn column, object row)
		{
			return DisplayStyle.NonBiddable;
		}

		public override void HDDispose()
		{
			if (mGridCellStyleController != null)
			{
				mGridCellStyleController.CustomDisplayStyle -= HandleCustomDisplayStyle;
			}

			// New delegate instances are removed because delegates bound to the same target and
			// method compare as equal.
			mGridControl.ViewLoaded -= new GridControlEx.ViewLoadedHandler(this.HandleViewLoaded);
			mGridControl.PrimaryView.CustomColumnDisplayText -= HandleCustomColumnDisplayText;
			mGridControl.PrimaryView.CustomSummaryCalculate -= new CustomSummaryEventHandler(HandleCustomSummaryCalculate);

			base.HDDispose();
		}

		/// <summary>
		/// The old data source is disposed before the new table is bound. BeginUpdate and EndUpdate
		/// batch the redraw.
		/// </summary>
		public void RefreshDataSource(bool includeNotQuoted, bool includeNotFiltered)
		{
			mGridControl.BeginUpdate();

			DataAccessManager.DisposeDataSource(mGridControl.DataSource);
			mGridControl.SetDataSource(mManager.GetSessionRecapDataTable(includeNotQuoted, includeNotFiltered));

			mGridControl.EndUpdate();
		}

		/// <summary>
		/// Runs when no saved layout applies. It goes through the column infos in dictionary order,
		/// reusing or adding each column, attaching custom summaries and registering double columns
		/// in the job display currency.
		/// </summary>
		void PopulateGridColumns()
		{
			GridColumn firstSortedHiddenColumn = null;
			GridColumn firstSortedVisibleColumn = null;
			Currency displayCurrency = CurrencyFactory.GetFactory().GetDisplayCurrency(mManager.Job, true);
			foreach (KeyValuePair<string, CompareAwardSessionRecapManager.SessionRecapColumnInfo> pair in mManager.SessionRecapColumnInfos)
			{
				string columnFieldName = pair.Key;
				CompareAwardSessionRecapManager.SessionRecapColumnInfo columnInfo = pair.Value;
				GridColumn column = mGridControl.PrimaryView.Columns[columnFieldName];
				if (column == null)
				{
					column = mGridControl.AddColumn(mGridControl.PrimaryView, columnFieldName, columnInfo.mCaption, null, true);
				}

				SetupSummaryItem(mGridControl.PrimaryView, column, columnInfo);

				if (columnInfo.mType == typeof(double))
				{
					mDpController.AddGridColumn(column, columnInfo.mDecimalPrecision, columnInfo.mFieldFormat, displayCurrency, displayCurrency);
				}

				column.VisibleIndex = columnInfo.mVisibleIndex;

				// Only the first sorted hidden column and the first sorted visible column are
				// recorded.
				if (columnInfo.mIsSorted)
				{
					if (columnInfo.mIsHidden)
					{
						if (firstSortedHiddenColumn == null)
						{
							firstSortedHiddenColumn = column;
						}
					}
					else if (firstSortedVisibleColumn == null)
					{
						firstSortedVisibleColumn = column;
					}
				}
			}

			// A sorted hidden column is paired with the visible one. The visible column is sorted
			// ascending only if the view has no sort yet.
			if (firstSortedVisibleColumn != null)
			{
				if (firstSortedHiddenColumn != null)
				{
					mGridControl.PrimaryView.EnableHiddenSortColumn(firstSortedHiddenColumn.FieldName, firstSortedVisibleColumn.FieldName);
				}

				if (mGridControl.PrimaryView.SortedColumns.Count == 0)
				{
					mGridControl.PrimaryView.Columns[firstSortedVisibleColumn.FieldName].SortIndex = 0;
					mGridControl.PrimaryView.Columns[firstSortedVisibleColumn.FieldName].SortOrder = ColumnSortOrder.Ascending;
				}
			}

			mGridControl.PrimaryView.BestFitColumns();
			mGridControl.PrimaryView.RefreshColumnHeaderHeight();
			mGridControl.PrimaryView.Invalidate();
		}

		/// <summary>
		/// Does nothing after disposal. When called off the GUI thread it reposts itself with
		/// BeginInvoke and returns, so all grid changes run on the GUI thread.
		/// </summary>
		void HandleViewLoaded(GridViewEx v)
		{
			if (!IsHDDisposed)
			{
				if (GuiThreadInvoker.InvokeRequired)
				{
					GuiThreadInvoker.BeginInvoke(new Action<GridViewEx>(HandleViewLoaded), new object[] { v });
					return;
				}

				mGridControl.PrimaryView.CustomSummaryCalculate -= new CustomSummaryEventHandler(HandleCustomSummaryCalculate);
				mGridControl.BeginUpdate();
				RestoreStandardViewOptions(v);
				v.OptionsDetail.ShowDetailTabs = false;

				RebuildColumns(v);

				v.CustomSummaryCalculate += new CustomSummaryEventHandler(HandleCustomSummaryCalculate);
				// If the loaded view shows nothing, each column is put back at its default
				// position.
				if (v.VisibleColumns.Count == 0)
				{
					foreach (GridColumn column in v.Columns)
					{
						SetColumnVisibleIndexToDefault(v, column, mManager.GetColumnInfo(column.FieldName));
					}
				}

				mGridControl.EndUpdate();
			}
		}

		void RestoreStandardViewOptions(GridViewEx v)
		{
		}

		/// <summary>
		/// Aligns a loaded view with the manager. Columns with no info or a negative mVisibleIndex
		/// are disposed, except HiddenFilter and HiddenSort. BinarySearch needs ReadableColumnNames
		/// sorted in its own comparison order. Names left over are columns the view lacked; they
		/// are added in SessionRecapColumnInfo sort order.
		/// </summary>
		void RebuildColumns(GridView v)
		{
			List<string> notAddedReadableColumnNames = mManager.ReadableColumnNames;

			v.OptionsBehavior.Editable = false;

			Currency jobCurrency = CurrencyFactory.GetFactory().GetDisplayCurrency(mManager.Job, true);

			for (int i = 0; i < v.Columns.Count; i++)
			{
				GridColumn column = v.Columns[i];

				CompareAwardSessionRecapManager.SessionRecapColumnInfo info = mManager.GetColumnInfo(column.FieldName);
				if (info == null || info.mVisibleIndex < 0)
				{
					if (column.FieldName != "HiddenFilter" && column.FieldName != "HiddenSort")
					{
						try
						{
							i--; // because when we are disposing the column it will be remove from our list view
							column.Dispose();
						}
						catch (NullReferenceException)
						{
						}
					}

					// Kept helper columns are also hidden from the customization form.
					column.OptionsColumn.ShowInCustomizationForm = false;
					continue;
				}

				int indexAlreadyAdded = notAddedReadableColumnNames.BinarySearch(info.mColumnName);
				if (indexAlreadyAdded > -1)
				{
					notAddedReadableColumnNames.RemoveAt(indexAlreadyAdded);
				}

				SetupColumn(v, ref column, info, jobCurrency);
			}

			if (notAddedReadableColumnNames.Count > 0)
			{
				List<CompareAwardSessionRecapManager.SessionRecapColumnInfo> columnInfos = new List<CompareAwardSessionRecapManager.SessionRecapColumnInfo>();
				foreach (string columnName in notAddedReadableColumnNames)
				{
					columnInfos.Add(mManager.GetColumnInfo(columnName));
				}
				columnInfos.Sort();

				SetupColumns(v, columnInfos, true, jobCurrency);
			}
		}

		/// <summary>
		/// In the standard or previous view, added missing columns get their default position. In
		/// any other named view they start hidden, so the user's saved arrangement is unchanged.
		/// The header refresh casts v to GridViewEx.
		/// </summary>
		void SetupColumns(GridView v, List<CompareAwardSessionRecapManager.SessionRecapColumnInfo> columnInfos, bool isAddingMissing, ICurrency jobCurrency)
		{
			foreach (CompareAwardSessionRecapManager.SessionRecapColumnInfo info in columnInfos)
			{
				GridColumn column = null;
				SetupColumn(v, ref column, info, jobCurrency);
				if (isAddingMissing)
				{
					if (mGridControl.SavedViewManager.ViewName == PreDefinedSpecialView.Instance.DisplayStandardView ||
						mGridControl.SavedViewManager.ViewName == PreDefinedSpecialView.Instance.PreviousView)
					{
						SetColumnVisibleIndexToDefault(v, column, info);
					}
					else
					{
						column.VisibleIndex = -1;
					}
				}
			}

			if (!isAddingMissing)
			{
				(v as GridViewEx).RefreshColumnHeaderHeight();
			}
		}

		/// <summary>
		/// A null column is created and passed back through ref. Every column ends up read-only but
		/// movable.
		/// </summary>
		void SetupColumn(GridView v, ref GridColumn column, CompareAwardSessionRecapManager.SessionRecapColumnInfo info, ICurrency currency)
		{
			if (column == null)
			{
				column = mGridControl.AddColumn(v, info.mColumnName, info.mColumnName, -1, null, true);
			}

			column.Caption = info.mCaption;
			column.OptionsColumn.AllowEdit = false;
			column.OptionsColumn.ReadOnly = true;
			column.OptionsColumn.AllowMove = true;

			SetupSummaryItem(v, column, info);

			if (info.mType == typeof(double))
			{
				mDpController.AddGridColumn(column, info.mDecimalPrecision, info.mFieldFormat, currency, currency);
			}
		}

		/// <summary>
		/// A custom group summary is added only for infos marked custom summary, and only when the
		/// column has none, so repeated setup does not stack items. The format defaults to "{0:C}".
		/// </summary>
		void SetupSummaryItem(GridView v, GridColumn column, CompareAwardSessionRecapManager.SessionRecapColumnInfo columnInfo)
		{
			if (columnInfo.mIsCustomSummary)
			{
				if (column.SummaryItem == null || column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.None)
				{
					string summaryFormat = string.IsNullOrEmpty(columnInfo.mSummaryFormat) ? "{0:C}" : columnInfo.mSummaryFormat;
					mGridControl.PrimaryView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Custom, column.FieldName, column, summaryFormat);
					column.SummaryItem.FieldName = column.FieldName;
					column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
					column.SummaryItem.DisplayFormat = summaryFormat;
				}
			}
		}

		/// <summary>
		/// Puts the column right after the nearest visible readable column before it. Example:
		/// order A,B,C,D with B visible at 3 puts C at 4. Index 0 stays 0, and unknown or last
		/// columns go to the end.
		/// </summary>
		void SetColumnVisibleIndexToDefault(GridView v, GridColumn column, CompareAwardSessionRecapManager.SessionRecapColumnInfo info)
		{
			List<CompareAwardSessionRecapManager.SessionRecapColumnInfo> readableColumns = mManager.ReadableColumns;
			int visibleIndex = readableColumns.IndexOf(info);
			if (visibleIndex != 0) // when zero just leave it at zero
			{
				// the column is unknown or the last one, so put it at the end
				if (visibleIndex < 0 || visibleIndex == readableColumns.Count - 1)
				{
					visibleIndex = int.MaxValue;
				}
				else
				{
					int step = -1;
					int nextIndex = visibleIndex + step;
					GridColumn nextColumn = null;
					while (true)
					{
						nextColumn = v.Columns.ColumnByFieldName(readableColumns[nextIndex].mColumnName);
						if (nextColumn != null && nextColumn.VisibleIndex > -1) // i.e. name must be visible
						{
							visibleIndex = nextColumn.VisibleIndex + (step == -1 ? 1 : 0);
							break;
						}
				
						// If nothing earlier is visible, the search turns forward, and the column
						// takes the first visible later column's slot. If none is found, the
						// readable list index is kept.
						if (nextIndex == 0)
						{
							step = 1;
						}
						else if (nextIndex == readableColumns.Count - 1)
						{
							break;
						}
				
						nextIndex += step;
					}
				}
			}

			column.VisibleIndex = visibleIndex;
		}

		bool IsSavedViewLoaded
		{
			get { return mIsSavedViewLoaded; }
		}

		/// <summary>
		/// Only hooked when a parent form existed at construction.
		/// </summary>
		void HandleParentFormClosed(object sender, EventArgs e)
		{
 			SaveLayout();
		}

        /// <summary>
        /// Prefers the saved previous view if it exists, otherwise the standard view. Returns false
        /// when saved views are not allowed.
        /// </summary>
        bool LoadLayout()
        {
            if (mGridControl.AllowSavedViews)
            {
                ArrayList viewNames = Utility.GetViewNames("SessionRecaps", mGridControl);
                string viewName = null;
                if (viewNames.Contains(PreDefinedSpecialView.Instance.PreviousView))
                {
                    viewName = PreDefinedSpecialView.Instance.PreviousView;
                }
                else
                {
                    viewName = PreDefinedSpecialView.Instance.DisplayStandardView;
                }

                return LoadLayout(viewName);
            }
            return false;
		}

        bool LoadLayout(string viewName)
        {
            bool isSavedViewLoaded = false;
            if (mGridControl.AllowSavedViews)
            {
                // The false argument and the view name go straight to SavedViewManager.Init, whose
                // result becomes mIsSavedViewLoaded in the constructor.
                isSavedViewLoaded = mGridControl.SavedViewManager.Init("SessionRecaps", mGridControl, false, viewName);
            }

            return isSavedViewLoaded;
		}
        
		void SaveLayout()
        {
            if (mGridControl.AllowSavedViews)
            {
                Utility.SaveGridLayout(null, "SessionRecaps", mGridControl);
            }
        }

		/// <summary>
		/// The job's readable code and description are passed with the title for printing or
		/// previewing the grid.
		/// </summary>
		internal void HandlePrint(string title, bool isPreview)
		{
			Job job = mManager.Job;
			if (!isPreview)
			{
				DirectReportPrintManager.Instance.PrintReport(mGridControl, job.ReadableCode, job.Description, title);
			}
			else
			{
				DirectReportPrintManager.Instance.PreviewReport(mGridControl, job.ReadableCode, job.Description, title);
			}
		}
	}
}
