namespace TalvoNix.WebServices
{
	/// <summary>A unit of measure.</summary>
	public class UnitOfMeasureData : DataContractObject
	{
		public string Name { get; set; }

		/// <summary>
		/// Both members are non-nullable, so each always has a value.
		/// </summary>
		public MeasureType MeasurementType { get; set; }

		public MeasureSystem MeasurementSystem { get; set; }
	}
}
