using System;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.JobServices
{
	/// <summary>Values in the view's units, and changing an object's unit of measure.</summary>
	public abstract partial class BusinessObject
	{
		/// <summary>The unit of measure of the object's quantities, or null.</summary>
		public virtual UnitOfMeasure UnitOfMeasure
		{
			get { return UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, UnitOfMeasureUID); }
		}

		public Quantity CreateViewDependentValue(string columnName, double value)
		{
			return CreateViewDependentValue(columnName, value, ViewDependentValueType.DefaultValue);
		}

		/// <summary>
		/// A value for the column given as a view shows it (valueType tells which form): the stored
		/// value tied to this object, a UnitQuantity for a per-unit column.
		/// </summary>
		public Quantity CreateViewDependentValue(string columnName, double value, ViewDependentValueType valueType)
		{
			ColumnInfo info = mFactory.GetColumnInfo(columnName);
			bool isUnitValue = info != null && ((info.Property != null && typeof(UnitQuantity).IsAssignableFrom(info.Property.PropertyType))
				|| (info.ViewDependentAttribute != null && info.ViewDependentAttribute.IsUnitValue));
			double stored = Quantity.GetStoredValue(value, this, isUnitValue, valueType);
			return isUnitValue ? new UnitQuantity(this, stored, valueType) : new Quantity(this, stored, valueType);
		}

		/// <summary>
		/// Brings the object's quantities to a new unit of measure: each quantity column is
		/// multiplied by the factor and each per-unit column divided by it.
		/// </summary>
		public virtual void ConvertUnitOfMeasureDependentColumnValues(UnitOfMeasure oldUnitOfMeasure, UnitOfMeasure newUnitOfMeasure, double factor)
		{
			if (factor == 0 || double.IsNaN(factor))
			{
				return;
			}
			foreach (ColumnInfo info in mFactory.ColumnInfos)
			{
				if (!info.IsStored || info.Property == null || !typeof(Quantity).IsAssignableFrom(info.Property.PropertyType))
				{
					continue;
				}
				double value = GetColumnDouble(info.mColumnName);
				SetColumnValueDirect(info.mColumnName, typeof(UnitQuantity).IsAssignableFrom(info.Property.PropertyType) ? value / factor : value * factor);
			}
		}
	}
}
