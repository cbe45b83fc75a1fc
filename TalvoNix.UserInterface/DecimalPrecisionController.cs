using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using System.Globalization;
using TalvoNix.UtilityServices.Configuration;
using TalvoNix.DataAccess;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Controls;
using System.Drawing;

namespace TalvoNix.UserInterface
{
	#region DecimalPrecisionController
    public class DecimalPrecisionController : DisposableBaseController
    {
        #region FormatInfo

        public class FormatInfo
        {
            #region Constructors Support

            public FormatInfo(DecimalPrecision precision, FieldFormat format) : this(precision, format, null)
            { }

            public FormatInfo(DecimalPrecision precision, FieldFormat format, ICurrency currency)
            {
                // Percent values are displayed as plain fixed-point numbers. A percent format, or
                // a percent precision with any format, is stored as FixedPointFormat, so
                // FieldFormat never reports PercentFormat.
                if (format == FieldFormat.PercentFormat || precision == DecimalPrecision.ShortPercentPrecision || precision == DecimalPrecision.LongPercentPrecision)
                {
                    format = FieldFormat.FixedPointFormat;
                }

                mPrecision = precision;
                mFormat = format;

                if (currency != null)
                {
                    // The currency's format fields are copied, so later changes to the caller's
                    // object do not alter this formatting until Currency is set again.
                    mCurrency = new Currency(currency);
                }

                // The format string and provider are derived here and cached. They are rebuilt
                // only by Refresh or by setting Currency, so a change in configuration does not
                // show until Refresh is called.
                mFormatString = GetFormatString(mPrecision, mFormat, mCurrency, out mCurrencyFormatProvider);
            }

            #endregion

            public DecimalPrecision Precision { get { return mPrecision; } }

            public FieldFormat FieldFormat { get { return mFormat; } }

            public String FormatString { get { return mFormatString; } }

            public System.IFormatProvider CurrencyFormatProvider { get { return mCurrencyFormatProvider; } }

            public ICurrency Currency { 
                get { return mCurrency; }
                set
                {
                    if (value != null)
                    {
                        mCurrency = new Currency(value);
                    }
                    else
                    {
                        mCurrency = null;
                    }
                    // Assigning any currency, or null, rebuilds the format string and provider
                    // immediately. Null drops the provider and falls back to the current culture.
                    mFormatString = GetFormatString(mPrecision, mFormat, mCurrency, out mCurrencyFormatProvider);
                }
            }

            public String SummaryFormat { get { return mSummaryFormatString; } set { mSummaryFormatString = value; } }

            public bool IsPercent { get { return mPrecision == DecimalPrecision.ShortPercentPrecision || mPrecision == DecimalPrecision.LongPercentPrecision; } }

            public bool IsCurrency { get { return mFormat == FieldFormat.CurrencyFormat; } }

            public bool IsCustom { get { return IsCustomFormat(mFormatString); } }

            // Call this method to refresh the formatting with latest configuration setting
            public void Refresh()
            {
                mFormatString = GetFormatString(mPrecision, mFormat, mCurrency, out mCurrencyFormatProvider);
            }

            // Call this method to check if this formatting applies to the passed decimal precision setting
            public bool IsAffected(DecimalPrecisionUpdatedEventArgs e)
            {
                bool returnValue = false;

                switch (mPrecision)
                {
                    case DecimalPrecision.CostSummaryPrecision:
                        returnValue = e.IsSet(DecimalPrecisionSettings.CostSummaryPrecision);
                        break;

                    case DecimalPrecision.UnitCostPrecision:
                        returnValue = e.IsSet(DecimalPrecisionSettings.UnitCostPrecision);
                        break;

                    case DecimalPrecision.QuantityPrecision:
                        returnValue = e.IsSet(DecimalPrecisionSettings.QuantityPrecision);
                        break;

                    case DecimalPrecision.ShortPercentPrecision:
                        returnValue = e.IsSet(DecimalPrecisionSettings.ShortPercentPrecision);
                        break;

                    case DecimalPrecision.LongPercentPrecision:
                        returnValue = e.IsSet(DecimalPrecisionSettings.LongPercentPrecision);
                        break;

                    case DecimalPrecision.IntegerPrecision:
                        // IntegerPrecision is tied to the IntegerPercentPrecision setting flag.
                        returnValue = e.IsSet(DecimalPrecisionSettings.IntegerPercentPrecision);
                        break;

                    case DecimalPrecision.CurrencyRatePrecision:
                        returnValue = e.IsSet(DecimalPrecisionSettings.CurrencyRatePrecision);
                        break;
                }

                return returnValue;
            }

            public string FormatValue(double value)
            {
                return FormatValue(value, CurrencyFormatProvider, FormatString);
            }

            public static bool IsCustomFormat(string formatString)
            {
                // A string counts as a composite format when it contains both '{' and '}'. For
                // example, "{0:C2}" is composite and "N2" is not. Composite strings must go
                // through string.Format rather than ToString.
                return (!string.IsNullOrEmpty(formatString) && formatString.IndexOf(@"{") >= 0 && formatString.IndexOf(@"}") >= 0);
            }

            public static string FormatValue(double value, IFormatProvider formatProvider, string formatString)
            {
                // An empty or null format string gives an empty result rather than the value's
                // default text.
                if (!string.IsNullOrEmpty(formatString))
                {
                    if (!IsCustomFormat(formatString))
                    {
                        return value.ToString(formatString, formatProvider);
                    }
                    else
                    {
                        return string.Format(formatProvider, formatString, value);
                    }
                }
                else
                {
                    return string.Empty;
                }
            }

            #region private static methods

            /// <summary>
			/// Builds a format string using the current precision and format settings.
			/// </summary>
			/// <param name="precision">The precision (number of decimals to display).</param>
			/// <param name="format">The format of the number.</param>
			/// <returns>A string that can be used with ToString(formatString) to display the formatted number, for example</returns>
			internal static String GetFormatString(int precision, FieldFormat format)
			{
                IFormatProvider currencyFormatProvider = null;

                return GetFormatString(precision, format, null, out currencyFormatProvider);  // no currency
			}

			/// <summary>
			/// Builds a format string using the current precision and format settings.
			/// </summary>
			/// <param name="precision">The precision (number of decimals to display).</param>
			/// <param name="format">The format of the number.</param>
			/// <param name="currency">The currency used when formatting the value as currency (or null to use the current culture info).</param>
			/// <param name="currencyFormatProvider">The NumberFormatInfo instance or null</param>
			/// <returns>A string that can be used with ToString(formatString) to display the formatted number, for example</returns>
			internal static String GetFormatString(int precision, FieldFormat format, ICurrency currency, out IFormatProvider currencyFormatProvider)
			{
				string formatString = null;
				currencyFormatProvider = null;

				// Currency is the only style that yields a composite string, and the only one that
				// can produce a provider. Other styles always return a null provider.
				if (format == FieldFormat.CurrencyFormat)
				{
					// We are using the current culture, override with currency if specified
					if (currency != null)
						currencyFormatProvider = CurrencyUtils.CreateCurrencyFormatProvider(currency);

					// The doubled braces survive the string.Format call below as literal braces.
					// With precision 2, this yields "{0:C2}".
					formatString = "{{0:C{0}}}";
				}
				else if (format == FieldFormat.StandardFormat)
				{
					formatString = "N{0}";
				}
				else
				{
					formatString = "F{0}";
				}

				// Build the format string - a format string is of the form; {0:C#}, {0:F#} or {0:N#}
				// where # represents a number specifying the number of decimal places to display
				formatString = string.Format(formatString, 
					precision < 0 ? string.Empty : precision.ToString(NumberFormatInfo.InvariantInfo));

				return formatString;
			}

