using System;

namespace TalvoNix.UtilityServices.Configuration
{
	/// <summary>Says which precisions changed when the user changed the decimal precision settings.</summary>
	public class DecimalPrecisionUpdatedEventArgs : EventArgs
	{
		private readonly DecimalPrecisionSettings mChanged;

		public DecimalPrecisionUpdatedEventArgs(DecimalPrecisionSettings changed)
		{
			mChanged = changed;
		}

		public bool IsSet(DecimalPrecisionSettings setting)
		{
			return (mChanged & setting) != 0;
		}
	}
}
