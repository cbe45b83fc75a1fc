using System;

namespace TalvoNix.JobServices
{
	/// <summary>A change of one business object.</summary>
	public abstract class BusinessObjectEventArgs : EventArgs
	{
		protected BusinessObjectEventArgs(BusinessObject affectedBusinessObject)
		{
			AffectedBusinessObject = affectedBusinessObject;
		}

		/// <summary>The object created, deleted or updated.</summary>
		public BusinessObject AffectedBusinessObject { get; private set; }
	}
}
