using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>Reads a response that ResponseXmlBuilder and CompleteJobStatus wrote.</summary>
	public static class ResponseXmlParser
	{
		public class Result
		{
			private readonly List<string> mXmlValidationErrors = new List<string>();
			private readonly List<string> mXmlValidationWarnings = new List<string>();
			private readonly Dictionary<string, CompleteJobStatus> mJobStatuses = new Dictionary<string, CompleteJobStatus>(StringComparer.OrdinalIgnoreCase);

			/// <summary>Whether the request was accepted; when it was not, only the validation errors and warnings are there.</summary>
			public bool IsXmlValid
			{
				get { return mXmlValidationErrors.Count == 0; }
			}

			public List<string> XmlValidationErrors
			{
				get { return mXmlValidationErrors; }
			}

			public List<string> XmlValidationWarnings
			{
				get { return mXmlValidationWarnings; }
			}

			/// <summary>The status of each job, by job code.</summary>
			public Dictionary<string, CompleteJobStatus> JobStatuses
			{
				get { return mJobStatuses; }
			}
		}

		/// <summary>The response read; null when it is no XML.</summary>
		public static Result ParseResponseXml(string responseXml)
		{
			XElement root;
			try
			{
				root = XElement.Parse(responseXml);
			}
			catch (XmlException)
			{
				return null;
			}
			Result result = new Result();
			XElement errors = root.Element("Errors");
			if (errors != null)
			{
				result.XmlValidationErrors.AddRange(errors.Elements("Error").Select(e => e.Value));
			}
			XElement warnings = root.Element("Warnings");
			if (warnings != null)
			{
				result.XmlValidationWarnings.AddRange(warnings.Elements("Warning").Select(e => e.Value));
			}
			XElement jobs = root.Element("Jobs");
			if (jobs != null)
			{
				foreach (XElement job in jobs.Elements("Job"))
				{
					CompleteJobStatus status = new CompleteJobStatus();
					status.JobStatus.ReadXml(job);
					foreach (XElement element in job.Elements())
					{
						Operation operation;
						if (Enum.TryParse(element.Name.LocalName, out operation))
						{
							Status operationStatus = new Status();
							operationStatus.ReadXml(element);
							status.StatusByOperation[operation] = operationStatus;
							// The job's final status, which the consumers show, holds the messages of its operations and their records too.
							status.JobStatus.Errors.AddRange(operationStatus.Errors.Concat(operationStatus.Records.Select(r => r.Error)).Where(m => !string.IsNullOrEmpty(m)));
							status.JobStatus.Warnings.AddRange(operationStatus.Warnings.Concat(operationStatus.Records.Select(r => r.Warning)).Where(m => !string.IsNullOrEmpty(m)));
						}
					}
					result.JobStatuses[(string)job.Attribute("Code") ?? string.Empty] = status;
				}
			}
			return result;
		}
	}
}
