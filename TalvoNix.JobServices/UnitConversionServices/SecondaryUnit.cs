using System;
using TalvoNix.JobServices;

namespace TalvoNix.UnitConversionServices
{
	/// <summary>
	/// The secondary unit of measure of an object (a second quantity in another unit), taken as an
	/// object of its own: its unit of measure, alternate unit and quantity are the owner's
	/// secondary columns, so it can be changed the way a unit of measure is.
	/// </summary>
	public class SecondaryUnit : BusinessObject
	{
		private readonly BusinessObject mOwner;
		private readonly string mUnitOfMeasureColumnName;
		private readonly string mAlternateUnitOfMeasureColumnName;
		private readonly string mQuantityColumnName;

		public SecondaryUnit(BusinessObject owner, string unitOfMeasureColumnName, string alternateUnitOfMeasureColumnName, string quantityColumnName)
		{
			mOwner = owner;
			mJob = owner.Job;
			mUnitOfMeasureColumnName = unitOfMeasureColumnName;
			mAlternateUnitOfMeasureColumnName = alternateUnitOfMeasureColumnName;
			mQuantityColumnName = quantityColumnName;
		}

		public BusinessObject Owner
		{
			get { return mOwner; }
		}

		public override Guid UnitOfMeasureUID
		{
			get { return mOwner.GetColumnGuid(mUnitOfMeasureColumnName); }
			set { mOwner.SetColumnValueDirect(mUnitOfMeasureColumnName, value); }
		}

		public override Guid AlternateUnitOfMeasureUID
		{
			get { return mOwner.GetColumnGuid(mAlternateUnitOfMeasureColumnName); }
			set { mOwner.SetColumnValueDirect(mAlternateUnitOfMeasureColumnName, value); }
		}

		public override UnitOfMeasure UnitOfMeasure
		{
			get { return UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, UnitOfMeasureUID); }
		}

		/// <summary>Brings the owner's secondary quantity to the new unit: it is multiplied by the factor.</summary>
		public override void ConvertUnitOfMeasureDependentColumnValues(UnitOfMeasure oldUnitOfMeasure, UnitOfMeasure newUnitOfMeasure, double factor)
		{
			if (factor != 0 && !double.IsNaN(factor))
			{
				mOwner.SetColumnValueDirect(mQuantityColumnName, mOwner.GetColumnDouble(mQuantityColumnName) * factor);
			}
		}
	}
}
