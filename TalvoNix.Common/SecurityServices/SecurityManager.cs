using System.Configuration;

namespace TalvoNix.SecurityServices
{
	/// <summary>The installation's user company, as the program's settings name it.</summary>
	public class SecurityManager
	{
		public static readonly SecurityManager Instance = new SecurityManager();

		private SecurityManager()
		{
		}

		/// <summary>The company that uses the program (setting CompanyName of the config file's appSettings); empty when unset.</summary>
		public string CompanyName
		{
			get { return ConfigurationManager.AppSettings["CompanyName"] ?? string.Empty; }
		}
	}
}
