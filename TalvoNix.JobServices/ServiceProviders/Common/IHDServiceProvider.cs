namespace TalvoNix.ServiceProviders.Common
{
	/// <summary>A program or data source that answers service requests with XML.</summary>
	public interface IHDServiceProvider
	{
		/// <summary>The provider's name as users read it.</summary>
		string HumanReadableName { get; }
	}
}
