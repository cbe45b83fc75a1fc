using System;

namespace TalvoNix.NetworkServices.Common
{
	/// <summary>The payload of a request that changes business objects.</summary>
	public interface IBusinessObjectRequestData
	{
		/// <summary>The request this one undoes, or Guid.Empty.</summary>
		Guid UndoOfRequestUID { get; set; }
		/// <summary>The user the request is made for.</summary>
		string UserName { get; }
	}
}