            /// <summary>
            /// Builds a format string using the precision and format settings.
            /// </summary>
            /// <param name="precision">The decimal precision.</param>
            /// <param name="format">The format of the number.</param>
            /// <returns>A string that can be used with ToString(formatString) to display the formatted number, for example</returns>
            internal static String GetFormatString(DecimalPrecision precision, FieldFormat format)
            {
                IFormatProvider currencyFormatProvider;
                return GetFormatString(precision, format, null, out currencyFormatProvider);
            }

            /// <summary>
            /// Builds a format string using the precision and format settings.
            /// </summary>
            /// <param name="precision">The decimal precision.</param>
            /// <param name="format">The format of the number.</param>
            /// <returns>A string that can be used with ToString(formatString) to display the formatted number, for example</returns>
            internal static String GetFormatString(DecimalPrecision precision, FieldFormat format, ICurrency currency, out IFormatProvider currencyFormatProvider)
            {
                FieldFormat actualFormat;
                // The configured precision is read at the moment of the call, so the returned
                // string reflects the settings as they are now.
                int fixedPrecision = GetPrecision(precision, format, out actualFormat);
                return GetFormatString(fixedPrecision, actualFormat, currency, out currencyFormatProvider);
            }

            /// <summary>
            /// Returns the number of decimals displayed to the user for the specified precision and format.
            /// </summary>
            /// <param name="precision">The decimal precision.</param>
            /// <param name="format">The format of the number.</param>
            /// <param name="actualFormat">The actual format of the value. Can be different from the passed in format<see cref="FieldFormat.PercentFormat"/>.</param>
            /// <returns>The number of decimal or integer places to be displayed for the value.</returns>
            public static int GetPrecision(DecimalPrecision precision, FieldFormat format, out FieldFormat actualFormat)
            {
                // Reads the application-wide precision settings. Use the overload that takes
                // DecimalPrecisionValues to format against other settings.
                return GetPrecision(precision, format, AppConfiguration.Instance.DecimalPrecision, out actualFormat);
            }

            /// <summary>
            /// Returns the number of decimals displayed to the user for the specified precision and format.
            /// </summary>
            /// <param name="precision">The decimal precision.</param>
            /// <param name="format">The format of the number.</param>
            /// <param name="decimalPrecisionValues">The decimal precision settings to use. Used by Verification Utility.</param>
            /// <param name="actualFormat">The actual format of the value. Can be different from the passed in format<see cref="FieldFormat.PercentFormat"/>.</param>
            /// <returns>The number of decimal or integer places to be displayed for the value.</returns>
            public static int GetPrecision(DecimalPrecision precision, FieldFormat format, DecimalPrecisionValues decimalPrecisionValues, out FieldFormat actualFormat)
            {
                int tmpPrecision = 0;

                actualFormat = format;
                // Percent precisions always display as fixed point. A percent format with a
                // non-percent precision is redirected to ShortPercentPrecision, so the caller's
                // precision is ignored in that case.
                if (precision == DecimalPrecision.ShortPercentPrecision || precision == DecimalPrecision.LongPercentPrecision)
                {
                    actualFormat = FieldFormat.FixedPointFormat;
                }
                else if (format == FieldFormat.PercentFormat)
                {
                    actualFormat = FieldFormat.FixedPointFormat;
                    precision = DecimalPrecision.ShortPercentPrecision;
                }

                switch (precision)
                {
                    case DecimalPrecision.CostSummaryPrecision:
                        tmpPrecision = decimalPrecisionValues.CostSummaryPrecision;
                        break;

                    case DecimalPrecision.UnitCostPrecision:
                        tmpPrecision = decimalPrecisionValues.UnitCostPrecision;
                        break;

                    case DecimalPrecision.QuantityPrecision:
                        tmpPrecision = decimalPrecisionValues.QuantityPrecision;
                        break;

                    case DecimalPrecision.ShortPercentPrecision:
                        tmpPrecision = decimalPrecisionValues.ShortPercentPrecision;
                        break;

                    case DecimalPrecision.LongPercentPrecision:
                        tmpPrecision = decimalPrecisionValues.LongPercentPrecision;
                        break;

                    // Penny, High and Precision1 to Precision5 are fixed counts that no
                    // configuration change affects. A precision with no case returns 0 decimals.
                    case DecimalPrecision.PennyPrecision:
                        tmpPrecision = 2;
                        break;

                    case DecimalPrecision.HighPrecision:
                        tmpPrecision = 12;
                        break;

                    case DecimalPrecision.IntegerPrecision:
                        tmpPrecision = decimalPrecisionValues.IntegerPrecision;
                        break;

                    case DecimalPrecision.CurrencyRatePrecision:
                        tmpPrecision = decimalPrecisionValues.CurrencyRatePrecision;
                        break;

                    case DecimalPrecision.Precision1:
                        tmpPrecision = 1;
                        break;

                    case DecimalPrecision.Precision2:
                        tmpPrecision = 2;
                        break;

                    case DecimalPrecision.Precision3:
                        tmpPrecision = 3;
                        break;

                    case DecimalPrecision.Precision4:
                        tmpPrecision = 4;
                        break;

                    case DecimalPrecision.Precision5:
                        tmpPrecision = 5;
                        break;
                }

                return tmpPrecision;
            }

            #endregion

            #region private members

            private DecimalPrecision mPrecision;
            private FieldFormat mFormat;
            private ICurrency mCurrency;
            private String mFormatString;
            /// <summary>
            /// String format for the grid summary item.
            /// </summary>
            private String mSummaryFormatString;
            private System.IFormatProvider mCurrencyFormatProvider;

            #endregion
        }

        #endregion

        #region private classes
        #region GridColumnDescriptor
        private class GridColumnDescriptor : IDisposable
        {
            public GridColumnDescriptor(DevExpress.XtraGrid.Columns.GridColumn gridColumn)
            {
                // The column's view must be a GridViewEx, or this cast throws. A column is
                // identified by grid control, detail level and field name, not by object
                // reference, so a lookup made with a fresh column object from a rebuilt view still
                // finds its entry.
                GridViewEx view = (GridViewEx)gridColumn.View;
                mGridControl = view.GridControlEx; // For this app there is only one GridControlEx view per GridControl!
                // -1 marks the primary view. Any other value is the detail level, resolved again
                // through GetDetailView whenever the column is read.
                mDetailViewLevel = view.IsDetailView ? mGridControl.GetDetailViewLevel((GridView)view) : -1;
                mFieldName = gridColumn.FieldName;
                mHashCode = CalculateHashCode();
            }

            public GridColumnDescriptor(GridControlEx gridControl, int detailViewLevel, string fieldName)
            {
                mGridControl = gridControl;
                mDetailViewLevel = detailViewLevel;
                mFieldName = fieldName;
                mHashCode = CalculateHashCode();
            }

            public GridControlEx GridControl { get { return mGridControl; } }

            public int DetailViewLevel { get { return mDetailViewLevel; } }

            public string FieldName { get { return mFieldName; } }

            public DevExpress.XtraGrid.Columns.GridColumn GridColumn
            {
                get
                {
                    // Once the grid is disposed, the column is reported as null, and callers skip
                    // it.
                    if (mGridControl.IsDisposed)
                    {
                        return null;
                    }
                            
                    DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)(mDetailViewLevel < 0 ? mGridControl.PrimaryView : mGridControl.GetDetailView(mDetailViewLevel));
                    return view.Columns.ColumnByFieldName(mFieldName);
                }
            }

