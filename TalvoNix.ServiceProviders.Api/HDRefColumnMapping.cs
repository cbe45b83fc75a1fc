/*
 * Pairs an XML element name and its property type with the column it maps to. All three values are
 * fixed by the constructor and cannot change afterwards.
 */
using System;

namespace TalvoNix.ServiceProviders.Api
{
	public class HDRefColumnMapping
	{
		public string ElementName { get; private set; }
		public Type PropertyType { get; private set; }
		public string ColumnName { get; private set; }
		
		public HDRefColumnMapping(string elementName, Type propertyType, string columnName) {
			this.ElementName = elementName;
			this.PropertyType = propertyType;
			this.ColumnName = columnName;
		}
	}
}
