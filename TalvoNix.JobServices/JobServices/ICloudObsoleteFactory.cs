namespace TalvoNix.JobServices
{
	/// <summary>A factory whose data the cloud service no longer keeps.</summary>
	public interface ICloudObsoleteFactory
	{
	}
}
