using System;

namespace TalvoNix.JobServices
{
	/// <summary>An object cannot be made because one with the same key already exists.</summary>
	public class BusinessObjectAlreadyExistsException : Exception
	{
		public BusinessObjectAlreadyExistsException(string message)
			: base(message)
		{
		}
	}
}
