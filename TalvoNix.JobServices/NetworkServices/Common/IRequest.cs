using System;

namespace TalvoNix.NetworkServices.Common
{
	/// <summary>A request to the business-object thread (or the server): its id, its payload and the jobs it needs loaded.</summary>
	public interface IRequest
	{
		Guid UID { get; }
		object Data { get; set; }
		Guid[] JobsRequired { get; set; }
	}
}
