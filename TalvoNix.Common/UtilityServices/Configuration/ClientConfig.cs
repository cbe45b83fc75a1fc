using System;
using System.Drawing;

namespace TalvoNix.UtilityServices.Configuration
{
	/// <summary>
	/// The settings that follow the user from machine to machine (kept as XML by an
	/// <see cref="IClientConfigProvider"/>).
	/// </summary>
	[Serializable]
	public class ClientConfig : ICloneable
	{
		public Rectangle WindowPosition { get; set; }

		public bool IsMaximized { get; set; } = true;

		public DecimalPrecisionValues DecimalPrecision { get; set; } = new DecimalPrecisionValues();

		/// <summary>How many rows a detail grid shows before it scrolls.</summary>
		public int DetailViewRowCount { get; set; } = 10;

		/// <summary>The culture name of the user interface, for example en-US.</summary>
		public string Language { get; set; } = "en-US";

		/// <summary>True when RFQs go out by fax mail rather than e-mail.</summary>
		public bool IsFaxMail { get; set; }

		public object Clone()
		{
			ClientConfig clone = (ClientConfig)MemberwiseClone();
			clone.DecimalPrecision = DecimalPrecision?.Clone();
			return clone;
		}
	}
}
