using System.Linq;
using TalvoNix.JobServices;

namespace TalvoNix.UnitConversionServices
{
	/// <summary>Making units, the base unit of a type, and the each and hour units every job has.</summary>
	public partial class UnitOfMeasureFactory
	{
		public const string EachName = "EA";
		public const string HourName = "HR";

		/// <summary>
		/// Makes a unit of the system and type, the factor of the type's base unit it is (12 for a
		/// foot in inches), with its default alternate.
		/// </summary>
		/// <exception cref="BusinessObjectAlreadyExistsException">The job has a unit of the name.</exception>
		public UnitOfMeasure CreateUnitOfMeasure(Job job, string name, MeasurementSystem system, MeasurementType type, double factor, UnitOfMeasure defaultAlternate)
		{
			if (GetUnitOfMeasure(job, name) != null)
			{
				throw new BusinessObjectAlreadyExistsException(string.Format("The unit of measure {0} already exists.", name));
			}
			UnitOfMeasure baseUnit = type == null ? null : GetBaseUnitOfMeasure(job, type);
			UnitOfMeasure unitOfMeasure = (UnitOfMeasure)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			unitOfMeasure.Name = name;
			unitOfMeasure.MeasurementSystem = system;
			unitOfMeasure.MeasurementType = type;
			unitOfMeasure.Factor = factor;
			unitOfMeasure.DefaultAlternate = defaultAlternate;
			if (baseUnit != null && baseUnit != unitOfMeasure)
			{
				unitOfMeasure.BaseUnitOfMeasureUID = baseUnit.UID;
			}
			return unitOfMeasure;
		}

		/// <summary>The base unit of the type (the unit of factor 1 that converts to no other); each for the unit type, made when missing.</summary>
		public UnitOfMeasure GetBaseUnitOfMeasure(Job job, MeasurementType type)
		{
			UnitOfMeasure baseUnit = GetBusinessObjects(job, "MeasurementTypeUID", type.UID).Cast<UnitOfMeasure>()
				.FirstOrDefault(unit => unit.Factor == 1 && unit.BaseUnitOfMeasureUID == System.Guid.Empty);
			if (baseUnit == null && type.IsUnit)
			{
				baseUnit = GetEachUM(job);
			}
			return baseUnit;
		}

		/// <summary>The job's hour unit (HR, the base unit of time, in both systems), made when missing.</summary>
		public UnitOfMeasure GetHourUM(Job job)
		{
			UnitOfMeasure hour = GetUnitOfMeasure(job, HourName);
			if (hour == null && job != null && job.IsLoaded)
			{
				hour = (UnitOfMeasure)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
				hour.Name = HourName;
				hour.Factor = 1;
				hour.MeasurementType = MeasurementTypeFactory.GetFactory().GetMeasurementType(job, "Time");
				hour.MeasurementSystem = MeasurementSystemFactory.GetFactory().GetBothSystem(job);
			}
			return hour;
		}

		/// <summary>The job's each unit (EA, of the unit type, in both systems), made when missing.</summary>
		public UnitOfMeasure GetEachUM(Job job)
		{
			UnitOfMeasure each = GetUnitOfMeasure(job, EachName);
			if (each == null && job != null && job.IsLoaded)
			{
				each = (UnitOfMeasure)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
				each.Name = EachName;
				each.Factor = 1;
				each.MeasurementType = MeasurementTypeFactory.GetFactory().GetMeasurementType(job, MeasurementTypeFactory.Unit);
				each.MeasurementSystem = MeasurementSystemFactory.GetFactory().GetBothSystem(job);
			}
			return each;
		}
	}
}
