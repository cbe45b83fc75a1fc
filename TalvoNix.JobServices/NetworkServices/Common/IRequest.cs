using System;

namespace TalvoNix.NetworkServices.Common
{
	/// <summary>A request to the business-object thread (or the server): its id, its payload and the jobs it needs loaded.</summary>
	public interface IRequest
	{
		Guid UID { get; }
		object Data { get; set; }
		Guid[] JobsRequired { get; set; }
		/// <summary>When the request was made, in universal time.</summary>
		DateTime Time { get; }
		/// <summary>When the request was made, in the local time of the user who made it.</summary>
		DateTime LocalTime { get; }
	}
}
