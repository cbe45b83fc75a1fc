/*
 * Declares the nested helper types of GridViewEx. They include a sort helper for the column
 * customization list, event argument classes and delegates for the view's custom events, holders
 * for selection and group expansion snapshots, and a display wrapper for filter popup values. Most
 * event argument classes fix their inputs in read-only properties set by the constructor and leave
 * writable properties for handlers to fill in, such as a display text, a value, a count or a
 * Handled flag. The state holders' Dispose methods only clear references. FilterComboBoxItem
 * formats a filter value for display and answers IConvertible calls, throwing InvalidCastException
 * for most target types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Customization;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TalvoNix.DataAccess;
using TalvoNix.UtilityServices;

namespace TalvoNix.UserInterface
{
    #region GridViewEx
    public partial class GridViewEx : GridView, ICaptionProvider
    {
        #region ColumnCustomizationListBoxEx
        partial class ColumnCustomizationListBoxEx : ColumnCustomizationListBox
        {
            /// <summary>
            /// Pairs a column with two captions and stores the results of
            /// Utility.RemoveLineFeedCarriageReturn on both as sort keys. These keys are computed
            /// once in the constructor rather than on every comparison.
            /// </summary>
            class ColumnSortHelper
            {
                #region Private Fields
                readonly string mSort1;
                readonly string mSort2;
                #endregion //Private Fields

                #region Public Methods
                public ColumnSortHelper(GridColumn column, string caption1, string caption2)
                {
                    Column = column;
                    Caption1 = caption1;
                    Caption2 = caption2;

                    mSort1 = Utility.RemoveLineFeedCarriageReturn(Caption1);
                    mSort2 = Utility.RemoveLineFeedCarriageReturn(Caption2);
                }
                #endregion //Public Methods

                #region Public Properties
                public GridColumn Column { get; private set; }
                public string Caption1 { get; private set; }
                public string Caption2 { get; private set; }
                #endregion //Public Properties

                #region SortComparer Class
                /// <summary>
                /// Orders helpers by one of the two precomputed keys, in either direction.
                /// </summary>
                public class SortComparer : IComparer<ColumnSortHelper>
                {
                    #region Private Fields
                    readonly bool mByDefault;
                    readonly bool mDescending;
                    #endregion //Private Fields

                    #region Public Methods
                    public SortComparer(bool byDefault, bool descending)
                    {
                        mByDefault = byDefault;
                        mDescending = descending;
                    }

                    /// <summary>
                    /// byDefault picks the second caption's key, otherwise the first.
                    /// string.Compare uses the current culture and sorts null before any string.
                    /// Descending flips the sign, so a negative result for "Amount" against
                    /// "Balance" becomes positive and Balance sorts first.
                    /// </summary>
                    public int Compare(ColumnSortHelper x, ColumnSortHelper y)
                    {
                        var result = string.Compare(mByDefault ? x.mSort2 : x.mSort1, mByDefault ? y.mSort2 : y.mSort1);
                        return mDescending ? -result : result;
                    }
                    #endregion //Public Methods
                }
                #endregion //SortComparer Class
            }
        }
        #endregion //ColumnCustomizationListBoxEx

        #region Enums
        /// <summary>
        /// None comes first, so it is the value 0 that a new field of this type holds.
        /// </summary>
        public enum CustomButtonType
        {
            // ReSharper disable once InconsistentNaming
            None,
            Plus,
            Minus
        }
        #endregion //Enums

        #region Delegates
        /// <summary>
        /// Answers a yes or no question about one column.
        /// </summary>
        public delegate bool BoolGridColumnHandler(object sender, GridColumn column);

        public delegate void CanSyncColumnEventHandler(GridViewEx sender, CanSyncColumnEventArgs e);

        public delegate void CellIndentEventHandler(GridViewEx sender, CellIndentEventArgs e);

        public delegate void CellValueChangedExHandler(GridViewEx sender, CellValueChangedExEventArgs e);

        public delegate void CustomDisplayTextGroupRowEventHandler(GridViewEx sender, CustomDisplayTextGroupRowEventArgs 
            e);

        public delegate void CustomInsertColumnAtEventHandler(GridViewEx sender, CustomInsertColumnAtEventArgs e);

        public delegate void CustomSummaryValueEventHandler(GridViewEx sender, CustomSummaryValueEventArgs e);

        /// <summary>
        /// Maps a row object to a result wrapper rather than to a bare string.
        /// </summary>
        public delegate DomainSpecificRowIdentifierResult DomainSpecificRowIdentifierRequestHandler(object obj);

        public delegate object[] GetFilterPopupValuesEventHandler(object sender, GridColumn column);

        public delegate void GroupLevelStyleExEventHandler(GridViewEx sender, GroupLevelStyleExEventArgs e);

        public delegate void MultiLevelGroupColumnEventHandler(GridViewEx sender, MultiLevelGroupColumnEventArgs e);

        public delegate void PostDrawRowCellEventHandler(GridViewEx sender, PostDrawRowCellEventArgs e);

        public delegate void UnboundDataEventHandler(GridViewEx sender, UnboundDataEventArgs e);

        /// <summary>
        /// Returns a result object instead of a bool, so a caller can tell an invalid row from one
        /// whose object no longer exists.
        /// </summary>
        public delegate RowValidationResult ValidateRowEventHandler(GridViewEx sender, int rowHandle);
        #endregion //Delegates

        #region RowValidationResult Class
        /// <summary>
        /// Handlers fill the public fields directly; they start false and null.
        /// </summary>
        public class RowValidationResult
        {
            // True if row is valid
            public bool mIsValid;

            // True if the underlying object still exists in PMS
            public bool mObjectExists;

            // The object we validated.  Helpful when debugging.  Only set when valid object is found (i.e., mIsValid is true
            // or mObjectExists is false).
            public object mValidatedObject;
        }
        #endregion //RowValidationResult Class

        #region DomainSpecificRowIdentifierResult Class
        public class DomainSpecificRowIdentifierResult
        {
            #region Public Properties
            public string DomainSpecificRowIdentifier { get; set; }
            #endregion //Public Properties
        }
        #endregion //DomainSpecificRowIdentifierResult Class

        #region CustomDisplayTextGroupRowEventArgs Class
        /// <summary>
        /// Inputs are fixed at construction. A handler writes DisplayText and sets Handled, and
        /// DisplayText starts as an empty string rather than null.
        /// </summary>
        public class CustomDisplayTextGroupRowEventArgs : EventArgs
        {
            #region Private Fields
            readonly string mFieldName;
            readonly object mColumnValue;
            readonly string mColumnText;
            string mDisplayText;
            bool mHandled;
            #endregion //Private Fields

            #region Constructors
            public CustomDisplayTextGroupRowEventArgs(string fieldName, object value, string columnText)
            {
                mFieldName = fieldName;
                mColumnValue = value;
                mColumnText = columnText;
                mDisplayText = "";
                mHandled = false;
            }
            #endregion //Constructors

            #region Public Properties
            public string FieldName
            {
                get { return mFieldName; }
            }

            public object ColumnValue
            {
                get { return mColumnValue; }
            }

            public string ColumnText
            {
                get { return mColumnText; }
            }

            public string DisplayText
            {
                get { return mDisplayText; }
                set { mDisplayText = value; }
            }

            public bool Handled
            {
                get { return mHandled; }
                set { mHandled = value; }
            }

            /// <summary>
            /// Not set by the constructor, so it stays 0 unless assigned.
            /// </summary>
            public int SubLevel { get; set; }
            #endregion //Public Properties
        }
        #endregion //CustomDisplayTextGroupRowEventArgs Class

        #region CellValueChangedExEventArgs Class
        /// <summary>
        /// Adds the previous value to the library's cell change arguments. The base constructor
        /// receives the new value, so a handler can compare OldValue with Value.
        /// </summary>
        public class CellValueChangedExEventArgs : CellValueChangedEventArgs
        {
            #region Private Fields
            readonly object mOldValue;
            #endregion //Private Fields
            #region Constructors
            public CellValueChangedExEventArgs(int rowHandle, GridColumn column, object oldValue, object newValue)
                : base(rowHandle, column, newValue)
            {
                mOldValue = oldValue;
            }
            #endregion //Constructors

            #region Public Properties
            public object OldValue
            {
                get { return mOldValue; }
            }
            #endregion //Public Properties
        }
        #endregion //CellValueChangedExEventArgs Class

        #region GridViewSelectionState Class
        /// <summary>
        /// Snapshot of a view's top row, focus and selection, recorded both as object references
        /// and as identifier strings. Code outside this class fills the public fields; the row
        /// index and anchor handle start at -1.
        /// </summary>
        public class GridViewSelectionState : IDisposable
        {
            #region Public Fields
            public GridViewEx mView;
            public int mTopRowIndex = -1;
            public object mFocusedObject;
            public string mFocusedDomainSpecificRowIdentifier;
            public bool mIsFocusedObjectModified;
            public bool mIsFocusedObjectVisible;
            public List<object> mSelectedObjects = new List<object>();
            public List<string> mSelectedDomainSpecificRowIdentifiers = new List<string>();
            public int mSelectionAnchorRowHandle = -1;
            public bool mIsBinarySearchable = true;
            #endregion //Public Fields

            #region Constructors
            /// <summary>
            /// Internal, so only code in this assembly can create a snapshot.
            /// </summary>
            internal GridViewSelectionState()
            {
            }
            #endregion //Constructors

            #region Public Methods

            /// <summary>
            /// Resets fields to their initial values so the snapshot no longer holds the view or
            /// row objects. The lists are cleared rather than replaced, so anyone holding them sees
            /// them empty. The null checks cover callers that set the public list fields to null.
            /// mSelectionAnchorRowHandle and mIsBinarySearchable keep their values.
            /// </summary>
            public void Dispose()
            {
                mView = null;
                mTopRowIndex = -1;
                mFocusedObject = null;
                mFocusedDomainSpecificRowIdentifier = null;
                mIsFocusedObjectModified = false;
                mIsFocusedObjectVisible = false;
                mSelectedObjects?.Clear();
                mSelectedDomainSpecificRowIdentifiers?.Clear();
            }
            #endregion //Public Methods
        }
        #endregion //GridViewSelectionState Class

        #region GridViewExpansionState Class
        /// <summary>
        /// A tree of expansion states: each entry maps a key object to the state of the level
        /// beneath it.
        /// </summary>
        public class GridViewExpansionState : IDisposable
        {
            #region Public Properties
            public IDictionary<object, GridViewExpansionState> RowExpansionStates { get; set; }
            #endregion //Public Properties

            #region Public Methods

            /// <summary>
            /// Only drops the dictionary reference; nested states in it are not disposed.
            /// </summary>
            public void Dispose()
            {
                RowExpansionStates = null;
            }
            #endregion //Public Methods
        }
        #endregion //GridViewExpansionState Class

        #region PostDrawRowCellEventArgs Class
        /// <summary>
        /// Both the draw arguments and the drawn cell are fixed at construction.
        /// </summary>
        public class PostDrawRowCellEventArgs : EventArgs
        {
            #region Public Properties
            public GridViewDrawArgs DrawArgs { get; private set; }
            public GridCellInfo CellInfo { get; private set; }
            #endregion //Public Properties

            #region Constructors
            public PostDrawRowCellEventArgs(GridViewDrawArgs e, GridCellInfo cell)
            {
                DrawArgs = e;
                CellInfo = cell;
            }
            #endregion //Constructors
        }
        #endregion //PostDrawRowCellEventArgs Class

        #region GroupLevelStyleExEventArgs Class
        public class GroupLevelStyleExEventArgs : GroupLevelStyleEventArgs
        {
            #region Public Properties

            #region State
            /// <summary>
            /// State property
            /// </summary>
            /// <value>The state.</value>
            public GridRowCellState State { get; private set; }
            #endregion

            #region SubLevel
            public int SubLevel { get; private set; }
            #endregion
            #endregion

            #region Constructors
            /// <summary>
            /// Level and appearance go to the library base class; state and sub-level are kept
            /// here, read-only.
            /// </summary>
            public GroupLevelStyleExEventArgs(GridRowCellState state, int level, int subLevel, AppearanceObject levelAppearance)
                : base(level, levelAppearance)
            {
                State = state;
                SubLevel = subLevel;
            }
            #endregion //Constructors
        }
        #endregion //GroupLevelStyleExEventArgs Class

        #region MultiLevelGroupColumnEventArgs Class
        /// <summary>
        /// NumberOfLevels starts at 0 and Handled at false until a handler sets them.
        /// </summary>
        public class MultiLevelGroupColumnEventArgs : EventArgs
        {
            public string ColumnName { get; private set; }

            public int NumberOfLevels { get; set; }

            public bool Handled { get; set; }

            public MultiLevelGroupColumnEventArgs(string sourceColumn)
            {
                ColumnName = sourceColumn;
            }
        }
        #endregion

        #region UnboundDataEventArgs Class
        /// <summary>
        /// Value stays null until a handler assigns it for the given row index and column name.
        /// </summary>
        public class UnboundDataEventArgs : EventArgs
        {
            #region Public Properties
            public int RowIndex { get; private set; }
            public string ColumnName { get; private set; }

            public object Value { get; set; }
            #endregion //Public Properties

            #region Constructors
            public UnboundDataEventArgs(int rowIndex, string column)
            {
                RowIndex = rowIndex;
                ColumnName = column;
            }
            #endregion //Constructors
        }
        #endregion //UnboundDataEventArgs Class

        #region CanSyncColumnEventArgs Class
        /// <summary>
        /// CanSync starts false, so a handler must set it to true for the answer to be yes.
        /// </summary>
        public class CanSyncColumnEventArgs : EventArgs
        {
            #region Public Properties
            public GridColumn Column { get; private set; }

            public bool CanSync { get; set; }
            #endregion //Public Properties

            #region Constructors
            public CanSyncColumnEventArgs(GridColumn column)
            {
                Column = column;
            }

            #endregion //Constructors
        }
        #endregion //CanSyncColumnEventArgs Class

        #region CustomInsertColumnAtEventArgs Class
        /// <summary>
        /// Starts with the proposed index and fixed style; a handler may overwrite either to place
        /// the column elsewhere.
        /// </summary>
        public class CustomInsertColumnAtEventArgs : EventArgs
        {
            #region Public Properties
            public GridColumn Column { get; private set; }
            public int VisibleIndex { get; set; }
            public FixedStyle Fixed { get; set; }
            #endregion //Public Properties

            #region Constructors
            public CustomInsertColumnAtEventArgs(GridColumn column, int proposedIndex, FixedStyle fixedStyle)
            {
                Column = column;
                VisibleIndex = proposedIndex;
                Fixed = fixedStyle;
            }
            #endregion //Constructors
        }
        #endregion //CustomInsertColumnAtEventArgs Class

        #region CellIndentEventArgs Class
        public class CellIndentEventArgs : EventArgs
        {
            #region Public Properties
            public GridViewEx View { get; private set; }
            public GridCellInfo Cell { get; private set; }
            /// <summary>
            /// FieldName and RowHandle are read from Cell on each access, so Cell and its Column
            /// must be non-null when they are read.
            /// </summary>
            public string FieldName { get { return Cell.Column.FieldName; } }
            public int RowHandle { get { return Cell.RowHandle; } }
            /// <summary>
            /// Starts at 0 until a handler sets it.
            /// </summary>
            public int IndentPoints { get; set; }
            #endregion //Public Properties

            #region Constructors
            public CellIndentEventArgs(GridViewEx view, GridCellInfo cell)
            {
                View = view;
                Cell = cell;
            }
            #endregion //Constructors
        }
        #endregion //CellIndentEventArgs Class

        #region FilterComboBoxItem Class
        /// <summary>
        /// This class is a dummy object used to make the filter popup list appear to be combo box
        /// when we only want those items displayed.
        /// No other footprint is left behind anywhere.
        /// Everywhere else in the app, you must select from the combo box to set the filter.
        /// There is no backdoor left lying around for entering the filter value manually.
        /// </summary>
        class FilterComboBoxItem : IConvertible
        {
            #region Public Fields
            /// <summary>
            /// Value is the raw filter value. EditorType is used only in ToString, to choose
            /// time-only formatting.
            /// </summary>
            public object Value;
            public Type EditorType;
            #endregion //Public Fields

            #region Constructors
            public FilterComboBoxItem(object value, Type editorType)
            {
                Value = value;
                EditorType = editorType;
            }
            #endregion //Constructors

            #region Public Methods
            /// <summary>
            /// Checks run in order. A DateTime with a TimeEdit editor shows only its time, in the
            /// long time pattern. A double or float uses the current culture's N format, so 1234.5
            /// shows as 1,234.50 under an English culture. A DateTime whose time part is zero shows
            /// its short date. Anything else uses the value's own ToString, and a null value gives
            /// null.
            /// </summary>
            public override string ToString()
            {
                if (Value is DateTime)
                {
                    var dateTime = (DateTime)Value;
                    if (EditorType == typeof(TimeEdit))
                        return dateTime.ToString(CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
                }
                if (Value is double || Value is float)
                {
                    return $"{Value:N}";
                }
                if (Value is DateTime)
                {
                    var dateTime = (DateTime)Value;
                    // Compares the date part with the boxed original; they are equal only when the
                    // time of day is exactly midnight.
                    if (dateTime.Date.Equals(Value))
                        return dateTime.ToShortDateString();
                }
                return Value != null ? Value.ToString() : null;
            }
            #endregion //Public Methods

            #region IConvertible Members

            TypeCode IConvertible.GetTypeCode()
            {
                return TypeCode.Object;
            }

            /// <summary>
            /// The class does not implement IFormattable, so the text comes from the ToString
            /// override above unless the provider supplies a custom formatter.
            /// </summary>
            string IConvertible.ToString(IFormatProvider provider)
            {
                return string.Format(provider, "{0}", this);
            }

            /// <summary>
            /// Only double and float values convert. Every other value, including integers, gives
            /// 0, and a conversion that throws is logged and also gives 0.
            /// </summary>
            double IConvertible.ToDouble(IFormatProvider provider)
            {
                try
                {
                    return Value is double || Value is float ? Convert.ToDouble(Value) : 0;
                }
                catch (Exception ex)
                {
                    TalvoNix.UtilityServices.Configuration.LogManager.Log(ex);
                    return 0;
                }
            }

            float IConvertible.ToSingle(IFormatProvider provider)
            {
                return (float)((IConvertible)this).ToDouble(provider);
            }

            #region Unimplemented IConvertible Methods

            /// <summary>
            /// Apart from ToDateTime, the conversions below refuse by throwing
            /// InvalidCastException, including ToType for any target type.
            /// </summary>
            bool IConvertible.ToBoolean(IFormatProvider provider)
            {
                throw new InvalidCastException();
            }

            byte IConvertible.ToByte(IFormatProvider provider)
            {
                throw new InvalidCastException();
            }

            char IConvertible.ToChar(IFormatProvider provider)
            {
                throw new InvalidCastException();
            }

            DateTime IConvertible.ToDateTime(IFormatProvider provider)
            {
                // Unboxes Value directly. A non-DateTime value throws InvalidCastException, and a
                // null value throws NullReferenceException.
                return (DateTime)Value;
            }

            decimal IConvertible.ToDecimal(IFormatProvider provider)
            {
                throw new InvalidCastException();
            }

            short IConvertible.ToInt16(IFormatProvider provider)
            {
                throw new InvalidCastException();
            }

            int IConvertible.ToInt32(IFormatProvider provider)
            {
                throw new InvalidCastException();
            }

            long IConvertible.ToInt64(IFormatProvider provider)
            {
                throw new InvalidCastException();
            }

            sbyte IConvertible.ToSByte(IFormatProvider provider)
            {
                throw new InvalidCastException();
            }

            object IConvertible.ToType(Type conversionType, IFormatProvider provider)
            {
                throw new InvalidCastException();
            }

            ushort IConvertible.ToUInt16(IFormatProvider provider)
            {
                throw new InvalidCastException();
            }

            uint IConvertible.ToUInt32(IFormatProvider provider)
            {
                throw new InvalidCastException();
            }

            ulong IConvertible.ToUInt64(IFormatProvider provider)
            {
                throw new InvalidCastException();
            }
            #endregion // Unimplemented IConvertible Methods

            #endregion // IConvertible Members
        }
        #endregion //FilterComboBoxItem Class

        #region CustomSummaryValueEventArgs
        /// <summary>
        /// Not derived from EventArgs. Column info and data object are fixed at construction, while
        /// the group flag, group row handle and value stay writable for a handler.
        /// </summary>
        public class CustomSummaryValueEventArgs
        {
            #region Public Properties
            public DataColumnInfo ColumnInfo { get; private set; }
            public object DataObject { get; private set; }
            public object Value { get; set; }
            public bool IsGroupSummary { get; set; }
            public int GroupRowHandle { get; set; }
            #endregion // Public Properties

            #region Constructors
            public CustomSummaryValueEventArgs(DataColumnInfo columnInfo, object bo, bool isGroupSummary, int groupRowHandle)
            {
                ColumnInfo = columnInfo;
                DataObject = bo;
                // Starts as a boxed int 0, so a handler that sets nothing leaves an integer zero
                // as the summary value.
                Value = 0;
                IsGroupSummary = isGroupSummary;
                GroupRowHandle = groupRowHandle;
            }
            #endregion // Constructors
        }
        #endregion // CustomSummaryValueEventArgs
    }
    #endregion
}
