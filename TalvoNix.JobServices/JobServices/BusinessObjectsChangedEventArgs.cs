using System;
using System.Collections;
using System.Collections.Generic;

namespace TalvoNix.JobServices
{
	/// <summary>The objects of one factory and job created, deleted and updated in one batch.</summary>
	public class BusinessObjectsChangedEventArgs : EventArgs
	{
		private readonly Dictionary<BusinessObject, BusinessObjectUpdatedEventArgs> mUpdatesByObject = new Dictionary<BusinessObject, BusinessObjectUpdatedEventArgs>();

		public BusinessObjectsChangedEventArgs(Job job, BusinessObjectFactory factory)
		{
			Job = job;
			Factory = factory;
			CreatedArgsList = new ArrayList();
			DeletedArgsList = new ArrayList();
			UpdatedArgsList = new ArrayList();
		}

		public Job Job { get; private set; }
		public BusinessObjectFactory Factory { get; private set; }
		/// <summary>BusinessObjectCreatedEventArgs, in order.</summary>
		public ArrayList CreatedArgsList { get; private set; }
		/// <summary>BusinessObjectDeletedEventArgs, in order.</summary>
		public ArrayList DeletedArgsList { get; private set; }
		/// <summary>BusinessObjectUpdatedEventArgs, one per object.</summary>
		public ArrayList UpdatedArgsList { get; private set; }

		internal bool IsEmpty
		{
			get { return CreatedArgsList.Count == 0 && DeletedArgsList.Count == 0 && UpdatedArgsList.Count == 0; }
		}

		internal void AddUpdate(BusinessObject businessObject, string columnName, object oldValue, object newValue)
		{
			BusinessObjectUpdatedEventArgs args;
			if (!mUpdatesByObject.TryGetValue(businessObject, out args))
			{
				args = new BusinessObjectUpdatedEventArgs(businessObject);
				mUpdatesByObject[businessObject] = args;
				UpdatedArgsList.Add(args);
			}
			args.AddChange(columnName, oldValue, newValue);
		}

		/// <summary>
		/// The objects created or deleted, and those updated in any of the given columns (or in any
		/// column when columnNames is null); with filter given, only objects it accepts.
		/// </summary>
		public List<BusinessObject> GetAffectedBusinessObjects(string[] columnNames, Predicate<BusinessObject> filter)
		{
			List<BusinessObject> result = new List<BusinessObject>();
			foreach (BusinessObjectCreatedEventArgs created in CreatedArgsList)
			{
				result.Add(created.CreatedObject);
			}
			foreach (BusinessObjectDeletedEventArgs deleted in DeletedArgsList)
			{
				result.Add(deleted.DeletedObject);
			}
			foreach (BusinessObjectUpdatedEventArgs updated in UpdatedArgsList)
			{
				if (columnNames == null || Array.Exists(columnNames, updated.Contains))
				{
					result.Add(updated.UpdatedObject);
				}
			}
			return filter == null ? result : result.FindAll(filter);
		}
	}
}
