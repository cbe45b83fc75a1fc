using System;

namespace TalvoNix.UtilityServices.Configuration
{
	public static class DateTimeExtensions
	{
		/// <summary>The time without its fractions of a second (the kind is kept).</summary>
		public static DateTime TrimToSeconds(this DateTime value)
		{
			return new DateTime(value.Ticks - value.Ticks % TimeSpan.TicksPerSecond, value.Kind);
		}
	}
}
