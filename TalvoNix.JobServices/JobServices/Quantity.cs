using System;
using System.Globalization;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// A quantity column's value, tied to the object it belongs to. The stored value is in the
	/// object's own unit of measure; the display value is the one a view shows.
	/// </summary>
	[Serializable]
	public class Quantity : ICloneable
	{
		private readonly double mStoredValue;
		[NonSerialized]
		private readonly BusinessObject mParentObject;
		private readonly ViewDependentValueType mValueType;

		public Quantity(BusinessObject parentObject, double storedValue)
			: this(parentObject, storedValue, ViewDependentValueType.DefaultValue)
		{
		}

		public Quantity(BusinessObject parentObject, double storedValue, ViewDependentValueType valueType)
		{
			mParentObject = parentObject;
			mStoredValue = storedValue;
			mValueType = valueType;
		}

		/// <summary>A copy of the other quantity's value, tied to the given object.</summary>
		public Quantity(BusinessObject parentObject, Quantity source)
			: this(parentObject, source == null ? 0 : source.StoredValue, source == null ? ViewDependentValueType.DefaultValue : source.ValueType)
		{
		}

		public double StoredValue
		{
			get { return mStoredValue; }
		}

		/// <summary>The value as shown; views show quantities in the units they are stored in.</summary>
		public double DisplayValue
		{
			get { return mStoredValue; }
		}

		public double Value
		{
			get { return mStoredValue; }
		}

		public BusinessObject ParentObject
		{
			get { return mParentObject; }
		}

		public ViewDependentValueType ValueType
		{
			get { return mValueType; }
		}

		/// <summary>The stored value of a value shown in a view.</summary>
		public static double GetStoredValue(double displayValue, BusinessObject parentObject, bool isUnitValue, ViewDependentValueType valueType)
		{
			return displayValue;
		}

		public static double GetStoredValue(double displayValue, BusinessObject parentObject, bool isUnitValue)
		{
			return GetStoredValue(displayValue, parentObject, isUnitValue, ViewDependentValueType.DefaultValue);
		}

		public virtual object Clone()
		{
			return new Quantity(mParentObject, mStoredValue, mValueType);
		}

		/// <summary>A copy tied to another object.</summary>
		public virtual Quantity Clone(BusinessObject parentObject, bool keepValueType)
		{
			return new Quantity(parentObject, mStoredValue, keepValueType ? mValueType : ViewDependentValueType.DefaultValue);
		}

		/// <summary>Quantities take part in arithmetic as their stored values.</summary>
		public static implicit operator double(Quantity quantity)
		{
			return quantity == null ? 0 : quantity.StoredValue;
		}

		public override bool Equals(object obj)
		{
			Quantity other = obj as Quantity;
			return other != null && other.GetType() == GetType() && other.mStoredValue.Equals(mStoredValue);
		}

		public override int GetHashCode()
		{
			return mStoredValue.GetHashCode();
		}

		public override string ToString()
		{
			return mStoredValue.ToString(CultureInfo.CurrentCulture);
		}
	}
}
