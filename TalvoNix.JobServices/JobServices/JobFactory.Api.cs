using System;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	public partial class JobFactory
	{
		/// <summary>
		/// Makes a new job with the code as a copy of the source job: with copyProperties its job
		/// properties, with copyData every object of its tables (under the same UIDs, as each job
		/// keeps its own tables). The copy is loaded when asked or when anything is copied into it.
		/// Null when the code is taken.
		/// </summary>
		public Job CreateJobAsCopy(string code, Job sourceJob, bool load, bool copyProperties, bool copyData, bool isTemplate, bool isTempJob)
		{
			Job job = CreateJob(code, load || copyProperties || copyData);
			if (job == null)
			{
				return null;
			}
			job.IsTempJob = isTempJob;
			if (copyProperties || copyData)
			{
				sourceJob = sourceJob.Load(true, false);
			}
			if (copyProperties)
			{
				foreach (ColumnInfo info in ColumnInfos)
				{
					if (info.IsStored && info.mColumnName != "Code" && info.mColumnIndex != UIDColumnIndex)
					{
						job.SetColumnValueDirect(info.mColumnName, sourceJob.ColumnValues[info.mColumnIndex]);
					}
				}
			}
			if (copyData)
			{
				foreach (BusinessObjectFactory factory in GetDataFactories())
				{
					using (new BatchHelper(job, factory))
					{
						foreach (BusinessObject businessObject in factory.GetBusinessObjects(sourceJob))
						{
							factory.CreateExistingBusinessObjectInternal(job, (object[])businessObject.ColumnValues.Clone());
						}
					}
				}
			}
			return job;
		}

		/// <summary>
		/// Whether the job may track its progress by account (or, with isTrackingByAccount false, by
		/// code). Once tracking is active the mode cannot change. varianceCalculated tells whether
		/// the job's variance was worked out for the mode.
		/// </summary>
		public bool ValidateJobTrackingMode(Job job, bool isTrackingByAccount, out bool varianceCalculated)
		{
			varianceCalculated = false;
			return !job.IsJobTrackingActive || job.IsTrackingByAccount == isTrackingByAccount;
		}

		/// <summary>
		/// Whether the job's cost items may be locked to their pay items: every cost item below the
		/// job item must have a pay item. The result gets an error for each one that has none.
		/// </summary>
		public bool OnPayItemLockedChanging(Job job, ref ValidationResult result)
		{
			if (result == null)
			{
				result = new ValidationResult();
			}
			bool isValid = true;
			foreach (CostItem costItem in CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().Where(c => c.ParentUID != Guid.Empty && c.PayItemUID == Guid.Empty))
			{
				result.AddError("PayItemLocked", costItem.ToString(), "Pay Item", string.Format("Cost item '{0}' has no pay item.", costItem));
				isValid = false;
			}
			return isValid;
		}
	}
}
