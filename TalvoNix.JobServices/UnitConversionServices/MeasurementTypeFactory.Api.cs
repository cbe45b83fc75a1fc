using System;
using TalvoNix.JobServices;

namespace TalvoNix.UnitConversionServices
{
	public partial class MeasurementTypeFactory
	{
		public const string Unit = "Unit";

		private static readonly string[] mStandardTypes = { Unit, "Length", "Area", "Volume", "Weight", "Time" };

		/// <summary>The type with the name; a standard type (Unit, Length, Area, Volume, Weight, Time) is made when missing.</summary>
		public MeasurementType GetMeasurementType(Job job, string name)
		{
			MeasurementType type = (MeasurementType)GetBusinessObject(job, "Name", name);
			string standard = Array.Find(mStandardTypes, t => string.Equals(t, name, StringComparison.OrdinalIgnoreCase));
			if (type == null && standard != null && job != null && job.IsLoaded)
			{
				type = (MeasurementType)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
				type.Name = standard;
				type.IsUnit = standard == Unit;
			}
			return type;
		}
	}
}
