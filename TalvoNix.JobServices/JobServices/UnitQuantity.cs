using System;

namespace TalvoNix.JobServices
{
	/// <summary>A per-unit value (a price or cost per unit of measure), tied to the object it belongs to.</summary>
	[Serializable]
	public class UnitQuantity : Quantity
	{
		public UnitQuantity(BusinessObject parentObject, double storedValue)
			: base(parentObject, storedValue)
		{
		}

		public UnitQuantity(BusinessObject parentObject, double storedValue, ViewDependentValueType valueType)
			: base(parentObject, storedValue, valueType)
		{
		}

		public UnitQuantity(BusinessObject parentObject, Quantity source)
			: base(parentObject, source)
		{
		}

		/// <summary>A number used as a per-unit value; it belongs to the object it is set on.</summary>
		public static implicit operator UnitQuantity(double storedValue)
		{
			return new UnitQuantity(null, storedValue);
		}

		public override object Clone()
		{
			return new UnitQuantity(ParentObject, StoredValue, ValueType);
		}

		public override Quantity Clone(BusinessObject parentObject, bool keepValueType)
		{
			return new UnitQuantity(parentObject, StoredValue, keepValueType ? ValueType : ViewDependentValueType.DefaultValue);
		}
	}
}
