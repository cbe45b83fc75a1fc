using System;
using System.Collections.Generic;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.JobServices
{
	/// <summary>A job's default currency, and the times of its saves that SaveID counts.</summary>
	public partial class Job
	{
		private List<DateTime> mSaveTimes;

		/// <summary>The job's default currency, Guid.Empty when it has none.</summary>
		public Guid DefaultCurrencyUID
		{
			get
			{
				Currency currency = CurrencyFactory.GetFactory().GetDefaultCurrency(this);
				return currency == null ? Guid.Empty : currency.UID;
			}
		}

		private void RecordSaveTime()
		{
			(mSaveTimes ?? (mSaveTimes = new List<DateTime>())).Add(DateTime.UtcNow);
		}

		/// <summary>The number (as SaveID counts the saves) of the first save at or after the time (UTC); null when there was none.</summary>
		internal int? GetFirstSaveIDSince(DateTime sinceUtc)
		{
			int index = mSaveTimes == null ? -1 : mSaveTimes.FindIndex(time => time >= sinceUtc);
			return index < 0 ? (int?)null : index + 1;
		}
	}
}
