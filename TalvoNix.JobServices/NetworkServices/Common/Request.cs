using System;

namespace TalvoNix.NetworkServices.Common
{
	/// <summary>A request with its payload.</summary>
	[Serializable]
	public class Request : IRequest
	{
		private readonly Guid mUID = Guid.NewGuid();

		public Guid UID
		{
			get { return mUID; }
		}

		public object Data { get; set; }

		public Guid[] JobsRequired { get; set; }
	}
}