            public override int GetHashCode()
            {
                return DevExpress.Utils.HashCodeHelper.CalcHashCode(mGridControl.GetHashCode(), mDetailViewLevel.GetHashCode(), mFieldName.GetHashCode());
            }

            public override bool Equals(object obj)
            {
                // Equality also accepts a raw GridColumn that resolves to the same grid, level and
                // field. Dictionary lookups always pass descriptors, though.
                if (obj is GridColumnDescriptor)
                {
                    return ((mGridControl == ((GridColumnDescriptor)obj).mGridControl) &&
                            (mDetailViewLevel == ((GridColumnDescriptor)obj).mDetailViewLevel) &&
                            (mFieldName == ((GridColumnDescriptor)obj).mFieldName));
                }
                else if (obj is DevExpress.XtraGrid.Columns.GridColumn)
                {
                    GridViewEx view = ((DevExpress.XtraGrid.Columns.GridColumn)obj).View as GridViewEx;
                    if (view != null)
                    {
                        GridControlEx gridEx = view.GridControlEx;
                        if (gridEx == mGridControl)
                        {
                            int detailViewLevel = view.IsDetailView ? gridEx.GetDetailViewLevel((GridView)view) : -1;
                            if (detailViewLevel == mDetailViewLevel)
                            {
                                return ((DevExpress.XtraGrid.Columns.GridColumn)obj).FieldName == mFieldName;
                            }
                        }
                    }
                }

                return false;
            }

            private int CalculateHashCode()
            {
                return DevExpress.Utils.HashCodeHelper.CalcHashCode(mGridControl != null ? mGridControl.GetHashCode() : 0, mDetailViewLevel.GetHashCode(), mFieldName != null ? mFieldName.GetHashCode() : 0);
            }

            public void Dispose()
            {
                mGridControl = null;
            }

            private GridControlEx mGridControl;
            private int mDetailViewLevel;
            private string mFieldName;
            private int mHashCode;
        }
        #endregion

        #region Currency

        /// <summary>
        /// A snapshot of the formatting fields of an ICurrency. Identity, name and conversion rate
        /// are not kept: setting them does nothing, and reading them returns empty values.
        /// </summary>
        private class Currency : ICurrency
        {
            public Currency(ICurrency currency)
            {
                mCode = currency.Code;
                mDecimalSeparator = currency.DecimalSeparator;
                mDigitGroupingSeparator = currency.DigitGroupingSeparator;
                mNegativeValuePattern = currency.NegativeValuePattern;
                mPositiveValuePattern = currency.PositiveValuePattern;
                mDigitGroupSize = currency.DigitGroupSize;
            }

            public Guid UID { get { return Guid.Empty; } set { } }
            public string Name { get { return null; } set { } }
            public double ConversionRate { get { return 0; } set { } }

            public string Code { 
                get { return mCode; }
                set { mCode = value; }
            }

            public string DecimalSeparator { 
                get { return mDecimalSeparator; }
                set { mDecimalSeparator = value; }
            }

            public string DigitGroupingSeparator 
            { 
                get { return mDigitGroupingSeparator; }
                set { mDigitGroupingSeparator = value; }
            }

            public int NegativeValuePattern 
            { 
                get { return mNegativeValuePattern; }
                set { mNegativeValuePattern = value; }
            }

            public int PositiveValuePattern 
            { 
                get { return mPositiveValuePattern; }
                set { mPositiveValuePattern = value; }
            }

            public int DigitGroupSize 
            { 
                get { return mDigitGroupSize; }
                set { mDigitGroupSize = value; }
            }

            #region private members

            private string mCode;
            private string mDecimalSeparator;
            private string mDigitGroupingSeparator;
            private int mNegativeValuePattern;
            private int mPositiveValuePattern;
            private int mDigitGroupSize;

            #endregion

            /// <summary>
            /// Two currencies are equal when all formatting fields match, whatever their identity
            /// or rate. Two nulls are equal; one null is not.
            /// </summary>
            public static bool Equals(ICurrency x, ICurrency y)
            {
                if ((object)x == (object)y)
                {
                    return true;
                }

                if ((object)x == null || (object)y == null)
                {
                    return false;
                }

                return x.Code == y.Code &&
                       x.DecimalSeparator == y.DecimalSeparator &&
                       x.DigitGroupingSeparator == y.DigitGroupingSeparator &&
                       x.DigitGroupSize == y.DigitGroupSize &&
                       x.NegativeValuePattern == y.NegativeValuePattern &&
                       x.PositiveValuePattern == y.PositiveValuePattern;
            }
        }

        #endregion
        #endregion

        #region Constructors

		public DecimalPrecisionController() : base()
		{
            mControlFormatMap = new Dictionary<Control, FormatInfo>();
            mGridColumnFormatMap = new Dictionary<GridColumnDescriptor, FormatInfo>();
            mTreeListColumnFormatMap = new Dictionary<DevExpress.XtraTreeList.Columns.TreeListColumn, FormatInfo>();
            mLookUpColumnFormatMap = new Dictionary<DevExpress.XtraEditors.Controls.LookUpColumnInfo, FormatInfo>();
            mControlValueMap = new Dictionary<Control, string>();
            mControlEventCounter = new Dictionary<Control, int>();
            mModifiedControls = new Dictionary<System.Windows.Forms.Control, System.Windows.Forms.Control>();
            // Subscribing to the application-wide configuration keeps this controller alive until
            // HDDispose unsubscribes it.
            AppConfiguration.Instance.DecimalPrecisionUpdated += this.DecimalPrecisionConfigUpdatedHandler;
        }

		#endregion

        #region Public methods

		public override void HDDispose()
		{
            // Operate on a copy since the RemoveControl/RemoveGridColumns methods modify the hashtables
            System.Collections.ArrayList controlsCopy = new System.Collections.ArrayList();

            controlsCopy.AddRange(mControlFormatMap.Keys);
            foreach (System.Windows.Forms.Control control in controlsCopy)
            {
                this.RemoveControl(control);
            }
            controlsCopy.Clear();

            controlsCopy.AddRange(mGridColumnFormatMap.Keys);
            foreach (GridColumnDescriptor gridColumn in controlsCopy)
            {
                this.RemoveGridColumn(gridColumn);
            }
            controlsCopy.Clear();

            controlsCopy.AddRange(mTreeListColumnFormatMap.Keys);
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn in controlsCopy)
            {
                this.RemoveTreeListColumn(treeListColumn);
            }
            controlsCopy.Clear();

