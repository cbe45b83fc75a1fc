using System;

namespace TalvoNix.JobServices
{
	public class BusinessObjectCreatedEventArgs : EventArgs
	{
		public BusinessObjectCreatedEventArgs(BusinessObject createdObject)
		{
			CreatedObject = createdObject;
		}

		public BusinessObject CreatedObject { get; private set; }
	}
}
