using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>
	/// What a request did to one object: its type, UID, XmlID, original key, the reference that
	/// named it and its descriptor, with a warning or error when it went wrong. The values are kept
	/// by name, as they are written into the response.
	/// </summary>
	[Serializable]
	public class Record
	{
		private readonly Dictionary<string, string> mValues;

		public Record(string type, Guid uid, string xmlId, string originalKey, string reference, string descriptor)
		{
			mValues = new Dictionary<string, string>();
			Type = type;
			if (uid != Guid.Empty)
			{
				mValues["UID"] = uid.ToString();
			}
			XmlID = xmlId;
			OriginalKey = originalKey;
			Reference = reference;
			Descriptor = descriptor;
		}

		public Record(Dictionary<string, string> values)
		{
			mValues = values == null ? new Dictionary<string, string>() : new Dictionary<string, string>(values);
		}

		public string Type
		{
			get { return GetValue("Type"); }
			set { SetValue("Type", value); }
		}

		public Guid UID
		{
			get
			{
				string uid = GetValue("UID");
				return string.IsNullOrEmpty(uid) ? Guid.Empty : new Guid(uid);
			}
		}

		public string XmlID
		{
			get { return GetValue("XmlID"); }
			set { SetValue("XmlID", value); }
		}

		public string OriginalKey
		{
			get { return GetValue("OrigKey"); }
			set { SetValue("OrigKey", value); }
		}

		/// <summary>The reference that named the object, as its keys read.</summary>
		public string Reference
		{
			get { return GetValue("Ref"); }
			set { SetValue("Ref", value); }
		}

		public string Descriptor
		{
			get { return GetValue("Descriptor"); }
			set { SetValue("Descriptor", value); }
		}

		public string Warning
		{
			get { return GetValue("Warning"); }
			set { SetValue("Warning", value); }
		}

		public string Error
		{
			get { return GetValue("Error"); }
			set { SetValue("Error", value); }
		}

		/// <summary>The values by name, as they travel between the business-object thread and the caller.</summary>
		public Dictionary<string, string> Values
		{
			get { return new Dictionary<string, string>(mValues); }
		}

		private string GetValue(string name)
		{
			string value;
			return mValues.TryGetValue(name, out value) ? value : null;
		}

		private void SetValue(string name, string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				mValues.Remove(name);
			}
			else
			{
				mValues[name] = value;
			}
		}

		/// <summary>The record as a Record element with a attribute for each value.</summary>
		public XElement GetXml()
		{
			XElement element = new XElement("Record");
			foreach (string name in new[] { "Type", "UID", "XmlID", "OrigKey", "Ref", "Descriptor", "Warning", "Error" })
			{
				string value = GetValue(name);
				if (!string.IsNullOrEmpty(value))
				{
					element.Add(new XAttribute(name, value));
				}
			}
			return element;
		}

		public static Record FromXml(XElement element)
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (XAttribute attribute in element.Attributes())
			{
				values[attribute.Name.LocalName] = attribute.Value;
			}
			return new Record(values);
		}
	}
}
