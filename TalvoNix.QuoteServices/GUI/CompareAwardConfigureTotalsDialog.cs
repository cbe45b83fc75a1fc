/*
 * Lets the user pick which comparison total rows are shown, the order they appear in, their sort
 * direction, and whether the totals sit at the top or the bottom. Init copies an array of
 * CompareAwardTotalSetting into a DataTable bound to the grid, and a hidden RowOrder column in
 * that table sets the displayed order. The up and down buttons rewrite RowOrder, and GetSettings
 * and GetLocationIsTop read the result back after the dialog closes. Rows that belong in the
 * column header keep negative orders, so they stay above all other rows and cannot be moved. Rows
 * that are always visible get a Visible cell that cannot be edited.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SortOrder = System.Windows.Forms.SortOrder;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{
    public class CompareAwardConfigureTotalsDialog : TalvoNix.UserInterface.CompareAwardConfigureTotalsForm
    {
        /// <summary>
        /// Column names of mTable, also used to look up the grid columns that SetDataSource creates
        /// from it.
        /// </summary>
        private const string COL_ROW_TYPE = "RowType";
        private const string COL_CAPTION = "Caption";
        private const string COL_VISIBLE = "Visible";
        private const string COL_ROW_ORDER = "RowOrder";
        private const string COL_SORT = "Sort";

        /// <summary>
        /// Created by Init and read by every handler and by GetSettings, so Init must run before
        /// the dialog is used.
        /// </summary>
        private DataTable mTable;
        private GridCellStyleController mGridCellStyleController;

        /// <summary>
        /// Only wires events and locks down grid customisation; the data arrives later through
        /// Init.
        /// </summary>
        public CompareAwardConfigureTotalsDialog()
        {
            btnUp.Click += HandleUpDownButtonClick;
            btnDown.Click += HandleUpDownButtonClick;
            btnOk.Click += HandleOkButtonClicked;

            // Sorting, filtering, grouping and column moving are switched off, so the up and down
            // buttons are the only way to change the row order.
            this.mGrid.SetSavedViewManagerVisible(false);
            ((GridView)mGrid.PrimaryView).OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            ((GridView)mGrid.PrimaryView).OptionsCustomization.AllowColumnMoving = false;
            ((GridView)mGrid.PrimaryView).OptionsCustomization.AllowFilter = false;
            ((GridView)mGrid.PrimaryView).OptionsCustomization.AllowGroup = false;
            ((GridView)mGrid.PrimaryView).OptionsCustomization.AllowQuickHideColumns = false;
            ((GridView)mGrid.PrimaryView).OptionsCustomization.AllowSort = false;
            ((GridView)mGrid.PrimaryView).OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            ((GridView)mGrid.PrimaryView).OptionsView.ShowFooter = false;
            ((GridView)mGrid.PrimaryView).OptionsView.ShowGroupPanel = false;
            ((GridView)mGrid.PrimaryView).OptionsView.ColumnAutoWidth = true;

            // Lets PrimaryView_ShowingEditor refuse edits of Visible on rows that are always
            // visible.
            mGrid.PrimaryView.ShowingEditor += PrimaryView_ShowingEditor;
        }

        /// <summary>
        /// Builds one table row per setting, in input order, and sets the first RowOrder values;
        /// isTop only sets the two radio buttons.
        /// </summary>
        public void Init(CompareAwardTotalSetting[] settings, bool isTop)
        {
            mTable = new DataTable();
            mTable.TableName = "Table";

            mTable.Columns.Add(COL_ROW_TYPE, typeof(CompareAwardTotalsRowType)).ColumnMapping = MappingType.Hidden;
            mTable.Columns.Add(COL_CAPTION, typeof(string));
            mTable.Columns.Add(COL_VISIBLE, typeof(bool));
            mTable.Columns.Add(COL_ROW_ORDER, typeof(float));
            mTable.Columns.Add(COL_SORT, typeof(SortOrder));

            // Header rows count up from -10000 and other rows from 0, so every header sorts above
            // every other row while each group keeps its input order.
            int headerRowOrderCounter = -10000;
            int normalRowOrderCounter = 0;
            foreach (CompareAwardTotalSetting setting in settings)
            {
                DataRow row = mTable.NewRow();
                // The resource key is the prefix plus the enum member name, for example
                // CompareAwardTotalText_CompanyName.
                row[COL_CAPTION] = UIContent.ResourceManager.GetString("CompareAwardTotalText_" + setting.RowType.ToString("G"));
                row[COL_ROW_TYPE] = setting.RowType;
                row[COL_VISIBLE] = setting.Visible;
                // Example: CompanyName, a total, QuoteDescription and another total get -10000, 0,
                // -9999 and 1, so the grid shows CompanyName, QuoteDescription, then the two
                // totals.
                row[COL_ROW_ORDER] = CompareAwardTotalSetting.InColumnHeader(setting.RowType) ? headerRowOrderCounter++ : normalRowOrderCounter++;
                row[COL_SORT] = setting.Sort;
                mTable.Rows.Add(row);
            }

            mGrid.SetDataSource(mTable);
            GridColumn colCaption = mGrid.PrimaryView.Columns[COL_CAPTION];
            colCaption.OptionsColumn.AllowEdit = false;
            colCaption.Caption = UIContent.CompareAwardConfigureTotals_Caption;

            GridColumn colRowOrder = mGrid.PrimaryView.Columns[COL_ROW_ORDER];
            // The grid sorts by the hidden RowOrder column, so changing RowOrder values is what
            // reorders the rows on screen.
            colRowOrder.SortIndex = 0;
            colRowOrder.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            colRowOrder.Visible = false;

            mGrid.PrimaryView.Columns[COL_VISIBLE].Caption = UIContent.CompareAwardConfigureTotals_Visible;

            GridColumn colSort = mGrid.PrimaryView.Columns[COL_SORT];
            colSort.Caption = UIContent.CompareAwardConfigureTotals_Sort;

            // Relabels the combo box items with localized sort names; only items whose value is a
            // boxed Int32 are changed, and the rest keep their description.
            var colSortEdit = colSort.RealColumnEdit as RepositoryItemImageComboBox;
            if (colSortEdit != null)
            {
                foreach (ImageComboBoxItem item in colSortEdit.Items)
                {
                    int enu;
                    object enuObj = item.Value;
                    if (enuObj is Int32)
                    {
                        enu = (Int32)enuObj;
                        item.Description = GetSortOrderText(enu);
                    }
                }
            }

            // Cell text for the Sort column also goes through GetSortOrderText, so cells and
            // drop-down items show the same words.
            mGrid.PrimaryView.CustomColumnDisplayText += HandleCustomColumnDisplayText;
            // The style controller asks HandleCustomDisplayStyle how each cell should be shown.
            mGridCellStyleController = new GridCellStyleController(mGrid);
            mGridCellStyleController.CustomDisplayStyle += HandleCustomDisplayStyle;

            this.rbTop.Checked = isTop;
            this.rbBottom.Checked = !isTop;
        }

        private void HandleCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Same Int32 check as in Init: values that are not a boxed Int32 keep the grid's
            // default text.
            if (e.Column.FieldName == COL_SORT)
            {
                int enu;
                object enuObj = e.Value;
                if (enuObj is Int32)
                {
                    enu = (Int32)enuObj;
                    e.DisplayText = GetSortOrderText(enu);
                }
            }
        }

        /// <summary>
        /// Maps a SortOrder value given as an int to its localized text; any value other than
        /// Ascending or Descending, None included, gets the None text.
        /// </summary>
        private string GetSortOrderText(int sort)
        {
            if (sort == (int)SortOrder.Ascending)
            {
                return UIContent.CompareAwardConfigureTotals_Sort_Ascending;
            }
            else if (sort == (int)SortOrder.Descending)
            {
                return UIContent.CompareAwardConfigureTotals_Sort_Descending;
            }

            return UIContent.CompareAwardConfigureTotals_Sort_None;
        }

        private void HandleOkButtonClicked(object sender, EventArgs e)
        {
            // Only closes the dialog; the caller reads the outcome through GetSettings and
            // GetLocationIsTop.
            this.Close();
        }

        private void HandleUpDownButtonClick(object sender, EventArgs e)
        {
            // Both buttons share this handler, and the sender decides the direction.
            bool isMoveDown = sender == btnDown;

            // Posts any pending edit of the focused row before the RowOrder values are rewritten.
            mGrid.PrimaryView.UpdateCurrentRow();
            if (mGrid.PrimaryView.ActiveEditor != null)
            {
                mGrid.PrimaryView.CloseEditor();
            }

            // The focused row is fetched as a DataRow so its RowOrder can be changed directly in
            // mTable.
            DataRow focusedRow = mGrid.PrimaryView.GetDataRow(mGrid.PrimaryView.FocusedRowHandle);

            // if is header
            if ((float)focusedRow[COL_ROW_ORDER] < 0f)
            {
                return;
            }

            // BeginLoadData suspends notifications, index maintenance and constraints while every
            // RowOrder is rewritten; EndLoadData restores them.
            mTable.BeginLoadData();

            // RowOrder values are consecutive integers, so a step of 1.5 carries the row past
            // exactly one neighbour. Moving the row at 2 down gives 3.5, between 3 and 4; moving
            // it up gives 0.5, between 0 and 1.
            focusedRow[COL_ROW_ORDER] = (float)focusedRow[COL_ROW_ORDER] + (isMoveDown ? 1.5f : -1.5f);

            int headerRowOrderCounter = -10000;
            int normalRowOrderCounter = 1;
            // Renumbers in the new order so the values are whole and consecutive again, with
            // normal rows now starting at 1. A first row moved up to -0.5 still sorts after the
            // headers and becomes 1 again, so moving the first row up or the last row down leaves
            // the order unchanged.
            foreach(DataRow row in mTable.Rows.OfType<DataRow>().OrderBy(r => r[COL_ROW_ORDER]))
            {
                row[COL_ROW_ORDER] = CompareAwardTotalSetting.InColumnHeader((CompareAwardTotalsRowType)row[COL_ROW_TYPE]) ? headerRowOrderCounter++ : normalRowOrderCounter++;
            }

            mTable.EndLoadData();
        }

        /// <summary>
        /// Cancels the editor for the Visible cell of any row whose type is always visible, so that
        /// flag cannot be cleared.
        /// </summary>
        private void PrimaryView_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (mGrid.PrimaryView.FocusedColumn.FieldName == COL_VISIBLE
                && !CanChangeVisible(mGrid.PrimaryView.GetDataRow(mGrid.PrimaryView.FocusedRowHandle)))
            {
                e.Cancel = true;
            }
        }

        private bool CanChangeVisible(DataRow row)
        {
            return !CompareAwardTotalSetting.IsAlwaysVisible((CompareAwardTotalsRowType)row[COL_ROW_TYPE]);
        }

        /// <summary>
        /// Shows a cell as read-only when its column forbids editing, as Caption does, or when it
        /// is the Visible cell of an always-visible row, matching what PrimaryView_ShowingEditor
        /// blocks. It returns Default while IsHDDisposing or IsHDDisposed is set, or when the
        /// column handle is negative.
        /// </summary>
        private DisplayStyle HandleCustomDisplayStyle(GridColumn column, object rowObj)
        {
            DisplayStyle displayStyle = DisplayStyle.Default;

            if (!this.IsHDDisposing && !this.IsHDDisposed && column.ColumnHandle >= 0)
            {
                if (!column.OptionsColumn.AllowEdit)
                {
                    displayStyle |= DisplayStyle.ReadOnly;
                }
                else if (column.FieldName == COL_VISIBLE && !CanChangeVisible(((DataRowView)rowObj).Row))
                {
                    displayStyle |= DisplayStyle.ReadOnly;
                }
            }

            return displayStyle;
        }

        /// <summary>
        /// Returns one setting per table row in the current RowOrder, so headers come first and the
        /// other rows follow in the order the user arranged; captions are not carried back.
        /// </summary>
        public CompareAwardTotalSetting[] GetSettings()
        {
            return mTable.Rows.OfType<DataRow>().OrderBy(row => row[COL_ROW_ORDER])
                .Select(row => new CompareAwardTotalSetting
                {
                    RowType = (CompareAwardTotalsRowType)row[COL_ROW_TYPE],
                    Visible = (bool)row[COL_VISIBLE],
                    Sort = (SortOrder)row[COL_SORT],
                })
                .ToArray();
        }

        public bool GetLocationIsTop()
        {
            return rbTop.Checked;
        }
    }

    /// <summary>
    /// Per-row setting passed into Init and returned by GetSettings; the array order is the display
    /// order.
    /// </summary>
    [Serializable]
    public class CompareAwardTotalSetting
    {
        public CompareAwardTotalsRowType RowType;
        public bool Visible;
        public SortOrder Sort;

        /// <summary>
        /// Rows of these types must stay visible, which is why the dialog locks their Visible cell.
        /// </summary>
        public static bool IsAlwaysVisible(CompareAwardTotalsRowType rowtype)
        {
            return rowtype == CompareAwardTotalsRowType.ComparableTotal || rowtype == CompareAwardTotalsRowType.CompanyName || rowtype == CompareAwardTotalsRowType.QuoteDescription;
        }

        /// <summary>
        /// Header rows are a subset of the always-visible ones; ComparableTotal is always visible
        /// but can still be moved.
        /// </summary>
        public static bool InColumnHeader(CompareAwardTotalsRowType rowtype)
        {
            return rowtype == CompareAwardTotalsRowType.CompanyName || rowtype == CompareAwardTotalsRowType.QuoteDescription;
        }
    }

}
