/*
 * Adapts a CompareAwardDataController to the BaseDataSource contract so a grid can read and write
 * comparison rows and cells. Row count, row objects, cell values and columns go to the controller
 * behind IsControllerActive, which gives 0, null or a no-op once the controller is gone, disposed
 * or disposing. Filtering, sorting and item resets pass straight to the controller's
 * QuotableBusinessObjectView without that check. Dispose only drops the reference and leaves the
 * controller itself untouched.
 */
using System;
using System.ComponentModel;
using TalvoNix.DataAccess;

namespace TalvoNix.QuoteServices
{
    public class CompareAwardDataSource : BaseDataSource, IDisposable
    {
        private CompareAwardDataController mController;
        public CompareAwardDataController Controller{ get {return mController;}}

        public CompareAwardDataSource(CompareAwardDataController controller)
        {
            mController = controller;
        }
        /// <summary>
        /// True only while a controller is held and it is neither disposed nor disposing; after
        /// Dispose nulls the field, every guarded member returns its empty value.
        /// </summary>
        protected bool IsControllerActive
        {
            get {return (mController != null && !mController.IsHDDisposed && !mController.IsHDDisposing);}
        }

        #region IBusinessObjectDataSource Members

        public override int Count
        {
            get { if(!IsControllerActive){return 0;}; return mController.VisibleRowCount; }
        }

        //the rows are Quotereceivers, and the columns are the static columns
        public override void SetRowValue(int rowIndex, int columnIndex, object newValue)
        {
            if(!IsControllerActive){return;}
            mController.SetCombinedGridCellValue(rowIndex,columnIndex,newValue);
        }
        //the rows are Quotereceivers, and the columns are the static columns
        public override object GetRow(int rowIndex)
        {
            if (!IsControllerActive) { return null; }
            return mController.GetRowObject(rowIndex);
        }
        //the rows are Quotereceivers, and the columns are the static columns
        public override object GetRowValue(int rowIndex, int columnIndex)
        {
            if (!IsControllerActive) { return null; }
            return mController.GetCombinedGridCellValue(rowIndex,columnIndex);
        }

        public override PropertyDescriptorCollection GetColumns()
        {
            if (!IsControllerActive) { return null; }
            return mController.GetColumns();
        }

        /// <summary>
        /// Precondition: Dispose has not run, because this and the filter and sort members reach
        /// the controller's view without checking IsControllerActive.
        /// </summary>
        public override void ResetItems()
        {
            mController.QuotableBusinessObjectView.ResetItems();
        }

        public override Filter RowFilter
        {
            get
            {
                return mController.QuotableBusinessObjectView.RowFilter;
            }
            set
            {
                mController.QuotableBusinessObjectView.RowFilter = value;
            }
        }

        public override Filter RawFilter
        {
            get { return mController.QuotableBusinessObjectView.RawFilter; }
        }

        public override string DefaultFilterColumnName
        {
            get { return mController.QuotableBusinessObjectView.DefaultFilterColumnName; }
        }
        public override object DefaultFilterColumnValue
        {
            get { return mController.QuotableBusinessObjectView.DefaultFilterColumnValue; }
        }
        public override bool SetDefaultFilter(string filterColumnName, object filterColumnValue)
        {
            return mController.QuotableBusinessObjectView.SetDefaultFilter(filterColumnName, filterColumnValue);
        }
        public override bool SetRawFilter(Filter filter)
        {
            return mController.QuotableBusinessObjectView.SetRawFilter(filter);
        }
        public override string Sort
        {
            get
            {
                return mController.QuotableBusinessObjectView.Sort;
            }
            set
            {
                mController.QuotableBusinessObjectView.Sort = value;
            }
        }

        /// <summary>
        /// The copy wraps the same controller and ignores isLookup and sort, so it sees the same
        /// rows, filter and sort as this instance.
        /// </summary>
        public override IBusinessObjectDataSource CloneTo(bool isLookup, string sort)
        {
            return new CompareAwardDataSource(mController);
        }
        /// <summary>
        /// Does nothing; a source made by CloneTo already reads through the same controller.
        /// </summary>
        public override void UpdateOther(IBusinessObjectDataSource other)
        {
        }
        public override object[] GetFilterableColumnValues(string columnName)
        {
            return mController.QuotableBusinessObjectView.GetFilterableColumnValues(columnName);
        }
        #endregion

        #region IListSource Members

        /// <summary>
        /// Returns the same columns as GetColumns; listAccessors is not used.
        /// </summary>
        public override PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (!IsControllerActive) { return null; }
            return mController.GetColumns();
        }

        #endregion

        /// <summary>
        /// Clears only the reference and does not dispose the controller.
        /// </summary>
        public void Dispose()
        {
            mController = null;
        }
    }
}
