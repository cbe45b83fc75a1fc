using System;
using System.Collections;
using System.ComponentModel;
using TalvoNix.DataAccess;
using TalvoNix.UnitConversionServices;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.JobServices
{
	/// <summary>What a business object offers filters, and its currency; grids edit it as a row.</summary>
	public abstract partial class BusinessObject : IColumnDataContainer, IEditableObject
	{
		/// <summary>A cell change is made on the object at once (through its factory), so a row's edit has nothing to keep or drop.</summary>
		void IEditableObject.BeginEdit()
		{
		}

		void IEditableObject.EndEdit()
		{
		}

		void IEditableObject.CancelEdit()
		{
		}

		[NonSerialized]
		private IViewContext mViewContext;

		public IViewContext ViewContext
		{
			get { return mViewContext; }
			set { mViewContext = value; }
		}

		/// <summary>The value a filter compares: the shown value, a quantity as its number.</summary>
		public object GetFilterableColumnValue(string columnName)
		{
			bool seeking = BusinessObjectFactory.mIsSeekingFilterValue;
			BusinessObjectFactory.mIsSeekingFilterValue = true;
			try
			{
				object value = GetDisplayColumnValue(columnName);
				return value is Quantity ? ((Quantity)value).StoredValue : value;
			}
			finally
			{
				BusinessObjectFactory.mIsSeekingFilterValue = seeking;
			}
		}

		public string GetFilterableColumnString(string columnName)
		{
			return GetColumnValueText(columnName);
		}

		/// <summary>The referenced object's text for a reference column, the column's text otherwise.</summary>
		public object GetHumanReadableForeignKeyColumnValue(string columnName)
		{
			return GetColumnValueText(columnName);
		}

		/// <summary>The filter of the values a reference column may take, or null for all.</summary>
		public virtual Filter GetValidChoicesFilter(ColumnInfo columnInfo)
		{
			return mFactory.GetValidChoicesFilter(mJob, columnInfo);
		}

		/// <summary>The currency the object's amounts are in.</summary>
		public virtual ICurrency Currency
		{
			get { return CurrencyFactory.GetFactory().GetCurrency(mJob, CurrencyUID); }
			set { CurrencyUID = value == null ? Guid.Empty : value.UID; }
		}

		/// <summary>The currency amounts are shown in.</summary>
		public ICurrency DisplayedCurrency
		{
			get { return Currency; }
		}

		/// <summary>
		/// Converts the object's currency columns (and those of the objects linked to its currency)
		/// from one currency to the other and gives back the factor applied.
		/// </summary>
		protected double ConvertCurrencyDependentColumnValues(ICurrency fromCurrency, ICurrency toCurrency)
		{
			double fromRate = fromCurrency == null || fromCurrency.ConversionRate == 0 ? 1 : fromCurrency.ConversionRate;
			double toRate = toCurrency == null || toCurrency.ConversionRate == 0 ? 1 : toCurrency.ConversionRate;
			double factor = toRate / fromRate;
			ConvertCurrencyColumns(this, factor);
			ArrayList linked = GetCurrencyLinkedObjects();
			if (linked != null)
			{
				foreach (BusinessObject businessObject in linked)
				{
					ConvertCurrencyColumns(businessObject, factor);
					businessObject.PostConvertCurrencyDependentColumnValues(this);
				}
			}
			return factor;
		}

		private static void ConvertCurrencyColumns(BusinessObject businessObject, double factor)
		{
			foreach (ColumnInfo info in businessObject.mFactory.ColumnInfos)
			{
				if (info.IsStored && info.mDotNetType == typeof(double) && info.Attribute.FieldFormat == TalvoNix.UserInterface.FieldFormat.CurrencyFormat)
				{
					businessObject.SetColumnValueDirect(info.mColumnName, businessObject.GetColumnDouble(info.mColumnName) * factor);
				}
			}
		}
	}
}
