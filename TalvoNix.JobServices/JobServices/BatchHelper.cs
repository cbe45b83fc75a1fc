using System;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Runs a block of changes as one batch operation on the given factories of a job: their change
	/// events are held back and reported once, when the outermost batch ends. Use it in a using
	/// block; with deferBegin the batch begins only at BeginBatchOperation, so constraints can be
	/// disabled first.
	/// </summary>
	public class BatchHelper : IDisposable
	{
		private readonly Job mJob;
		private readonly BusinessObjectFactory[] mFactories;
		private readonly System.Collections.Generic.List<BusinessObjectFactory> mDisabled = new System.Collections.Generic.List<BusinessObjectFactory>();
		private bool mIsBegun;

		public BatchHelper(Job job, params BusinessObjectFactory[] factories)
			: this(job, false, factories)
		{
		}

		public BatchHelper(Job job, bool deferBegin, params BusinessObjectFactory[] factories)
		{
			mJob = job;
			mFactories = factories ?? new BusinessObjectFactory[0];
			if (!deferBegin)
			{
				BeginBatchOperation();
			}
		}

		public void BeginBatchOperation()
		{
			if (mIsBegun || mJob == null)
			{
				return;
			}
			mIsBegun = true;
			foreach (BusinessObjectFactory factory in mFactories)
			{
				if (factory != null)
				{
					factory.BeginBatchOperation(mJob);
				}
			}
		}

		/// <summary>Lets the factory hold duplicate unique values until the batch ends.</summary>
		public void DisableConstraints(BusinessObjectFactory factory)
		{
			if (mJob != null)
			{
				factory.DisableConstraints(mJob);
				mDisabled.Add(factory);
			}
		}

		public void Dispose()
		{
			foreach (BusinessObjectFactory factory in mDisabled)
			{
				factory.EnableConstraints(mJob);
			}
			mDisabled.Clear();
			if (!mIsBegun)
			{
				return;
			}
			mIsBegun = false;
			for (int i = mFactories.Length - 1; i >= 0; i--)
			{
				if (mFactories[i] != null)
				{
					mFactories[i].EndBatchOperation(mJob);
				}
			}
		}
	}
}
