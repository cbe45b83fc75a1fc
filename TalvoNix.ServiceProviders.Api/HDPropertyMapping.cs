/*
 * Captures a property's PropertyInfo, name and type once in the constructor, while the XML and
 * TalvoNix names stay settable afterwards. It also holds flags for complex mapping and a custom
 * TalvoNix name. GetPropertyValue reads the property from an instance by reflection, and ToString
 * shows the XML name.
 */
using System;
using System.Reflection;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// Links one data-class property to its XML name and its TalvoNix column name.
	/// </summary>
	public class HDPropertyMapping
	{
        public string PropertyName { get; private set; }
        public Type PropertyType { get; private set; }
        public PropertyInfo PropertyInfo { get; private set; }
        
		public string XmlName { get; set; }
        public string TalvoNixName { get; set; }
        public bool ComplexMapping { get; private set; }
        public bool IsCustomTalvoNixName { get; private set; }

        public HDPropertyMapping(PropertyInfo propertyInfo, string xmlName, string talvoNixName, bool complexMapping, bool isCustomTalvoNixName) {
            this.PropertyInfo = propertyInfo;
            this.PropertyName = propertyInfo.Name;
            this.PropertyType = propertyInfo.PropertyType;
            this.XmlName = xmlName;
            this.TalvoNixName = talvoNixName;
            this.ComplexMapping = complexMapping;
            this.IsCustomTalvoNixName = isCustomTalvoNixName;
        }

        /// <summary>
        /// Reads the value through the non-indexed getter. Reflection throws when obj is not an
        /// instance of the property's declaring type.
        /// </summary>
        public object GetPropertyValue(object obj) {
            return this.PropertyInfo.GetValue(obj, null);
        }

        public override string ToString() {
            return this.XmlName;
        }
	}
}
