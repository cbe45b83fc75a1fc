using System;

namespace TalvoNix.DataAccess
{
	/// <summary>
	/// A row of the ApplicationSettings table: a named setting shared by all users, as text or as bytes.
	/// </summary>
	[Serializable]
	public class ApplicationSetting
	{
		public ApplicationSetting()
		{
		}

		/// <summary>From the columns Name, Category, Setting, SettingBinary, LastChangedBy, LastChanged, in that order.</summary>
		public ApplicationSetting(object[] values)
		{
			Name = values[0] as string;
			Category = values[1] as string;
			Setting = values[2] as string;
			SettingBinary = values[3] as byte[];
			LastChangedBy = values.Length > 4 ? values[4] as string : null;
			LastChanged = values.Length > 5 && values[5] is DateTime ? (DateTime?)values[5] : null;
		}

		public string Name { get; set; }

		public string Category { get; set; }

		public string Setting { get; set; }

		public byte[] SettingBinary { get; set; }

		public string LastChangedBy { get; set; }

		public DateTime? LastChanged { get; set; }
	}
}
