namespace TalvoNix.WebServices
{
	/// <summary>A resource's fuel consumption.</summary>
	public class FuelConsumption
	{
		public double Consumption { get; set; }
	}
}