            controlsCopy.AddRange(mLookUpColumnFormatMap.Keys);
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumn in controlsCopy)
            {
                this.RemoveLookUpColumn(lookUpColumn);
            }

            AppConfiguration.Instance.DecimalPrecisionUpdated -= this.DecimalPrecisionConfigUpdatedHandler;

			base.HDDispose();
		}

        public FormatInfo GetFormatInfo(object key)
        {
            FormatInfo formatInfo = null;

            if (key != null)
            {
                if (key is System.Windows.Forms.Control)
                {
                    mControlFormatMap.TryGetValue((System.Windows.Forms.Control)key, out formatInfo);
                }
                else if (key is DevExpress.XtraGrid.Columns.GridColumn)
                {
                    mGridColumnFormatMap.TryGetValue(new GridColumnDescriptor((DevExpress.XtraGrid.Columns.GridColumn)key), out formatInfo);
                }
                else if (key is DevExpress.XtraTreeList.Columns.TreeListColumn)
                {
                    mTreeListColumnFormatMap.TryGetValue((DevExpress.XtraTreeList.Columns.TreeListColumn)key, out formatInfo);
                }
                else if (key is DevExpress.XtraEditors.Controls.LookUpColumnInfo)
                {
                    mLookUpColumnFormatMap.TryGetValue((DevExpress.XtraEditors.Controls.LookUpColumnInfo)key, out formatInfo);
                }
            }

            return formatInfo;
        }

        /// <summary>
        /// Adds a control and formatting parameters to the internal dictionary. The
        /// specified control will have its Text property automatically formatted
        /// using the precision and format specified.
        /// </summary>
        /// <param name="control">The control instance with text to be formatted.</param>
        /// <param name="precision">The decimal precision to apply.</param>
        /// <returns>The FormatInfo object used to format this control.</returns>
        public FormatInfo AddControl(System.Windows.Forms.Control control, DecimalPrecision precision)
        {
            return AddControl(control, precision, FieldFormat.FixedPointFormat);
        }

        /// <summary>
        /// Adds a control and formatting parameters to the internal dictionary. The
        /// specified control will have its Text property automatically formatted
        /// using the precision and format specified.
        /// </summary>
        /// <param name="control">The control instance with text to be formatted.</param>
        /// <param name="precision">The decimal precision to apply.</param>
        /// <param name="format">The format of the text.</param>
        /// <returns>The FormatInfo object used to format this control.</returns>
        public FormatInfo AddControl(System.Windows.Forms.Control control, DecimalPrecision precision, FieldFormat format)
        {
            return AddControl(control, precision, format, null);  // no currency
        }

        /// <summary>
        /// Adds a control and formatting parameters to the internal dictionary. The
        /// specified control will have its Text property automatically formatted
        /// using the precision and format specified.
        /// </summary>
        /// <param name="control">The control instance with text to be formatted.</param>
        /// <param name="precision">The decimal precision to apply.</param>
        /// <param name="format">The format of the text.</param>
        /// <param name="currency">The currency format to use</param>
        /// <returns>The FormatInfo object used to format this control.</returns>
        public FormatInfo AddControl(System.Windows.Forms.Control control, DecimalPrecision precision, FieldFormat format, ICurrency currency)
        {
            FormatInfo formatInfo;
            // Event handlers are wired, and the starting text is captured, only on the first
            // registration. A repeated call for the same control replaces only the format and
            // reformats, so handlers are never attached twice.
            if (!mControlFormatMap.TryGetValue(control, out formatInfo))
            {
                if (control is TextBox)
                {
                    TextBox txtBx = (TextBox)control;
                    // Numeric text is right-aligned: TextBoxes always, and Labels by keeping their
                    // vertical position. The first three letters of the alignment name are
                    // compared, so, for example, MiddleCenter also becomes MiddleRight.
                    txtBx.TextAlign = HorizontalAlignment.Right;
                }
                else if (control is Label)
                {
                    Label lbl = (Label)control;
                    if (lbl.TextAlign.ToString().StartsWith(ContentAlignment.BottomLeft.ToString().Substring(0, 3)))
                    {
                        lbl.TextAlign = ContentAlignment.BottomRight;
                    }
                    else if (lbl.TextAlign.ToString().StartsWith(ContentAlignment.MiddleLeft.ToString().Substring(0, 3)))
                    {
                        lbl.TextAlign = ContentAlignment.MiddleRight;
                    }
                    else if (lbl.TextAlign.ToString().StartsWith(ContentAlignment.TopLeft.ToString().Substring(0, 3)))
                    {
                        lbl.TextAlign = ContentAlignment.TopRight;
                    }
                }

                // The control's current Text becomes the raw value that every later format parses.
                mControlValueMap.Add(control, control.Text);
                mControlEventCounter.Add(control, 0);

                // We need to hook up the GotFocus to get the control Text in raw format
                control.GotFocus += this.ControlGotFocusHandler;

                // Need to hook up the TextChanged so we can format the control
                control.TextChanged += this.ControlTextChangedHandler;

				// Need to hook up the LostFocus so we can format the control
                control.LostFocus += this.ControlLostFocusHandler;

				// Need to hook up the Validated so we can format the control
                control.Validated += this.ControlValidatedHandler;

                // need to hook up to KeyPress event to validate allowable characters for numeric formats
                control.KeyPress += this.NumericValidateEventHandler;
            }

            // Store the format information
            formatInfo = new FormatInfo(precision, format, currency);
            mControlFormatMap[control] = formatInfo;

            // Formats at once, so a control registered with existing text shows it formatted
            // immediately.
            FormatControl(control);

            return formatInfo;
        }
        
        public void RemoveControl(System.Windows.Forms.Control control)
        {
            if (mControlFormatMap.ContainsKey(control))
            {
                control.GotFocus -= this.ControlGotFocusHandler;
                control.TextChanged -= this.ControlTextChangedHandler;
                control.LostFocus -= this.ControlLostFocusHandler;
                control.Validated -= this.ControlValidatedHandler;
                control.KeyPress -= this.NumericValidateEventHandler;

                mControlFormatMap.Remove(control);
                mControlValueMap.Remove(control);
                mControlEventCounter.Remove(control);
                mModifiedControls.Remove(control);
            }
        }

        /// <summary>
        /// Adds a grid column and formatting parameters to the internal dictionary of columns to be formatted. The
        /// specified column will have its cell items automatically formatted using the precision and format specified.
        /// </summary>
        /// <param name="column">The column within the grid to format.</param>
        /// <param name="precision">The decimal precision to use.</param>
        /// <param name="format">The format to use.</param>
        /// <returns>The FormatInfo object used to format this column.</returns>
        public FormatInfo AddGridColumn(DevExpress.XtraGrid.Columns.GridColumn column, DecimalPrecision precision, FieldFormat format)
        {
            return AddGridColumn(column, precision, format, null, null);  // no currency
        }

        /// <summary>
        /// Adds a grid column and formatting parameters to the internal dictionary of columns to be formatted. The
        /// specified column will have its cell items automatically formatted using the precision and format specified.
        /// </summary>
        /// <param name="column">The column within the grid to format.</param>
        /// <param name="precision">The decimal precision to use.</param>
        /// <param name="format">The format to use.</param>
        /// <param name="currency">The currency to use when formatting.</param>
        /// <param name="summaryCurrency">The currency to use when format the grid aggregates.</param>
        /// <returns>The Formatting information used to format this column.</returns>
        public FormatInfo AddGridColumn(DevExpress.XtraGrid.Columns.GridColumn column, DecimalPrecision precision, FieldFormat format, ICurrency currency, ICurrency summaryCurrency)
        {
            FormatInfo formatInfo = null;

            if (column != null)
            {
                GridColumnDescriptor columnDescriptor = new GridColumnDescriptor(column);

                // The existing entry is reused only when precision, format and currency all match.
                // Otherwise it is replaced, so a caller holding the old FormatInfo no longer
                // affects this column.
                if (!mGridColumnFormatMap.TryGetValue(columnDescriptor, out formatInfo) ||
                    formatInfo == null ||
                    formatInfo.Precision != precision ||
                    formatInfo.FieldFormat != format ||
                    !DecimalPrecisionController.Currency.Equals(formatInfo.Currency, currency))
                {
                    // not in the map - Store the format information for this column for later use
                    formatInfo = new FormatInfo(precision, format, currency);
                    mGridColumnFormatMap[columnDescriptor] = formatInfo;
                }

                // The display format is applied to the column even when the map entry is reused.
                column.DisplayFormat.FormatType = FormatType.Numeric;
                column.DisplayFormat.FormatString = formatInfo.FormatString;
                column.AppearanceCell.GetTextOptions().HAlignment = HorzAlignment.Far;

                // also format summary row if one exist for this column
                SetupSummaryFormat(formatInfo, column, summaryCurrency);
            }

            return formatInfo;
        }

        public void RefreshCurrencyFormattedGridColumns(ICurrency currency, ICurrency summaryCurrency)
        {
            // Only currency-formatted columns whose grid is still alive are updated. The cell
            // format string changes only when the currency actually differs, but the summary
            // format is always rebuilt.
            foreach (GridColumnDescriptor columnDescriptor in mGridColumnFormatMap.Keys)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = columnDescriptor.GridColumn;
                if (column != null)
                {
                    FormatInfo formatInfo = mGridColumnFormatMap[columnDescriptor];
                    // update the currency used in the format
                    if (formatInfo.IsCurrency)
                    {
                        if (!DecimalPrecisionController.Currency.Equals(formatInfo.Currency, currency))
                        {
                            formatInfo.Currency = currency;
                            column.DisplayFormat.FormatString = formatInfo.FormatString;
                        }
                        SetupSummaryFormat(formatInfo, column, summaryCurrency);
                    }
                }
            }
        }

        private void SetupSummaryFormat(FormatInfo info, DevExpress.XtraGrid.Columns.GridColumn column, ICurrency currency)
        {
            // Summaries get their own composite string. Non-currency columns wrap the cell format,
            // so "N2" becomes "{0:N2}". Currency columns with a summary currency rebuild it for
            // that currency. Columns with no summary, or with summary type None, are left alone.
            if (column.SummaryItem != null && column.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None)
            {
                if (info.IsCurrency && currency != null)
                {
                    IFormatProvider currencyFormatProvider;
                    // The provider built for the summary currency is discarded. Only the format
                    // string reaches the summary item.
                    info.SummaryFormat = FormatInfo.GetFormatString(info.Precision, info.FieldFormat, currency, out currencyFormatProvider);
                }
                else
                {
                    info.SummaryFormat = info.IsCustom ? info.FormatString : string.Format(@"{{0:{0}}}", info.FormatString);
                }
                column.SummaryItem.DisplayFormat = info.SummaryFormat;    // summary uses a different format
            }
        }
            
        public FormatInfo RemoveGridColumn(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            // Builds a descriptor from the column, so it finds the entry even if the caller holds
            // a different column object for the same field.
            return this.RemoveGridColumn(new GridColumnDescriptor(column));
        }

        private FormatInfo RemoveGridColumn(GridColumnDescriptor columnDescriptor)
        {
            FormatInfo formatInfo;

            if (mGridColumnFormatMap.TryGetValue(columnDescriptor, out formatInfo))
            {
                mGridColumnFormatMap.Remove(columnDescriptor);
            }

            return formatInfo;
        }

        /// <summary>
        /// Removes all grid column bindings.
        /// </summary>
        public void RemoveAllGridColumns()
        {
            if (mGridColumnFormatMap != null)
            {
                mGridColumnFormatMap.Clear();
            }
        }

        /// <summary>
        /// Adds a TreeListColumn and formatting parameters to the internal dictionary of columns to be formatted. The
        /// specified column will have its cell items automatically formatted using the precision and format specified.
        /// </summary>
        /// <param name="column">The column within the treeList to format.</param>
        /// <param name="precision">The decimal precision to use.</param>
        /// <param name="format">The format to use.</param>
        public void AddTreeListColumn(DevExpress.XtraTreeList.Columns.TreeListColumn column, DecimalPrecision precision, FieldFormat format)
        {
            AddTreeListColumn(column, precision, format, null);  // no currency
        }

        /// <summary>
        /// Adds a TreeListColumn and formatting parameters to the internal dictionary of columns to be formatted. The
        /// specified column will have its cell items automatically formatted using the precision and format specified.
        /// </summary>
        /// <param name="column">The column within the treeList to format.</param>
        /// <param name="precision">The decimal precision to use.</param>
        /// <param name="format">The format to use.</param>
        public void AddTreeListColumn(DevExpress.XtraTreeList.Columns.TreeListColumn column, DecimalPrecision precision, FieldFormat format, ICurrency currency)
        {
            FormatInfo formatInfo = new FormatInfo(precision, format, currency);
            // Registering the same tree-list column again replaces its format. The currency
            // provider is attached only for currency styles.
            mTreeListColumnFormatMap[column] = formatInfo;

            column.Format.FormatType = FormatType.Numeric;
            column.Format.FormatString = formatInfo.FormatString;
            if (formatInfo.IsCurrency)
            {
                column.Format.Format = formatInfo.CurrencyFormatProvider;
            }
        }

        public void RefreshCurrencyFormattedTreeListColumns(ICurrency currency)
        {
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn column in mTreeListColumnFormatMap.Keys)
            {
                FormatInfo formatInfo = mTreeListColumnFormatMap[column];

                // update the currency used in the format
                if (formatInfo.IsCurrency && !DecimalPrecisionController.Currency.Equals(formatInfo.Currency, currency))
                {
                    formatInfo.Currency = currency;
                    column.Format.FormatString = formatInfo.FormatString;
                    column.Format.Format = formatInfo.CurrencyFormatProvider;
                }
            }
        }

        public void RemoveTreeListColumn(DevExpress.XtraTreeList.Columns.TreeListColumn column)
        {
            mTreeListColumnFormatMap.Remove(column);
        }

        /// <summary>
        /// Adds a LookUpColumnInfo and formatting parameters to the internal dictionary of columns to be formatted. The
        /// specified column will have its cell items automatically formatted using the precision and format specified.
        /// </summary>
        /// <param name="column">The column within the lookup to format.</param>
        /// <param name="precision">The decimal precision to use.</param>
        /// <param name="format">The format to use.</param>
        public void AddLookUpColumn(DevExpress.XtraEditors.Controls.LookUpColumnInfo column, DecimalPrecision precision, FieldFormat format)
        {
            AddLookUpColumn(column, precision, format, null);  // no currency
        }

        /// <summary>
        /// Adds a LookUpColumnInfo and formatting parameters to the internal dictionary of columns to be formatted. The
        /// specified column will have its cell items automatically formatted using the precision and format specified.
        /// </summary>
        /// <param name="column">The column within the lookup to format.</param>
        /// <param name="precision">The decimal precision to use.</param>
        /// <param name="format">The format to use.</param>
        public void AddLookUpColumn(DevExpress.XtraEditors.Controls.LookUpColumnInfo column, DecimalPrecision precision, FieldFormat format, ICurrency currency)
        {
            FormatInfo formatInfo = new FormatInfo(precision, format, currency);
            // Lookup columns get only a format string. No currency provider is attached here, so
            // currency symbols follow the current culture.
            mLookUpColumnFormatMap[column] = formatInfo;

            column.FormatType = FormatType.Numeric;
            column.FormatString = formatInfo.FormatString;
        }

        public void RemoveLookUpColumn(DevExpress.XtraEditors.Controls.LookUpColumnInfo column)
        {
            mLookUpColumnFormatMap.Remove(column);
        }
		
		#region Static methods

        /// <summary>
        /// Builds a format string using the precision and format settings.
        /// </summary>
        /// <param name="precision">The decimal precision.</param>
        /// <param name="format">The format of the number.</param>
        /// <returns>A string that can be used with ToString(formatString) to display the formatted number, for example</returns>
        public static String GetFormatString(DecimalPrecision precision, FieldFormat format)
        {
            return FormatInfo.GetFormatString(precision, format);
        }

        /// <summary>
        /// Builds a format string using the precision and format settings.
        /// </summary>
        /// <param name="precision">The decimal precision.</param>
        /// <param name="format">The format of the number.</param>
        /// <returns>A string that can be used with ToString(formatString) to display the formatted number, for example</returns>
        public static String GetFormatString(DecimalPrecision precision, FieldFormat format, ICurrency currency, out IFormatProvider formatProvider)
        {
            return FormatInfo.GetFormatString(precision, format, currency, out formatProvider);
        }

        /// <summary>
        /// Builds a format string using the precision and format settings.
        /// </summary>
        /// <param name="precision">The precision (number of decimals to display).</param>
        /// <param name="format">The format of the number.</param>
        /// <returns>A string that can be used with ToString(formatString) to display the formatted number, for example</returns>
        public static String GetFormatString(int precision, FieldFormat format)
        {
            return FormatInfo.GetFormatString(precision, format);
        }

        /// <summary>
        /// Builds a format string using the current precision and format settings.
        /// </summary>
        /// <param name="precision">The precision (number of decimals to display).</param>
        /// <param name="format">The format of the number.</param>
        /// <param name="currency">The currency used when formatting the value as currency (or null to use the current culture info).</param>
        /// <param name="currencyFormatProvider">The NumberFormatInfo instance or null</param>
        /// <returns>A string that can be used with ToString(formatString) to display the formatted number, for example</returns>
        public static String GetFormatString(int precision, FieldFormat format, ICurrency currency, out IFormatProvider formatProvider)
        {
            return FormatInfo.GetFormatString(precision, format, currency, out formatProvider);
        }

        /// <summary>
        /// Formats a value based on the passed in parameters
        /// </summary>
        /// <param name="precision">The decimal precision.</param>
        /// <param name="format">The format of the number.</param>
        /// <param name="currency">The currency used when formatting the value as currency (or null to use the current culture info).</param>
        /// <param name="value">The value to format.</param>
        /// <returns></returns>
        public static string FormatValue(DecimalPrecision precision, FieldFormat format, ICurrency currency, object value)
        {
            IFormatProvider formatProvider;
            string formatString = GetFormatString(precision, format, currency, out formatProvider);

            // Composite strings go through string.Format directly. A double uses ToString. Any
            // other value type, for example a decimal, gets the plain code wrapped as "{0:N2}" so
            // that string.Format can apply it.
            if (FormatInfo.IsCustomFormat(formatString))
            {
                return string.Format(formatProvider, formatString, value);
            }
            else if (value is double)
            {
                return ((double)value).ToString(formatString, formatProvider);
            }
            else
            {
                formatString = string.Format(@"{{0:{0}}}", formatString);
                return string.Format(formatProvider, formatString, value);
            }
        }

        /// <summary>
        /// Formats a value based on the passed in parameters
        /// </summary>
        /// <param name="precision">The precision (number of decimals to display).</param>
        /// <param name="format">The format of the number.</param>
        /// <param name="currency">The currency used when formatting the value as currency (or null to use the current culture info).</param>
        /// <param name="value">The value to format.</param>
        /// <returns>A formatted string using the passed in parameters.</returns>
        public static string FormatValue(int precision, FieldFormat format, ICurrency currency, object value)
        {
            IFormatProvider formatProvider;
            string formatString = GetFormatString(precision, format, currency, out formatProvider);

            if (FormatInfo.IsCustomFormat(formatString))
            {
                return string.Format(formatProvider, formatString, value);
            }
            else if (value is double)
            {
                return ((double)value).ToString(formatString, formatProvider);
            }
            else
            {
                formatString = string.Format(@"{{0:{0}}}", formatString);
                return string.Format(formatProvider, formatString, value);
            }
        }

		#endregion

        /// <summary>
        /// Tests if the specified field is maintained by this DecimalPrecisionController.
        /// </summary>
        /// <param name="obj">The object to compare</param>
        /// <returns>True if it is, false if not.</returns>
        public bool Contains(object obj)
        {
            // Test for GridColumn
            if (obj is DevExpress.XtraGrid.Columns.GridColumn && mGridColumnFormatMap.ContainsKey(new GridColumnDescriptor((DevExpress.XtraGrid.Columns.GridColumn)obj)))
            {
                return true;
            }

            // Test for TreeListColumn
            if (obj is DevExpress.XtraTreeList.Columns.TreeListColumn && mTreeListColumnFormatMap.ContainsKey((DevExpress.XtraTreeList.Columns.TreeListColumn)obj))
            {
                return true;
            }

            // Test for LookUpColumnInfo
            if (obj is DevExpress.XtraEditors.Controls.LookUpColumnInfo && mLookUpColumnFormatMap.ContainsKey((DevExpress.XtraEditors.Controls.LookUpColumnInfo)obj))
            {
                return true;
            }

            // Test for Control
            if (obj is System.Windows.Forms.Control && mControlFormatMap.ContainsKey((System.Windows.Forms.Control)obj))
            {
                return true;
            }

            return false;
        }

		#endregion

		#region Private methods

        private void HandleNumericValidateEvent(object sender, KeyPressEventArgs e)
        {
            // Keys typed with Ctrl, such as copy and paste shortcuts, are never filtered.
            if (Control.ModifierKeys == Keys.Control)    // skip if we are pressing the Control key
                return;

            Control control = sender as Control;

            if (control == null)
                return;

            NumberFormatInfo culture = NumberFormatInfo.CurrentInfo;
            string decimalSeparator = culture.NumberDecimalSeparator;
            string groupSeparator = culture.NumberGroupSeparator;
            string negSign = culture.NegativeSign;

            FormatInfo fi;
            // A control with a currency provider accepts that currency's decimal and group
            // separators instead of the culture's number separators. The negative sign always
            // comes from the current culture.
            if (mControlFormatMap.TryGetValue(control, out fi) && fi != null && fi.CurrencyFormatProvider is NumberFormatInfo)
            {
                NumberFormatInfo currencyNfi = (NumberFormatInfo)fi.CurrencyFormatProvider;
                decimalSeparator = currencyNfi.CurrencyDecimalSeparator;
                groupSeparator = currencyNfi.CurrencyGroupSeparator;
            }

            // Will need to convert nonbreaking spaces to normal for this test
            string keyStr = e.KeyChar.ToString();
            // Cultures such as fr-FR use a non-breaking space as the group separator, which the
            // keyboard types as an ordinary space. Both sides of the comparison are normalised so
            // that the space key is allowed.
            keyStr = ConvertNonBreakingSpace(keyStr);
            decimalSeparator = ConvertNonBreakingSpace(decimalSeparator);
            groupSeparator = ConvertNonBreakingSpace(groupSeparator);

            // Digits, control characters such as backspace, the separators, the negative sign and
            // the formula characters accepted by NumberParser pass through. Any other key is
            // swallowed.
            if ((!char.IsNumber(e.KeyChar)) && !char.IsControl(e.KeyChar) &&
                keyStr != decimalSeparator && keyStr != groupSeparator && keyStr != negSign &&
                !NumberParser.AllowedFormulaCharacters.Contains(e.KeyChar))
            {
                // Setting Handled stops the character from reaching the control.
                e.Handled = true;    // we don't publish an event so do not care
            }
        }

        /// <summary>
        /// Converts non breaking spaces to breaking spaces.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private string ConvertNonBreakingSpace(string input)
        {
            // Only a string that is exactly one non-breaking space is converted. Longer strings
            // are returned unchanged.
            if (!string.IsNullOrEmpty(input) && input.Length == 1 && input[0] == '\u00a0')
            {
                // Return a simple space
                return " ";
            }
                
            return input;
        }
		
		private void HandleControlGotFocus(object sender, EventArgs e)
		{
            System.Windows.Forms.Control c = (System.Windows.Forms.Control)sender;

            // Labels keep their formatted text on focus because they cannot be edited.
            if (c is Label)
            {
                return;
            }

            this.HasFormatted = false;
            try
            {
                mIsHandlingGotFocus = true;

                // Unformat contol value
                string controlText = mControlValueMap[c];

                if (controlText != String.Empty)
                {
                    FormatInfo formatInfo = mControlFormatMap[c];
                    double dblVal;
                    // Try to get the control's value
                    if (this.TryDoubleParse(formatInfo.CurrencyFormatProvider, controlText, out dblVal))
                    {
                        //this number could be very long or even have many decimal places
                        c.Text = dblVal.ToString("r", formatInfo.CurrencyFormatProvider);
                        // Restore the modified flag after the unformatting (the previous TextChanged event clears the modified flag).
                        this.SetModified(c, mModifiedControls.ContainsKey(c));
                        mModifiedControls.Remove(c);
                    }
                }
                return;
            }
            catch (System.FormatException) { }
            finally
            {
                mIsHandlingGotFocus = false;
            }
        }

        private void HandleControlTextChanged(object sender, EventArgs e)
		{
			// FormatControl and HandleControlGotFocus set Text themselves. Without these two
			// flags, each programmatic write would be stored as a new raw value and trigger
			// another format, which would loop.
			if (!mIsFormatInProgress && !mIsHandlingGotFocus) // ignore events raised in FormatControl - avoid infinite loop
			{
				// If value has changed then set ModifiedProperty to true (note that the modified flag can be changed by setting the .Modified property)
				this.HasFormatted = false;
				System.Windows.Forms.Control c = (System.Windows.Forms.Control)sender;
				// A control with no stored value counts as changed. The comparison is against the
				// raw stored text, so it works even when the display shows formatted text.
				bool textChanged = !mControlValueMap.ContainsKey(c) || mControlValueMap[c] != c.Text;

				// Store current value
				mControlValueMap[c] = c.Text;
				mControlEventCounter[c] = 0;
				mModifiedControls.Remove(c);

				// Format controls control w/o focus as events happen
				if (c.Focused)
				{
                    this.SetModified(c, textChanged);
				}
				else
				{
                    this.FormatControl(c);
				}
			}
        }

		private void HandleLostFocus(object sender, EventArgs e)
		{
			Control control = (Control)sender;
			Form form = control.FindForm();
			// The counting path is used only when the control's form is the active form and is not
			// modal. Otherwise, for example when focus moves to another window or a dialog,
			// Validated may not follow. In that case the control is formatted at once, and its
			// TextBox modified flag is kept in mModifiedControls so the next GotFocus can restore
			// it.
			if ((Form.ActiveForm == form) && form != null && !form.Modal)
			{
				// This event has occurred before Validated event, so will wait to handle actions here
				this.HandleMisorderedEvent(sender, e);
			}
			else
			{
				mControlEventCounter[control] = 0;
				if (this.IsModified(control))
				{
					mModifiedControls[control] = control;
				}
				else
				{
					mModifiedControls.Remove(control);
				}
				this.FormatControl(control);
			}
        }
		
		private void HandleValidated(object sender, EventArgs e)
		{
			this.HandleMisorderedEvent(sender, e);
        }

		/// <summary>
		/// LostFocus on an active non-modal form and Validated both land here, in whichever order
		/// the platform raises them. The counter reaches 2 only once both have arrived, so the
		/// control is formatted once, after validation. TextChanged and the direct LostFocus path
		/// reset the counter to 0, so a new edit starts the count again.
		/// </summary>
		private void HandleMisorderedEvent(object sender, EventArgs e)
		{			
			Control control = (Control)sender;
			mControlEventCounter[control]++;
			if (mControlEventCounter[control] == 2)
			{
				mControlEventCounter[control] = 0;
				this.FormatControl(control);
			}
        }
		
		// A config change event has raised, update all the affected controls
		public void HandleDecimalPrecisionConfigUpdated(object sender, DecimalPrecisionUpdatedEventArgs e)
		{
            // The wait cursor is shown only while the maps are being walked. It is disposed before
            // Changed is raised.
            using (new WaitCursor())
            {
                foreach (System.Windows.Forms.Control control in mControlFormatMap.Keys)
                {
                    FormatInfo formatInfo = mControlFormatMap[control];
                    // Only entries whose precision category was in the update are refreshed. Fixed
                    // precisions such as PennyPrecision or Precision1 to Precision5 never match in
                    // IsAffected, so they are never reformatted here.
                    if (formatInfo.IsAffected(e))
                    {
                        formatInfo.Refresh();
                        this.FormatControl(control);
                    }
                }

                // Columns whose grid has been disposed are skipped. Columns are grouped per grid
                // so that each grid gets one BeginUpdate/EndUpdate pair and repaints once, however
                // many of its columns change.
                foreach (var group in mGridColumnFormatMap.Where(x => !x.Key.GridControl.IsDisposed).GroupBy(x => x.Key.GridControl))
                {
                    group.Key.BeginUpdate();
                    try
                    {
                        foreach (var pair in group)
                        {
                            // GridColumn resolves the live column by field name each time. If a
                            // view was rebuilt, the current column is used; if the column no
                            // longer exists, it is null and skipped.
                            DevExpress.XtraGrid.Columns.GridColumn column = pair.Key.GridColumn;
                            if (column != null)
                            {
                                FormatInfo formatInfo = pair.Value;
                                if (formatInfo.IsAffected(e))
                                {
                                    formatInfo.Refresh();
                                    column.DisplayFormat.FormatType = FormatType.Numeric;
                                    column.DisplayFormat.FormatString = formatInfo.FormatString;
                                    // The summary format is rebuilt with the column's own
                                    // currency. The separate summary currency passed to
                                    // AddGridColumn is not kept, so this path uses
                                    // formatInfo.Currency.
                                    this.SetupSummaryFormat(formatInfo, column, formatInfo.Currency);
                                }
                            }
                        }
                    }
                    finally
                    {
                        // EndUpdate is in finally so that an exception in one column cannot leave
                        // the grid with painting suspended.
                        group.Key.EndUpdate();
                    }
                }

                // Tree-list columns not attached to a tree list, or attached to a disposed one,
                // are skipped. Each live tree list is updated in one batch.
                foreach (var group in mTreeListColumnFormatMap.Where(x => x.Key.TreeList != null && !x.Key.TreeList.IsDisposed).GroupBy(x => x.Key.TreeList))
                {
                    group.Key.BeginUpdate();
                    try
                    {
                        foreach (KeyValuePair<DevExpress.XtraTreeList.Columns.TreeListColumn, FormatInfo> pair in group)
                        {
                            DevExpress.XtraTreeList.Columns.TreeListColumn column = pair.Key;
                            if (column != null)
                            {
                                FormatInfo formatInfo = pair.Value;
                                if (formatInfo.IsAffected(e))
                                {
                                    formatInfo.Refresh();
                                    column.Format.FormatString = formatInfo.FormatString;
                                    column.Format.FormatType = FormatType.Numeric;
                                }
                            }
                        }
                    }
                    finally
                    {
                        group.Key.EndUpdate();
                    }
                }

                foreach (LookUpColumnInfo lookUpColumnInfo in mLookUpColumnFormatMap.Keys)
                {
                    FormatInfo formatInfo = mLookUpColumnFormatMap[lookUpColumnInfo];
                    if (formatInfo.IsAffected(e))
                    {
                        formatInfo.Refresh();
                        lookUpColumnInfo.FormatString = formatInfo.FormatString;
                        lookUpColumnInfo.FormatType = FormatType.Numeric;
                    }
                }
            }

            // Changed is raised after all maps are processed, and even when nothing was affected.
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

		private void FormatControl(System.Windows.Forms.Control c)
		{
			try
			{
				string dataValue = mControlValueMap[c];

				// Empty text, and text equal to VariationText, are never formatted; they are shown
				// as stored.
				if (dataValue != string.Empty && dataValue != DecimalPrecisionController.VariationText)
				{
					// Get the number format specified for the current control
					FormatInfo formatInfo = mControlFormatMap[c];

					double doubleVal;

					// Try to get the control's value
					if (this.TryDoubleParse(formatInfo.CurrencyFormatProvider, dataValue, out doubleVal))
					{
                        PreformatValue = doubleVal;

						// A currency format string is a composite such as "{0:C2}", which needs
						// string.Format. "N2" or "F2" is passed straight to double.ToString. Both
						// paths use the currency provider, which is null unless a currency was
						// given, so a null provider falls back to the current culture.
						string format = formatInfo.IsCustom ? string.Format(formatInfo.CurrencyFormatProvider, formatInfo.FormatString, doubleVal) : doubleVal.ToString(formatInfo.FormatString, formatInfo.CurrencyFormatProvider);

						// Set the formatted string only if it doesn't already exist
						if (format != c.Text)
						{
							// Assigning Text resets TextBox.Modified. The flag is captured before
							// the write and restored after it, so reformatting never counts as a
							// user edit.
							bool modified = this.IsModified(c);
							// Set this flag to not refresh the text box value
							mIsFormatInProgress = true;

							c.Text = format;

							// Reset this flag
							mIsFormatInProgress = false;
							this.SetModified(c, modified);
						}

						// Always set the flag that lets the app know that we changed something
						this.HasFormatted = true;
                        this.LastFormattedControl = c;
					}
				}
			}
			catch (System.FormatException) { }
		}

		/// <summary>
		/// Converts the string to a double using format info supplied
		/// </summary>
		/// <param name="currencyFormatProvider">the currency format info</param>
		/// <param name="stringValue">the string to convert</param>
        private bool TryDoubleParse(System.IFormatProvider currencyFormatProvider, string stringValue, out double result)
		{
			bool success;
			
			// Text holding the current culture's percent symbol is parsed without it and divided
			// by 100. For example, "12.5%" becomes 0.125. This path always uses the current
			// culture and ignores any currency provider.
			if (stringValue.IndexOf(NumberFormatInfo.CurrentInfo.PercentSymbol) > -1)
			{
				// if the value contains a percent symbol, strip it off
				success = double.TryParse(stringValue.Replace(NumberFormatInfo.CurrentInfo.PercentSymbol, ""), out result);
				// divide by 100 as we are formatting a percent value using a numeric field
				if(success) { result = result / 100; }
			}
			else
			{
				// parse using current culture in formatInfo
                if (currencyFormatProvider != null)
				{
					// NumberStyles.Any lets currency symbols, group separators and parentheses
					// parse under the currency's own separators. For example, "$1,234.50" becomes
					// 1234.5.
					success = double.TryParse(stringValue, NumberStyles.Any, currencyFormatProvider, out result);
				}
				else
				{
					success = double.TryParse(stringValue, out result);
				}
			}
			// if try parse was successful, check result isn't NAN or Infinity. Set to zero if it is.
			if(double.IsNaN(result) || double.IsInfinity(result))
			{
				success = false;
				result = 0;
			}

			return success;
		}
		
		private bool IsModified(System.Windows.Forms.Control c)
        {
            TextBox textbox = c as TextBox;
			// Only editable TextBoxes report a modification.
			return textbox != null && !textbox.ReadOnly && textbox.Modified;
		}

        private void SetModified(System.Windows.Forms.Control c, bool modified)
        {
            TextBox textbox = c as TextBox;
            if (textbox != null)
            {
                // A read-only TextBox is never left marked as modified. Controls other than
                // TextBox have no modified flag.
                textbox.Modified = textbox.ReadOnly ? false : modified;
            }
        }

		#endregion

        #region Private properties

        /// <summary>
        /// The delegate instances are cached so that the same instance used to subscribe is used to
        /// unsubscribe, which lets the -= calls in RemoveControl match.
        /// </summary>
        private EventHandler ControlGotFocusHandler
        {
            get
            {
                if (mControlGotFocusHandler == null)
                {
                    mControlGotFocusHandler = new EventHandler(this.HandleControlGotFocus);
                }

                return mControlGotFocusHandler;
            }
        }

        private EventHandler ControlTextChangedHandler
        {
            get
            {
                if (mControlTextChangedHandler == null)
                {
                    mControlTextChangedHandler = new EventHandler(this.HandleControlTextChanged);
                }

                return mControlTextChangedHandler;
            }
        }

        private EventHandler ControlLostFocusHandler
        {
            get
            {
                if (mControlLostFocusHandler == null)
                {
                    mControlLostFocusHandler = new EventHandler(this.HandleLostFocus);
                }

                return mControlLostFocusHandler;
            }
        }

        private EventHandler ControlValidatedHandler
        {
            get
            {
                if (mControlValidatedHandler == null)
                {
                    mControlValidatedHandler = new EventHandler(this.HandleValidated);
                }

                return mControlValidatedHandler;
            }
        }

        private KeyPressEventHandler NumericValidateEventHandler
        {
            get
            {
                if (mNumericValidateEventHandler == null)
                {
                    mNumericValidateEventHandler = new KeyPressEventHandler(this.HandleNumericValidateEvent);
                }

                return mNumericValidateEventHandler;
            }
        }

        private EventHandler<DecimalPrecisionUpdatedEventArgs> DecimalPrecisionConfigUpdatedHandler
        {
            get
            {
                if (mDecimalPrecisionConfigUpdatedHandler == null)
                {
                    mDecimalPrecisionConfigUpdatedHandler = new EventHandler<DecimalPrecisionUpdatedEventArgs>(this.HandleDecimalPrecisionConfigUpdated);
                }

                return mDecimalPrecisionConfigUpdatedHandler;
            }
        }

        #endregion

        #region Private members

        private Dictionary<Control, FormatInfo> mControlFormatMap;
        private Dictionary<GridColumnDescriptor, FormatInfo> mGridColumnFormatMap;
        private Dictionary<DevExpress.XtraTreeList.Columns.TreeListColumn, FormatInfo> mTreeListColumnFormatMap;
        private Dictionary<DevExpress.XtraEditors.Controls.LookUpColumnInfo, FormatInfo> mLookUpColumnFormatMap;
        private Dictionary<Control, string> mControlValueMap;
		private Dictionary<Control, int> mControlEventCounter;
        private Dictionary<System.Windows.Forms.Control, System.Windows.Forms.Control> mModifiedControls;
        private bool mIsFormatInProgress;

		private bool mIsHandlingGotFocus;
        private EventHandler mControlGotFocusHandler;
        private EventHandler mControlTextChangedHandler;
        private EventHandler mControlLostFocusHandler;
        private EventHandler mControlValidatedHandler;
        private KeyPressEventHandler mNumericValidateEventHandler;
        private EventHandler<DecimalPrecisionUpdatedEventArgs> mDecimalPrecisionConfigUpdatedHandler;

        public event EventHandler Changed;
        public Control LastFormattedControl;
        /// <summary>
        /// Text equal to this value is stored but never formatted.
        /// </summary>
        public static string VariationText = string.Empty;
        public bool HasFormatted;
        /// <summary>
        /// Holds the last double parsed by FormatControl, before formatting.
        /// </summary>
        public object PreformatValue;
        #endregion
    }
	#endregion
}
