using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>
	/// What a request did to a job: the job's own errors and warnings, the records of each
	/// operation, and values a pass hands to the next (ExtraData). It travels from the
	/// business-object thread to the caller as a dictionary (Serialize) and is written into the
	/// response under the job's element (GetXml).
	/// </summary>
	[Serializable]
	public class CompleteJobStatus
	{
		private readonly Status mJobStatus = new Status();
		private readonly Dictionary<Operation, Status> mStatusByOperation = new Dictionary<Operation, Status>();
		private Dictionary<string, string> mExtraData = new Dictionary<string, string>();

		public CompleteJobStatus()
		{
		}

		/// <summary>The status Serialize made; null gives an empty status.</summary>
		public CompleteJobStatus(Dictionary<string, object> serialized)
		{
			if (serialized == null)
			{
				return;
			}
			object entry;
			if (serialized.TryGetValue("JobStatus", out entry))
			{
				mJobStatus.Merge(Status.Deserialize(entry as Dictionary<string, object>));
			}
			if (serialized.TryGetValue("StatusByOperation", out entry) && entry is Dictionary<string, object>)
			{
				foreach (KeyValuePair<string, object> pair in (Dictionary<string, object>)entry)
				{
					GetStatus((Operation)Enum.Parse(typeof(Operation), pair.Key)).Merge(Status.Deserialize(pair.Value as Dictionary<string, object>));
				}
			}
			if (serialized.TryGetValue("ExtraData", out entry) && entry is Dictionary<string, string>)
			{
				mExtraData = new Dictionary<string, string>((Dictionary<string, string>)entry);
			}
		}

		public Status JobStatus
		{
			get { return mJobStatus; }
		}

		public Dictionary<Operation, Status> StatusByOperation
		{
			get { return mStatusByOperation; }
		}

		public Dictionary<string, string> ExtraData
		{
			get { return mExtraData; }
			set { mExtraData = value; }
		}

		private Status GetStatus(Operation operation)
		{
			Status status;
			if (!mStatusByOperation.TryGetValue(operation, out status))
			{
				status = new Status();
				mStatusByOperation[operation] = status;
			}
			return status;
		}

		public void AddRecord(Operation operation, Record record)
		{
			GetStatus(operation).AddRecord(record);
		}

		public void AddError(string error)
		{
			mJobStatus.AddError(error);
		}

		public void AddError(Operation operation, string error)
		{
			GetStatus(operation).AddError(error);
		}

		public void AddWarning(string warning)
		{
			mJobStatus.AddWarning(warning);
		}

		public void AddWarning(Operation operation, string warning)
		{
			GetStatus(operation).AddWarning(warning);
		}

		/// <summary>Adds the other status's messages and records to this one; its extra data replaces values of the same name.</summary>
		public void Merge(CompleteJobStatus other)
		{
			if (other == null || other == this)
			{
				return;
			}
			mJobStatus.Merge(other.mJobStatus);
			foreach (KeyValuePair<Operation, Status> pair in other.mStatusByOperation)
			{
				GetStatus(pair.Key).Merge(pair.Value);
			}
			if (other.mExtraData != null)
			{
				if (mExtraData == null)
				{
					mExtraData = new Dictionary<string, string>();
				}
				foreach (KeyValuePair<string, string> pair in other.mExtraData)
				{
					mExtraData[pair.Key] = pair.Value;
				}
			}
		}

		/// <summary>The job's errors, warnings and records, then an element for each operation named after it.</summary>
		public List<XElement> GetXml()
		{
			List<XElement> elements = mJobStatus.GetXml().ToList();
			foreach (KeyValuePair<Operation, Status> pair in mStatusByOperation.OrderBy(p => p.Key))
			{
				if (!pair.Value.IsEmpty)
				{
					elements.Add(new XElement(pair.Key.ToString(), pair.Value.GetXml()));
				}
			}
			return elements;
		}

		public Dictionary<string, object> Serialize()
		{
			return new Dictionary<string, object>
			{
				{ "JobStatus", mJobStatus.Serialize() },
				{ "StatusByOperation", mStatusByOperation.ToDictionary(pair => pair.Key.ToString(), pair => (object)pair.Value.Serialize()) },
				{ "ExtraData", mExtraData == null ? new Dictionary<string, string>() : new Dictionary<string, string>(mExtraData) },
			};
		}
	}
}
