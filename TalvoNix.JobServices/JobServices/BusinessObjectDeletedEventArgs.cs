using System;

namespace TalvoNix.JobServices
{
	public class BusinessObjectDeletedEventArgs : EventArgs
	{
		public BusinessObjectDeletedEventArgs(BusinessObject deletedObject)
		{
			DeletedObject = deletedObject;
		}

		public BusinessObject DeletedObject { get; private set; }
	}
}
