using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>An add-on of a cost item (such as a bond or business tax) priced from the item's cost.</summary>
	[Serializable]
	public class CostItemAddOn : BusinessObject
	{
		/// <summary>
		/// Prototype form for CostItemAddOnFactory.Initialize.
		/// </summary>
		protected internal CostItemAddOn()
		{
		}

		protected internal CostItemAddOn(Job job, CostItemAddOnFactory factory)
			: base(job, factory)
		{
		}

		/// <summary>
		/// Rebuilds a stored add-on from its column values; used by CreateExistingBusinessObject.
		/// </summary>
		protected internal CostItemAddOn(Job job, object[] columnValues, CostItemAddOnFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// The cost item that owns the add-on.
		/// </summary>
		[DatabaseColumn("CostItemUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.CostItemFactory", IsOwner = true)]
		public Guid CostItemUID
		{
			get { return GetColumnGuid("CostItemUID"); }
			set { SetColumnValueDirect("CostItemUID", value); }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 0)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		/// <summary>
		/// An account reference that is not an owner link; the owner is the cost item above.
		/// </summary>
		[DatabaseColumn("AccountUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.AccountFactory")]
		public Guid AccountUID
		{
			get { return GetColumnGuid("AccountUID"); }
			set { SetColumnValueDirect("AccountUID", value); }
		}

		[DatabaseColumn("UserTag1UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag1UID
		{
			get { return GetColumnGuid("UserTag1UID"); }
			set { SetColumnValueDirect("UserTag1UID", value); }
		}

		[DatabaseColumn("UserTag2UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag2UID
		{
			get { return GetColumnGuid("UserTag2UID"); }
			set { SetColumnValueDirect("UserTag2UID", value); }
		}

		[DatabaseColumn("UserTag3UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag3UID
		{
			get { return GetColumnGuid("UserTag3UID"); }
			set { SetColumnValueDirect("UserTag3UID", value); }
		}

		/// <summary>
		/// The driver and the curve refer to objects made by the resource factories, not by this
		/// one.
		/// </summary>
		[DatabaseColumn("CostDriverUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.CostDriverFactory")]
		public Guid CostDriverUID
		{
			get { return GetColumnGuid("CostDriverUID"); }
			set { SetColumnValueDirect("CostDriverUID", value); }
		}

		[DatabaseColumn("CostCurveUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.CostCurveFactory")]
		public Guid CostCurveUID
		{
			get { return GetColumnGuid("CostCurveUID"); }
			set { SetColumnValueDirect("CostCurveUID", value); }
		}
	}
}
