using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>A field (column) of a register that user tags are values of.</summary>
	[Serializable]
	public class Field : BusinessObject
	{
		/// <summary>
		/// Parameterless form serves only as the prototype its factory registers.
		/// </summary>
		protected internal Field()
		{
		}

		protected internal Field(Job job, FieldFactory factory)
			: base(job, factory)
		{
		}

		protected internal Field(Job job, object[] columnValues, FieldFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// IsOwner marks the factory record as the owner of this field.
		/// </summary>
		[DatabaseColumn("FactoryUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.FactoryFactory", IsOwner = true)]
		public Guid FactoryUID
		{
			get { return GetColumnGuid("FactoryUID"); }
			set { SetColumnValueDirect("FactoryUID", value); }
		}

		/// <summary>
		/// Name is the first human-readable column, and ToString returns it too.
		/// </summary>
		[DatabaseColumn("Name", SqlDbType.NVarChar, 100, HumanReadableIndex = 0)]
		public string Name
		{
			get { return GetColumnString("Name"); }
			set { SetColumnValueDirect("Name", value); }
		}

		public override string ToString()
		{
			// A null name makes ToString return null.
			return Name;
		}
	}
}
