namespace TalvoNix.WebServices
{
	/// <summary>The quantity completed of a tracking detail.</summary>
	public class TrackingDetailQuantityCompleted
	{
	}
}
