namespace TalvoNix.UtilityServices.Configuration
{
	/// <summary>Where the user's <see cref="ClientConfig"/> is kept between runs.</summary>
	public interface IClientConfigProvider
	{
		bool IsClientConfigExists();

		ClientConfig GetClientConfig();

		/// <summary>The stored config, or the default (which is then stored) when there is none.</summary>
		ClientConfig GetClientConfig(ClientConfig defaultConfig);

		void SetClientConfig(ClientConfig config);
	}
}
