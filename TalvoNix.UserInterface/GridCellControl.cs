using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

namespace TalvoNix.UserInterface {
    /// <summary>
    /// Simulates a DevExpress editing control used in <see cref="GridViewEx"/>. This class
    /// mirrors a subset of the members of the View and allows to set the value of a cell.  The
    /// benefit is that the cell itself does not need to be active, hence it can be changed
    /// programmatically while the GridView may lose focus or doesn't even have focus. For this to
    /// work, the caller (attached via <see cref="CellValueChanged"/>) has to set the new value to
    /// the dataset including, e.g., input validation.
    /// </summary>
    public class GridCellControl : Control {
        private GridViewEx mView;

        private GridColumn mGridColumn;
        private DataRow mDataRow;

        public event EventHandler CellValueChanged;

        /// <summary>
        /// The column index is looked up in the view at once, so it must be valid when the control
        /// is constructed.
        /// </summary>
        public GridCellControl(GridViewEx view, int column, DataRow dataRow) {
            mView = view;
            Column = column;
            mDataRow = dataRow;
            mGridColumn = mView.Columns[column];
        }

        public int Column {
            get;
        }

        /// <summary>
        /// Resolved on every access from the bound data row rather than cached, so it stays correct
        /// after the view is sorted, filtered or regrouped.
        /// </summary>
        public int Row {
            get {
                return mView.GridControlEx.GetRowHandleByKey(mView, mDataRow);
            }
        }

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Raises CellValueChanged; the handler is expected to write the new value to the dataset
        /// and validate it.
        /// </summary>
        public void HandleCellValueChanged() {
            CellValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the focused row before the column, and only then opens the editor, so the editor
        /// opens on this control's cell.
        /// </summary>
        public void SetFocus() {
            mView.FocusedRowHandle = Row;
            mView.FocusedColumn = mView.Columns[Column];
            mView.ShowEditor();
        }

        public override string Text {
            get {
                // Yields null when the cell value is null.
                return mView.GetRowCellValue(Row, mGridColumn)?.ToString();
            }
            set {
                mView.SetRowCellValue(Row, mGridColumn, value);
            }
        }
    }
}
