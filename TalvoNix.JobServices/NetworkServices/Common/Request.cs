using System;

namespace TalvoNix.NetworkServices.Common
{
	/// <summary>A request with its payload.</summary>
	[Serializable]
	public class Request : IRequest
	{
		private readonly Guid mUID = Guid.NewGuid();
		private readonly DateTime mTime = DateTime.UtcNow;

		public Guid UID
		{
			get { return mUID; }
		}

		public object Data { get; set; }

		public Guid[] JobsRequired { get; set; }

		public DateTime Time
		{
			get { return mTime; }
		}

		public DateTime LocalTime
		{
			get { return mTime.ToLocalTime(); }
		}
	}
}
