using System;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>Ends a unit of work whose failure was already recorded.</summary>
	[Serializable]
	public class UnitOfWorkException : Exception
	{
		public UnitOfWorkException()
		{
		}

		public UnitOfWorkException(string message)
			: base(message)
		{
		}
	}
}
