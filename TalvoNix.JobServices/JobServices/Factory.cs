using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>A register of the program (such as Jobs, CostItems or Resources), named by the table of its objects; user tags belong to a register.</summary>
	[Serializable]
	public class Factory : BusinessObject
	{
		protected internal Factory()
		{
		}

		protected internal Factory(Job job, FactoryFactory factory)
			: base(job, factory)
		{
		}

		protected internal Factory(Job job, object[] columnValues, FactoryFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("Name", SqlDbType.NVarChar, 100, IsUniqueDescriptor = true, HumanReadableIndex = 0)]
		public string Name
		{
			get { return GetColumnString("Name"); }
			set { SetColumnValueDirect("Name", value); }
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
