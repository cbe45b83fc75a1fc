using System;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Marks a column whose shown value depends on the view (currency, unit of measure, rounding).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class ViewDependentColumnAttribute : Attribute
	{
		public ViewDependentColumnAttribute(string columnName, ViewDependency dependency)
		{
			ColumnName = columnName;
			Dependency = dependency;
		}

		public string ColumnName { get; private set; }
		public ViewDependency Dependency { get; private set; }
		/// <summary>The value is per unit and is not extended by the quantity.</summary>
		public bool IsUnitValue { get; set; }
	}
}
