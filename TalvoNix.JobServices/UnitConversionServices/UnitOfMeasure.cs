using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.UnitConversionServices
{
	/// <summary>A unit of measure.</summary>
	[Serializable]
	public partial class UnitOfMeasure : BusinessObject
	{
		protected internal UnitOfMeasure()
		{
		}

		protected internal UnitOfMeasure(Job job, UnitOfMeasureFactory factory)
			: base(job, factory)
		{
		}

		protected internal UnitOfMeasure(Job job, object[] columnValues, UnitOfMeasureFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("Name", SqlDbType.NVarChar, 50, HumanReadableIndex = 0)]
		public string Name
		{
			get { return GetColumnString("Name"); }
			set { SetColumnValueDirect("Name", value); }
		}

		[DatabaseColumn("Factor", SqlDbType.Float, 8)]
		public double Factor
		{
			get { return GetColumnDouble("Factor"); }
			set { SetColumnValueDirect("Factor", value); }
		}

		/// <summary>
		/// Refers to another unit in this same factory.
		/// </summary>
		[DatabaseColumn("BaseUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
		public Guid BaseUnitOfMeasureUID
		{
			get { return GetColumnGuid("BaseUnitOfMeasureUID"); }
			set { SetColumnValueDirect("BaseUnitOfMeasureUID", value); }
		}

		[DatabaseColumn("MeasurementTypeUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.MeasurementTypeFactory")]
		public Guid MeasurementTypeUID
		{
			get { return GetColumnGuid("MeasurementTypeUID"); }
			set { SetColumnValueDirect("MeasurementTypeUID", value); }
		}

		/// <summary>What the unit measures: length, area, weight, time, or units.</summary>
		public MeasurementType MeasurementType
		{
			// Looked up again on every read, in this unit's own job.
			get { return (MeasurementType)MeasurementTypeFactory.GetFactory().GetBusinessObject(mJob, MeasurementTypeUID); }
			// Setting null clears the link to Guid.Empty.
			set { MeasurementTypeUID = value == null ? Guid.Empty : value.UID; }
		}

		/// <summary>In another job, the unit with the same name.</summary>
		public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
		{
			// In the same job this instance is returned. In another job the match is by Name
			// alone, so renaming a unit in one job breaks the match.
			return job == mJob ? this : UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(job, Name);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
