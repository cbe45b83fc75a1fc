using System;
using System.Collections;

namespace TalvoNix.JobServices
{
	/// <summary>The objects of one factory and job updated in one batch.</summary>
	public class BusinessObjectsUpdatedEventArgs : EventArgs
	{
		public BusinessObjectsUpdatedEventArgs(Job job, BusinessObjectFactory factory, ArrayList updatedArgsList)
		{
			Job = job;
			Factory = factory;
			UpdatedArgsList = updatedArgsList;
		}

		public Job Job { get; private set; }
		public BusinessObjectFactory Factory { get; private set; }
		/// <summary>BusinessObjectUpdatedEventArgs, one per object.</summary>
		public ArrayList UpdatedArgsList { get; private set; }
	}
}
