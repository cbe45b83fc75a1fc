using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A resource of an assembly, with the quantity of it a unit of the assembly takes.</summary>
	[Serializable]
	public class ResourceAssemblyMember : BusinessObject
	{
		protected internal ResourceAssemblyMember()
		{
		}

		protected internal ResourceAssemblyMember(Job job, ResourceAssemblyMemberFactory factory)
			: base(job, factory)
		{
		}

		protected internal ResourceAssemblyMember(Job job, object[] columnValues, ResourceAssemblyMemberFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// The owning assembly; marked as owner, unlike ResourceUID.
		/// </summary>
		[DatabaseColumn("ResourceAssemblyUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ResourceAssemblyFactory", IsOwner = true)]
		public Guid ResourceAssemblyUID
		{
			get { return GetColumnGuid("ResourceAssemblyUID"); }
			set { SetColumnValueDirect("ResourceAssemblyUID", value); }
		}

		/// <summary>
		/// The resource employed; a plain reference, not marked as owner.
		/// </summary>
		[DatabaseColumn("ResourceUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ResourceFactory")]
		public Guid ResourceUID
		{
			get { return GetColumnGuid("ResourceUID"); }
			set { SetColumnValueDirect("ResourceUID", value); }
		}

		/// <summary>
		/// Quantity of the resource per unit of the assembly, as an 8-byte float; e.g. 2.5 means
		/// 2.5 of the resource for each assembly unit.
		/// </summary>
		[DatabaseColumn("Quantity", SqlDbType.Float, 8, HumanReadableIndex = 0)]
		public Quantity Quantity
		{
			get { return GetColumnQuantity("Quantity"); }
			set { SetColumnValueDirect("Quantity", value); }
		}
	}
}
