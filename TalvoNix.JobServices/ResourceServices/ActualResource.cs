using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>An actual resource: an employee or a machine, known by its identification number and charged as one of the resources.</summary>
	[Serializable]
	public class ActualResource : BusinessObject
	{
		protected internal ActualResource()
		{
		}

		protected internal ActualResource(Job job, ActualResourceFactory factory)
			: base(job, factory)
		{
		}

		protected internal ActualResource(Job job, object[] columnValues, ActualResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("Name", SqlDbType.NVarChar, 255, HumanReadableIndex = 0)]
		public string Name
		{
			get { return GetColumnString("Name"); }
			set { SetColumnValueDirect("Name", value); }
		}

		/// <summary>
		/// IsUnique marks the identification number as one per resource, which is what
		/// ActualResourceFactory.GetActualResource looks resources up by.
		/// </summary>
		[DatabaseColumn("IdentificationNumber", SqlDbType.NVarChar, 100, IsUnique = true, HumanReadableIndex = 1)]
		public string IdentificationNumber
		{
			get { return GetColumnString("IdentificationNumber"); }
			set { SetColumnValueDirect("IdentificationNumber", value); }
		}

		/// <summary>1 for an employee, 2 for a machine.</summary>
		[DatabaseColumn("ActualResourceType", SqlDbType.Int, 4, IsReadOnly = true)]
		public int ActualResourceType
		{
			get { return GetColumnInt("ActualResourceType"); }
			set { SetColumnValueDirect("ActualResourceType", value); }
		}

		[DatabaseColumn("ResourceUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ResourceFactory")]
		public Guid ResourceUID
		{
			get { return GetColumnGuid("ResourceUID"); }
			set { SetColumnValueDirect("ResourceUID", value); }
		}

		/// <summary>
		/// These are the values stored in ActualResourceType. ActualResourceFactory makes an
		/// Employee for 1 and a Machine for 2; any other value gives a plain ActualResource.
		/// </summary>
		public const int EmployeeType = 1;
		public const int MachineType = 2;

		public override string ToString()
		{
			return Name;
		}
	}
}
