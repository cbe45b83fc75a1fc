using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// Represents the Settings element with important Api information.
	/// </summary>
	public class SettingsData
	{
		/// <summary>
		/// Raw element and attribute values keyed by name. Setting the same name twice keeps the
		/// last value.
		/// </summary>
		private Dictionary<string, string> mElementValues;

		[XmlElement("AsyncCall")]
		public object AsyncCall { get; set; }

		[XmlElement("GetRequestStatus")]
		public object GetRequestStatus { get; set; }

		[XmlElement("ResponseReciver")]
		public object ResponseReciver { get; set; }

		[XmlElement("ReturnURI")]
		public object ReturnURI { get; set; }

		[XmlElement("RequestID")]
		public object RequestID { get; set; }

		[XmlElement("GetSavedResponse")]
		public object GetSavedResponse { get; set; }

		public SettingsData()
		{
			mElementValues = new Dictionary<string, string>();
		}

		/// <summary>
		/// Sets the value for an XML element or attribute.
		/// </summary>
		/// <param name="elementName">XML element or attribute name.</param>
		/// <param name="elementValue">XML element or attribute value.</param>
		public void SetElementValue(string elementName, string elementValue)
		{
			// A null name is ignored, because a Dictionary rejects null keys.
			if (elementName != null)
			{
				mElementValues[elementName] = elementValue;
			}
		}

		/// <summary>
		/// Returns the value of an XML element or attribute if set.
		/// </summary>
		/// <param name="elementName">XML element or attribute name.</param>
		/// <returns>Returns XML element or attribute value or null if not set.</returns>
		public string GetElementValue(string elementName)
		{
			if ((elementName == null) || (mElementValues.ContainsKey(elementName) == false))
			{
				return null;
			}
			else
			{
				return mElementValues[elementName];
			}
		}

		/// <summary>
		/// Returns a boolean value based on an XML element or attribute.
		/// </summary>
		/// <param name="elementName">XML element or attribute name.</param>
		/// <returns>Returns true if element is set and is a valid boolean.</returns>
		public bool GetBoolean(string elementName)
		{
			// Only "1" or "true" in any letter case counts as true. Any other value, a null value
			// or a missing name gives false.
			return (elementName == null)
                ? false
                : (mElementValues.ContainsKey(elementName) && (mElementValues[elementName] == "1" || String.Compare(mElementValues[elementName], "true", true) == 0));
		}

		/// <summary>
		/// Stop processing if there is an error when processing the request
		/// </summary>
		public bool AbortOnError { get { return GetBoolean("AbortOnError"); } }

		/// <summary>
		/// Shallow copy: the clone shares the same value dictionary, so SetElementValue on one copy
		/// is visible in the other.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}

}
