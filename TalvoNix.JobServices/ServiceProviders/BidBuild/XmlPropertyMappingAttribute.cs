using System;
using System.Reflection;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>
	/// Marks a property of an API data class as one that maps to a column of the business object:
	/// its XML name (the property name unless given) may be used as a key of a reference, and its
	/// TalvoNix name (the property name unless given) names the column. With UseCustomParsing the
	/// property holds a nested object whose own mapped properties are mapped under its name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class XmlPropertyMappingAttribute : Attribute
	{
		public bool UseCustomParsing { get; set; }

		public string TalvoNixName { get; set; }

		public string XmlName { get; set; }

		public bool IsXmlAttribute { get; set; }

		/// <summary>The value the property has when the XML leaves it out.</summary>
		public object DefaultValue { get; set; }

		public string GetXmlName(PropertyInfo property)
		{
			return string.IsNullOrEmpty(XmlName) ? property.Name : XmlName;
		}

		public string GetTalvoNixName(PropertyInfo property)
		{
			return string.IsNullOrEmpty(TalvoNixName) ? property.Name : TalvoNixName;
		}
	}
}
