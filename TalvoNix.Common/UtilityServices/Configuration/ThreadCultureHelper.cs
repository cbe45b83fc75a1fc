using System;
using System.Globalization;
using System.Threading;

namespace TalvoNix.UtilityServices.Configuration
{
	/// <summary>
	/// For the life of the object, the current thread formats and parses in the invariant culture
	/// (so stored texts read the same for every user); the user interface language is kept.
	/// Dispose restores the thread's culture.
	/// </summary>
	public sealed class ThreadCultureHelper : IDisposable
	{
		private readonly CultureInfo mCulture;
		private readonly bool mChanged;

		public ThreadCultureHelper(bool useInvariantCulture)
		{
			mCulture = Thread.CurrentThread.CurrentCulture;
			if (useInvariantCulture && !CultureInfo.InvariantCulture.Equals(mCulture))
			{
				Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
				mChanged = true;
			}
		}

		public void Dispose()
		{
			if (mChanged)
			{
				Thread.CurrentThread.CurrentCulture = mCulture;
			}
		}

		/// <summary>Gives a new thread the culture and language of the thread that creates it.</summary>
		public static void AssignCulture(Thread thread)
		{
			thread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
			thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
		}
	}
}
