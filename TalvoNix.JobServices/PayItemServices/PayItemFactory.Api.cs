using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TalvoNix.JobServices;

namespace TalvoNix.PayItemServices
{
	public partial class PayItemFactory
	{
		private readonly HashSet<Job> mJobsWithOrderDirty = new HashSet<Job>();

		/// <summary>Makes a pay item under each of the parents, after its last subordinate.</summary>
		public ArrayList CreateSubordinates(ArrayList parents)
		{
			ArrayList created = new ArrayList();
			foreach (PayItem parent in parents.OfType<PayItem>())
			{
				Job job = parent.Job;
				PayItem payItem = (PayItem)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
				payItem.ParentUID = parent.UID;
				payItem.PositionCode = parent.PositionCode + "." + GetBusinessObjectsCount(job, "ParentUID", parent.UID).ToString(CultureInfo.InvariantCulture);
				created.Add(payItem);
				SetPayItemOrderDirty(job);
			}
			return created;
		}

		/// <summary>Marks the order of the job's pay items to be worked out anew, after items were added or moved.</summary>
		public void SetPayItemOrderDirty(Job job)
		{
			lock (mJobsWithOrderDirty)
			{
				mJobsWithOrderDirty.Add(job);
			}
		}

		/// <summary>Whether the order of the job's pay items has to be worked out anew.</summary>
		public bool IsPayItemOrderDirty(Job job)
		{
			lock (mJobsWithOrderDirty)
			{
				return mJobsWithOrderDirty.Contains(job);
			}
		}
	}
}
