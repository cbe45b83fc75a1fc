/*
 * Marks a data class with which of insert, update and delete are allowed. All three default to
 * true, so only the disallowed operations need setting.
 */
using System;

namespace TalvoNix.ServiceProviders.Api
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class AllowableOperationsAttribute : Attribute
    {
        public bool AllowInserts { get; set; }

        public bool AllowUpdates { get; set; }

        public bool AllowDeletes { get; set; }

        public AllowableOperationsAttribute()
        {
            AllowInserts = true;
            AllowUpdates = true;
            AllowDeletes = true;
        }
    }
}
