using System.Globalization;

namespace TalvoNix.UtilityServices.Configuration
{
	/// <summary>The languages the program can be shown in; each has its folder of localized files under the install path.</summary>
	public static class LanguageUtility
	{
		public class LanguageInfo
		{
			public LanguageInfo(string id)
			{
				Id = id;
			}

			/// <summary>The culture name, which names the language's folder.</summary>
			public string Id { get; private set; }
		}

		/// <summary>The language of the culture name (as the configuration keeps it), or null for none or an unknown one.</summary>
		public static LanguageInfo GetLanguageInfo(string language)
		{
			if (string.IsNullOrEmpty(language))
			{
				return null;
			}
			try
			{
				return new LanguageInfo(CultureInfo.GetCultureInfo(language).Name);
			}
			catch (CultureNotFoundException)
			{
				return null;
			}
		}
	}
}
