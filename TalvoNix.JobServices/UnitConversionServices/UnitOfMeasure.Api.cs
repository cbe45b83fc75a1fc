using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.UnitConversionServices
{
	/// <summary>A unit's system, its default alternate, its base unit and the fields users define.</summary>
	public partial class UnitOfMeasure
	{
		[DatabaseColumn("MeasurementSystemUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.MeasurementSystemFactory")]
		public Guid MeasurementSystemUID
		{
			get { return GetColumnGuid("MeasurementSystemUID"); }
			set { SetColumnValueDirect("MeasurementSystemUID", value); }
		}

		/// <summary>The unit quantities in this unit are also shown in, by default.</summary>
		[DatabaseColumn("DefaultAlternateUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
		public Guid DefaultAlternateUID
		{
			get { return GetColumnGuid("DefaultAlternateUID"); }
			set { SetColumnValueDirect("DefaultAlternateUID", value); }
		}

		/// <summary>The agency that defines the unit.</summary>
		[DatabaseColumn("Agency", SqlDbType.NVarChar, 100)]
		public string Agency
		{
			get { return GetColumnString("Agency"); }
			set { SetColumnValueDirect("Agency", value); }
		}

		[DatabaseColumn("UserDefined1", SqlDbType.NVarChar, 255)]
		public string UserDefined1
		{
			get { return GetColumnString("UserDefined1"); }
			set { SetColumnValueDirect("UserDefined1", value); }
		}

		[DatabaseColumn("UserDefined2", SqlDbType.NVarChar, 255)]
		public string UserDefined2
		{
			get { return GetColumnString("UserDefined2"); }
			set { SetColumnValueDirect("UserDefined2", value); }
		}

		[DatabaseColumn("UserDefined3", SqlDbType.NVarChar, 255)]
		public string UserDefined3
		{
			get { return GetColumnString("UserDefined3"); }
			set { SetColumnValueDirect("UserDefined3", value); }
		}

		public MeasurementSystem MeasurementSystem
		{
			get { return (MeasurementSystem)MeasurementSystemFactory.GetFactory().GetBusinessObject(mJob, MeasurementSystemUID); }
			set { MeasurementSystemUID = value == null ? Guid.Empty : value.UID; }
		}

		public UnitOfMeasure DefaultAlternate
		{
			get { return UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, DefaultAlternateUID); }
			set { DefaultAlternateUID = value == null ? Guid.Empty : value.UID; }
		}

		/// <summary>The unit the factor converts to (feet for inches); the unit itself when it is a base unit.</summary>
		public UnitOfMeasure BaseUnitOfMeasure
		{
			get { return UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, BaseUnitOfMeasureUID) ?? this; }
		}

		/// <summary>Whether the unit counts items (each, lot) rather than measures.</summary>
		public bool IsUnitType
		{
			get
			{
				MeasurementType type = MeasurementType;
				return type != null && type.IsUnit;
			}
		}

		public bool IsHour
		{
			get { return string.Equals(Name, UnitOfMeasureFactory.HourName, StringComparison.OrdinalIgnoreCase); }
		}
	}
}
