using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// An API request: the HD element with its Settings and Jobs. Load reads it and readies every
	/// job's objects and references; Validate checks what can be checked without a job, and
	/// collects the errors and warnings that stop the request.
	/// </summary>
	[XmlRoot("HD")]
	public class DocumentData
	{
		/// <summary>The settings of the request being worked on by this thread, read by the workers.</summary>
		[ThreadStatic]
		private static SettingsData tCurrentSettings;

		private static readonly XmlSerializer mSerializer = new XmlSerializer(typeof(DocumentData));

		public DocumentData()
		{
			Settings = new SettingsData();
			Jobs = new JobData[0];
			ValidationErrors = new List<string>();
			ValidationWarnings = new List<string>();
		}

		/// <summary>The request's settings; any child element or attribute of Settings is a setting by its name.</summary>
		public SettingsData Settings { get; set; }

		[XmlArray("Jobs")]
		[XmlArrayItem("Job")]
		public JobData[] Jobs { get; set; }

		[XmlIgnore]
		public List<string> ValidationErrors { get; private set; }

		[XmlIgnore]
		public List<string> ValidationWarnings { get; private set; }

		/// <summary>
		/// Reads the request and readies each job (its objects, references and operations). The
		/// settings become those of this thread's request. Throws on XML that does not read.
		/// </summary>
		public static DocumentData Load(string xml)
		{
			XmlSerializer serializer = mSerializer;
			SettingsData settings = null;
			XmlElementEventHandler unknownElement = (sender, e) =>
			{
				if (e.ObjectBeingDeserialized is SettingsData)
				{
					settings = (SettingsData)e.ObjectBeingDeserialized;
					settings.SetElementValue(e.Element.LocalName, e.Element.InnerText);
				}
			};
			XmlAttributeEventHandler unknownAttribute = (sender, e) =>
			{
				if (e.ObjectBeingDeserialized is SettingsData)
				{
					((SettingsData)e.ObjectBeingDeserialized).SetElementValue(e.Attr.LocalName, e.Attr.Value);
				}
			};
			DocumentData document;
			lock (serializer)
			{
				serializer.UnknownElement += unknownElement;
				serializer.UnknownAttribute += unknownAttribute;
				try
				{
					using (XmlReader reader = XmlReader.Create(new StringReader(xml), new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true }))
					{
						try
						{
							document = (DocumentData)serializer.Deserialize(reader);
						}
						catch (InvalidOperationException exception) when (exception.InnerException != null)
						{
							// The serializer wraps what went wrong; it is told as an XML error at the place it happened.
							IXmlLineInfo lineInfo = (IXmlLineInfo)reader;
							XmlException xmlException = exception.InnerException as XmlException;
							throw xmlException ?? new XmlException(exception.InnerException.Message, exception.InnerException, lineInfo.LineNumber, lineInfo.LinePosition);
						}
					}
				}
				finally
				{
					serializer.UnknownElement -= unknownElement;
					serializer.UnknownAttribute -= unknownAttribute;
				}
			}
			if (document.Settings == null)
			{
				document.Settings = new SettingsData();
			}
			if (document.Jobs == null)
			{
				document.Jobs = new JobData[0];
			}
			tCurrentSettings = document.Settings;
			foreach (JobData job in document.Jobs)
			{
				job.Initialize();
			}
			return document;
		}

		/// <summary>
		/// Checks each job without opening it: its own rules and those of its objects, and that each
		/// object's type allows the operation it is listed under. True when nothing stops the request.
		/// </summary>
		public bool Validate()
		{
			foreach (JobData job in Jobs)
			{
				try
				{
					job.ValidateWithoutJob();
				}
				catch (XmlSchemaValidationException exception)
				{
					ValidationErrors.Add(exception.Message);
				}
				foreach (BusinessObjectData apiObject in job.GetAllApiObjects().Where(obj => !(obj is JobData)))
				{
					if (!IsOperationAllowed(apiObject))
					{
						ValidationErrors.Add(string.Format(UIContent.ApiValidateInvalidElementForActionType, apiObject.GetQualifiedValidationName(), apiObject.ActionType));
					}
				}
			}
			return ValidationErrors.Count == 0;
		}

		private static bool IsOperationAllowed(BusinessObjectData apiObject)
		{
			Type type = apiObject.GetType();
			switch (apiObject.ActionType)
			{
				case Operation.Insert:
					return ApiTypeMappings.InsertsAreAllowed(type);
				case Operation.Update:
					return ApiTypeMappings.UpdatesAreAllowed(type);
				case Operation.InsertOrUpdate:
					return ApiTypeMappings.InsertsAreAllowed(type) && ApiTypeMappings.UpdatesAreAllowed(type);
				case Operation.Delete:
					return ApiTypeMappings.DeletesAreAllowed(type);
				default:
					return true;
			}
		}

		/// <summary>A setting of the request this thread is working on (see SettingsData.GetBoolean); false outside a request.</summary>
		public static bool GetBooleanSetting(string name)
		{
			SettingsData settings = tCurrentSettings;
			return settings != null && settings.GetBoolean(name);
		}
	}
}
