using System;
using System.Data;
using TalvoNix.JobServices;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>
	/// What a contact sells by default: a resource or a whole quote group of the library, with the
	/// price a quote starts from and an adjustment.
	/// </summary>
	[Serializable]
	public class DefaultSellerSetting : BusinessObject
	{
		protected internal DefaultSellerSetting()
		{
		}

		protected internal DefaultSellerSetting(Job job, DefaultSellerSettingFactory factory)
			: base(job, factory)
		{
		}

		protected internal DefaultSellerSetting(Job job, object[] columnValues, DefaultSellerSettingFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// IsOwner ties each setting to its contact, and Contact.DefaultSellerSettings finds them
		/// by this column.
		/// </summary>
		[DatabaseColumn("ContactUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ContactFactory", IsOwner = true)]
		public Guid ContactUID
		{
			get { return GetColumnGuid("ContactUID"); }
			set { SetColumnValueDirect("ContactUID", value); }
		}

		[DatabaseColumn("ResourceUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ResourceFactory", HumanReadableIndex = 0)]
		public Guid ResourceUID
		{
			get { return GetColumnGuid("ResourceUID"); }
			set { SetColumnValueDirect("ResourceUID", value); }
		}

		[DatabaseColumn("QuoteGroupUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.QuoteGroupTagFactory", HumanReadableIndex = 1)]
		public Guid QuoteGroupUID
		{
			get { return GetColumnGuid("QuoteGroupUID"); }
			set { SetColumnValueDirect("QuoteGroupUID", value); }
		}

		[DatabaseColumn("DefaultQuotedPriceTypeId", SqlDbType.Int, 4, HumanReadableIndex = 2)]
		public int DefaultQuotedPriceTypeId
		{
			get { return GetColumnInt("DefaultQuotedPriceTypeId"); }
			set { SetColumnValueDirect("DefaultQuotedPriceTypeId", value); }
		}

		[DatabaseColumn("SellerListPrice", SqlDbType.Float, 8, HumanReadableIndex = 3)]
		public UnitQuantity SellerListPrice
		{
			get { return GetColumnUnitQuantity("SellerListPrice"); }
			set { SetColumnValueDirect("SellerListPrice", value); }
		}

		[DatabaseColumn("SellerAdjustmentPercent", SqlDbType.Float, 8, HumanReadableIndex = 4)]
		public double SellerAdjustmentPercent
		{
			get { return GetColumnDouble("SellerAdjustmentPercent"); }
			set { SetColumnValueDirect("SellerAdjustmentPercent", value); }
		}

		[DatabaseColumn("UnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", IsUnitOfMeasureColumn = true)]
		public override Guid UnitOfMeasureUID
		{
			get { return GetColumnGuid("UnitOfMeasureUID"); }
			set { SetColumnValueDirect("UnitOfMeasureUID", value); }
		}

		public UnitOfMeasure UnitOfMeasure
		{
			// Resolved from UnitOfMeasureUID on each get, always in the setting's own job.
			get { return UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, UnitOfMeasureUID); }
		}

		/// <summary>Which price a quote item for the setting starts from.</summary>
		public DefaultQuotedPriceType DefaultQuotedPriceType
		{
			// Only the Id is stored; setting the type writes its Id and nothing else.
			get { return DefaultQuotedPriceType.FromId(DefaultQuotedPriceTypeId); }
			set { DefaultQuotedPriceTypeId = value.Id; }
		}

		/// <summary>The resource or quote group of the given job that the setting is for, or null.</summary>
		public BusinessObject GetLikeItem(Job job)
		{
			// ResourceUID wins: when it is set, QuoteGroupUID is not looked at, so a quote-group
			// setting must leave ResourceUID empty. Both lookups are made in the setting's own
			// job.
			BusinessObject item = ResourceUID != Guid.Empty
				? (BusinessObject)ResourceFactory.GetFactory().GetResource(mJob, ResourceUID)
				: QuoteGroupTagFactory.GetFactory().GetQuoteGroupTag(mJob, QuoteGroupUID);
			// An item missing from the setting's own job gives null. Otherwise the item's
			// GetLikeInstance maps it into the asked-for job, with no parent.
			return item == null ? null : item.GetLikeInstance(job, null);
		}
	}
}
