namespace TalvoNix.ServiceProviders.Common
{
	/// <summary>A request sent to a service provider: the service type asked for and what the caller adds to it.</summary>
	public interface IHDServiceRequest
	{
		string ServiceType { get; }

		object Data { get; }
	}
}
