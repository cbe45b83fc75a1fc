using System;
using System.Globalization;

namespace TalvoNix.UtilityServices.Configuration
{
	/// <summary>
	/// The program's version and the comparison of the versions a job was saved with. Versions are
	/// dotted numbers; the early ones were numbered by year (2003.2 ... 2008.2) and come before the
	/// later ones (10.3, 13.0.0.10, ...).
	/// </summary>
	public static class BidBuildVersion
	{
		/// <summary>The version this program writes into the jobs it saves.</summary>
		public const string CurrentVersion = "21.10.0.7";

		/// <summary>Whether the version is older than the other one. A missing version is older than any.</summary>
		public static bool IsVersionOlder(string version, string thanVersion)
		{
			return Compare(version, thanVersion) < 0;
		}

		public static int Compare(string first, string second)
		{
			long[] a = Parse(first);
			long[] b = Parse(second);
			for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
			{
				long x = i < a.Length ? a[i] : 0;
				long y = i < b.Length ? b[i] : 0;
				if (x != y)
				{
					return x < y ? -1 : 1;
				}
			}
			return 0;
		}

		private static long[] Parse(string version)
		{
			if (string.IsNullOrEmpty(version))
			{
				return new long[] { -1 };
			}
			string[] parts = version.Trim().Split('.');
			long[] numbers = new long[parts.Length + 1];
			for (int i = 0; i < parts.Length; i++)
			{
				long number;
				long.TryParse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out number);
				numbers[i + 1] = number;
			}
			// The year-numbered versions form the first era, the later numbering the second.
			numbers[0] = numbers[1] >= 2000 ? 0 : 1;
			return numbers;
		}
	}
}
