using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.DataAccess
{
	/// <summary>
	/// A currency held apart from any job, as the base currency and the users' default job
	/// currency are stored (serialized into a binary setting).
	/// </summary>
	[Serializable]
	public class CurrencyInfo : ICurrency
	{
		public Guid UID { get; set; }
		public string Name { get; set; }
		public double ConversionRate { get; set; } = 1.0;
		public string Code { get; set; }
		public string DecimalSeparator { get; set; } = ".";
		public string DigitGroupingSeparator { get; set; } = ",";
		public int NegativeValuePattern { get; set; }
		public int PositiveValuePattern { get; set; }
		public int DigitGroupSize { get; set; } = 3;

		public byte[] Serialize()
		{
			using (var stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, this);
				return stream.ToArray();
			}
		}

		public static CurrencyInfo Deserialize(byte[] data)
		{
			if (data == null || data.Length == 0)
			{
				return null;
			}
			using (var stream = new MemoryStream(data, false))
			{
				return (CurrencyInfo)new BinaryFormatter().Deserialize(stream);
			}
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
