using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A resource assembly: resources employed together, each by a quantity per unit of the assembly.</summary>
	[Serializable]
	public class ResourceAssembly : BusinessObject
	{
		/// <summary>
		/// Used by ResourceAssemblyFactory.Initialize, which hands it to Init.
		/// </summary>
		protected internal ResourceAssembly()
		{
		}

		protected internal ResourceAssembly(Job job, ResourceAssemblyFactory factory)
			: base(job, factory)
		{
		}

		protected internal ResourceAssembly(Job job, object[] columnValues, ResourceAssemblyFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// Unique descriptor, up to 100 characters; GetResourceAssembly finds an assembly by it.
		/// </summary>
		[DatabaseColumn("Code", SqlDbType.NVarChar, 100, IsUniqueDescriptor = true, HumanReadableIndex = 0)]
		public string Code
		{
			get { return GetColumnString("Code"); }
			set { SetColumnValueDirect("Code", value); }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 1)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		/// <summary>
		/// The unit the assembly is counted in; member quantities are per one of these units.
		/// </summary>
		[DatabaseColumn("UnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", IsUnitOfMeasureColumn = true)]
		public override Guid UnitOfMeasureUID
		{
			get { return GetColumnGuid("UnitOfMeasureUID"); }
			set { SetColumnValueDirect("UnitOfMeasureUID", value); }
		}

		[DatabaseColumn("AlternateUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
		public override Guid AlternateUnitOfMeasureUID
		{
			get { return GetColumnGuid("AlternateUnitOfMeasureUID"); }
			set { SetColumnValueDirect("AlternateUnitOfMeasureUID", value); }
		}

		/// <summary>The system (data source) the assembly came from.</summary>
		[DatabaseColumn("SourceSystemName", SqlDbType.NVarChar, 100)]
		public string SourceSystemName
		{
			get { return GetColumnString("SourceSystemName"); }
			set { SetColumnValueDirect("SourceSystemName", value); }
		}

		public override string ToString()
		{
			// Code alone when Description is null or empty; e.g. "A-10" and "Crew" give "A-10
			// Crew". A null Code with a description gives the description after a leading space.
			return string.IsNullOrEmpty(Description) ? Code : Code + " " + Description;
		}
	}
}
