/*
 * Marks one property, at most once and without inheritance, with the database column that holds
 * the referenced object's UID.
 */
using System;

namespace TalvoNix.ServiceProviders.Api
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public class HDRefColumnAttribute : Attribute
    {
        public string ColumnName { get; set; }

        public HDRefColumnAttribute(string columnName) {
            this.ColumnName = columnName;
        }
    }
}
