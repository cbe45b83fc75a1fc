using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.UnitConversionServices
{
	/// <summary>What a unit of measure measures: length, area, weight, time, or units counted.</summary>
	[Serializable]
	public class MeasurementType : BusinessObject
	{
		protected internal MeasurementType()
		{
		}

		protected internal MeasurementType(Job job, MeasurementTypeFactory factory)
			: base(job, factory)
		{
		}

		protected internal MeasurementType(Job job, object[] columnValues, MeasurementTypeFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("Name", SqlDbType.NVarChar, 50, HumanReadableIndex = 0)]
		public string Name
		{
			get { return GetColumnString("Name"); }
			set { SetColumnValueDirect("Name", value); }
		}

		[DatabaseColumn("IsUnit", SqlDbType.Bit, 1)]
		public bool IsUnit
		{
			get { return GetColumnBool("IsUnit"); }
			set { SetColumnValueDirect("IsUnit", value); }
		}

		/// <summary>In another job, the type with the same name.</summary>
		public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
		{
			return job == mJob ? this : MeasurementTypeFactory.GetFactory().GetBusinessObject(job, "Name", Name);
		}
	}
}
