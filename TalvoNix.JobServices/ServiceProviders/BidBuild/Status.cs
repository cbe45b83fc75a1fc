using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>The errors, warnings and records of a job, or of one operation on it.</summary>
	[Serializable]
	public class Status
	{
		private readonly List<string> mErrors = new List<string>();
		private readonly List<string> mWarnings = new List<string>();
		private readonly List<Record> mRecords = new List<Record>();

		public List<string> Errors
		{
			get { return mErrors; }
		}

		public List<string> Warnings
		{
			get { return mWarnings; }
		}

		public List<Record> Records
		{
			get { return mRecords; }
		}

		/// <summary>Whether an error was recorded, on its own or on a record.</summary>
		public bool HasErrors
		{
			// A record counts only when its Error is neither null nor empty; warnings never make
			// this true.
			get { return mErrors.Count > 0 || mRecords.Any(record => !string.IsNullOrEmpty(record.Error)); }
		}

		public bool IsEmpty
		{
			get { return mErrors.Count == 0 && mWarnings.Count == 0 && mRecords.Count == 0; }
		}

		public void AddError(string error)
		{
			mErrors.Add(error);
		}

		public void AddWarning(string warning)
		{
			mWarnings.Add(warning);
		}

		public void AddRecord(Record record)
		{
			mRecords.Add(record);
		}

		public void Merge(Status other)
		{
			// Merging a status into itself is skipped, since adding each list to itself would
			// double every entry.
			if (other != null && other != this)
			{
				mErrors.AddRange(other.mErrors);
				mWarnings.AddRange(other.mWarnings);
				mRecords.AddRange(other.mRecords);
			}
		}

		/// <summary>The status as elements: Errors and Warnings, each with one element a message, then the records.</summary>
		public IEnumerable<XElement> GetXml()
		{
			// An empty list writes no element at all, so an empty status yields no elements.
			if (mErrors.Count > 0)
			{
				yield return new XElement("Errors", mErrors.Select(error => new XElement("Error", error)));
			}
			if (mWarnings.Count > 0)
			{
				yield return new XElement("Warnings", mWarnings.Select(warning => new XElement("Warning", warning)));
			}
			foreach (Record record in mRecords)
			{
				yield return record.GetXml();
			}
		}

		/// <summary>Reads the elements GetXml wrote.</summary>
		public void ReadXml(XElement parent)
		{
			// Unknown element names are ignored, and reading adds to what the status already holds
			// rather than replacing it.
			foreach (XElement element in parent.Elements())
			{
				switch (element.Name.LocalName)
				{
					case "Errors":
						mErrors.AddRange(element.Elements("Error").Select(e => e.Value));
						break;
					case "Warnings":
						mWarnings.AddRange(element.Elements("Warning").Select(e => e.Value));
						break;
					case "Record":
						mRecords.Add(Record.FromXml(element));
						break;
				}
			}
		}

		public Dictionary<string, object> Serialize()
		{
			// The lists are copied, so later changes to this status do not reach the dictionary;
			// records go as their Values.
			return new Dictionary<string, object>
			{
				{ "Errors", new List<string>(mErrors) },
				{ "Warnings", new List<string>(mWarnings) },
				{ "Records", mRecords.Select(record => record.Values).ToList() },
			};
		}

		public static Status Deserialize(Dictionary<string, object> values)
		{
			Status status = new Status();
			if (values != null)
			{
				object entry;
				// A missing key or a value of another type is skipped, not an error. A
				// List<object> fails these checks and is dropped even if all its items are
				// strings.
				if (values.TryGetValue("Errors", out entry) && entry is IEnumerable<string>)
				{
					status.mErrors.AddRange((IEnumerable<string>)entry);
				}
				if (values.TryGetValue("Warnings", out entry) && entry is IEnumerable<string>)
				{
					status.mWarnings.AddRange((IEnumerable<string>)entry);
				}
				if (values.TryGetValue("Records", out entry) && entry is IEnumerable<Dictionary<string, string>>)
				{
					status.mRecords.AddRange(((IEnumerable<Dictionary<string, string>>)entry).Select(record => new Record(record)));
				}
			}
			return status;
		}
	}
}
