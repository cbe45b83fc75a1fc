using System;
using System.Data;
using TalvoNix.CostItemServices;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// What cost items and resources share as quoteables: the quantity and unit of measure, the
	/// quote group, and the cost source with the plugged, detail and quoted unit costs. Awarding a
	/// quote makes the quote the cost source and its loaded unit price the quoted unit cost.
	/// </summary>
	[Serializable]
	public abstract class QuoteableBusinessObject : BusinessObject, IQuoteable
	{
		protected QuoteableBusinessObject()
		{
		}

		protected QuoteableBusinessObject(Job job, BusinessObjectFactory factory)
			: base(job, factory)
		{
		}

		protected QuoteableBusinessObject(Job job, object[] columnValues, BusinessObjectFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("Code", SqlDbType.NVarChar, 50, HumanReadableIndex = 0)]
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

		[DatabaseColumn("Quantity", SqlDbType.Float, 8, HumanReadableIndex = 2)]
		public Quantity Quantity
		{
			get { return GetColumnQuantity("Quantity"); }
			set { SetColumnValueDirect("Quantity", value); }
		}

		/// <summary>
		/// Guid.Empty means no quote group; IsQuoteable is false then.
		/// </summary>
		[DatabaseColumn("QuoteGroupUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.QuoteGroupTagFactory", HumanReadableIndex = 4)]
		public Guid QuoteGroupUID
		{
			get { return GetColumnGuid("QuoteGroupUID"); }
			set { SetColumnValueDirect("QuoteGroupUID", value); }
		}

		public QuoteGroupTag QuoteGroup
		{
			get { return QuoteGroupTagFactory.GetFactory().GetQuoteGroupTag(mJob, QuoteGroupUID); }
		}

		/// <summary>
		/// Keeps the object out of quoting even while it has a quote group.
		/// </summary>
		[DatabaseColumn("IsSuspendedInQuotes", SqlDbType.Bit, 1)]
		public bool IsSuspendedInQuotes
		{
			get { return GetColumnBool("IsSuspendedInQuotes"); }
			set { SetColumnValueDirect("IsSuspendedInQuotes", value); }
		}

		[DatabaseColumn("DbeAllowance", SqlDbType.Float, 8)]
		public double DbeAllowance
		{
			get { return GetColumnDouble("DbeAllowance"); }
			set { SetColumnValueDirect("DbeAllowance", value); }
		}

		[DatabaseColumn("PlugUnitCost", SqlDbType.Float, 8)]
		public UnitQuantity PlugUnitCost
		{
			get { return GetColumnUnitQuantity("PlugUnitCost"); }
			set { SetColumnValueDirect("PlugUnitCost", value); }
		}

		/// <summary>The unit cost of the detail; a cost item's is the total cost of its employments and subordinates over its quantity.</summary>
		[DatabaseColumn("DetailUnitCost", SqlDbType.Float, 8)]
		public UnitQuantity DetailUnitCost
		{
			get { return GetColumnUnitQuantity("DetailUnitCost"); }
			set { SetColumnValueDirect("DetailUnitCost", value); }
		}

		/// <summary>
		/// Read-only as a column; only Award and the CostSource setter write it, through
		/// SetColumnValueDirect. It holds the QuoteUID of the awarded quote item, and Guid.Empty
		/// means not awarded.
		/// </summary>
		[DatabaseColumn("AwardeeUID", SqlDbType.UniqueIdentifier, 16, IsReadOnly = true)]
		public Guid AwardeeUID
		{
			get { return GetColumnGuid("AwardeeUID"); }
			set { SetColumnValueDirect("AwardeeUID", value); }
		}

		[DatabaseColumn("IsLocked", SqlDbType.Bit, 1)]
		public bool IsLocked
		{
			get { return GetColumnBool("IsLocked"); }
			set { SetColumnValueDirect("IsLocked", value); }
		}

		/// <summary>
		/// Holds a unit cost, not a total: Award writes the quote item's loaded unit cost here, and
		/// GetUnitCostValue returns it as the unit cost for a source that is neither detail nor
		/// plug.
		/// </summary>
		[DatabaseColumn("QuotedTotal", SqlDbType.Float, 8, IsReadOnly = true)]
		public UnitQuantity QuotedTotal
		{
			get { return GetColumnUnitQuantity("QuotedTotal"); }
			set { SetColumnValueDirect("QuotedTotal", value); }
		}

		[DatabaseColumn("QuotedCompanyName", SqlDbType.NVarChar, 255, IsReadOnly = true)]
		public string QuotedCompanyName
		{
			get { return GetColumnString("QuotedCompanyName"); }
			set { SetColumnValueDirect("QuotedCompanyName", value); }
		}

		[DatabaseColumn("QuotedContactName", SqlDbType.NVarChar, 255, IsReadOnly = true)]
		public string QuotedContactName
		{
			get { return GetColumnString("QuotedContactName"); }
			set { SetColumnValueDirect("QuotedContactName", value); }
		}

		[DatabaseColumn("QuotedBusinessPhoneNumber", SqlDbType.NVarChar, 50, IsReadOnly = true)]
		public string QuotedBusinessPhoneNumber
		{
			get { return GetColumnString("QuotedBusinessPhoneNumber"); }
			set { SetColumnValueDirect("QuotedBusinessPhoneNumber", value); }
		}

		[DatabaseColumn("AwardeeDBEType", SqlDbType.Int, 4, IsReadOnly = true)]
		public int AwardeeDBEType
		{
			get { return GetColumnInt("AwardeeDBEType"); }
			set { SetColumnValueDirect("AwardeeDBEType", value); }
		}

		/// <summary>
		/// UserTag1UID to UserTag25UID each hold a UID resolved through UserTagFactory.
		/// </summary>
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

		[DatabaseColumn("UserTag4UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag4UID
		{
			get { return GetColumnGuid("UserTag4UID"); }
			set { SetColumnValueDirect("UserTag4UID", value); }
		}

		[DatabaseColumn("UserTag5UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag5UID
		{
			get { return GetColumnGuid("UserTag5UID"); }
			set { SetColumnValueDirect("UserTag5UID", value); }
		}

		[DatabaseColumn("UserTag6UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag6UID
		{
			get { return GetColumnGuid("UserTag6UID"); }
			set { SetColumnValueDirect("UserTag6UID", value); }
		}

		[DatabaseColumn("UserTag7UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag7UID
		{
			get { return GetColumnGuid("UserTag7UID"); }
			set { SetColumnValueDirect("UserTag7UID", value); }
		}

		[DatabaseColumn("UserTag8UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag8UID
		{
			get { return GetColumnGuid("UserTag8UID"); }
			set { SetColumnValueDirect("UserTag8UID", value); }
		}

		[DatabaseColumn("UserTag9UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag9UID
		{
			get { return GetColumnGuid("UserTag9UID"); }
			set { SetColumnValueDirect("UserTag9UID", value); }
		}

		[DatabaseColumn("UserTag10UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag10UID
		{
			get { return GetColumnGuid("UserTag10UID"); }
			set { SetColumnValueDirect("UserTag10UID", value); }
		}

		[DatabaseColumn("UserTag11UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag11UID
		{
			get { return GetColumnGuid("UserTag11UID"); }
			set { SetColumnValueDirect("UserTag11UID", value); }
		}

		[DatabaseColumn("UserTag12UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag12UID
		{
			get { return GetColumnGuid("UserTag12UID"); }
			set { SetColumnValueDirect("UserTag12UID", value); }
		}

		[DatabaseColumn("UserTag13UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag13UID
		{
			get { return GetColumnGuid("UserTag13UID"); }
			set { SetColumnValueDirect("UserTag13UID", value); }
		}

		[DatabaseColumn("UserTag14UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag14UID
		{
			get { return GetColumnGuid("UserTag14UID"); }
			set { SetColumnValueDirect("UserTag14UID", value); }
		}

		[DatabaseColumn("UserTag15UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag15UID
		{
			get { return GetColumnGuid("UserTag15UID"); }
			set { SetColumnValueDirect("UserTag15UID", value); }
		}

		[DatabaseColumn("UserTag16UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag16UID
		{
			get { return GetColumnGuid("UserTag16UID"); }
			set { SetColumnValueDirect("UserTag16UID", value); }
		}

		[DatabaseColumn("UserTag17UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag17UID
		{
			get { return GetColumnGuid("UserTag17UID"); }
			set { SetColumnValueDirect("UserTag17UID", value); }
		}

		[DatabaseColumn("UserTag18UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag18UID
		{
			get { return GetColumnGuid("UserTag18UID"); }
			set { SetColumnValueDirect("UserTag18UID", value); }
		}

		[DatabaseColumn("UserTag19UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag19UID
		{
			get { return GetColumnGuid("UserTag19UID"); }
			set { SetColumnValueDirect("UserTag19UID", value); }
		}

		[DatabaseColumn("UserTag20UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag20UID
		{
			get { return GetColumnGuid("UserTag20UID"); }
			set { SetColumnValueDirect("UserTag20UID", value); }
		}

		[DatabaseColumn("UserTag21UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag21UID
		{
			get { return GetColumnGuid("UserTag21UID"); }
			set { SetColumnValueDirect("UserTag21UID", value); }
		}

		[DatabaseColumn("UserTag22UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag22UID
		{
			get { return GetColumnGuid("UserTag22UID"); }
			set { SetColumnValueDirect("UserTag22UID", value); }
		}

		[DatabaseColumn("UserTag23UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag23UID
		{
			get { return GetColumnGuid("UserTag23UID"); }
			set { SetColumnValueDirect("UserTag23UID", value); }
		}

		[DatabaseColumn("UserTag24UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag24UID
		{
			get { return GetColumnGuid("UserTag24UID"); }
			set { SetColumnValueDirect("UserTag24UID", value); }
		}

		[DatabaseColumn("UserTag25UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag25UID
		{
			get { return GetColumnGuid("UserTag25UID"); }
			set { SetColumnValueDirect("UserTag25UID", value); }
		}

		[DatabaseColumn("UserDefined1", SqlDbType.NVarChar, 255)]
		public string UserDefined1
		{
			get { return GetColumnString("UserDefined1"); }
			set { SetColumnValueDirect("UserDefined1", value); }
		}

		[DatabaseColumn("UserDefined2", SqlDbType.NVarChar, 255)]
		public string UserDefined2
		{
			get { return GetColumnString("UserDefined2"); }
			set { SetColumnValueDirect("UserDefined2", value); }
		}

		[DatabaseColumn("UserDefined3", SqlDbType.NVarChar, 255)]
		public string UserDefined3
		{
			get { return GetColumnString("UserDefined3"); }
			set { SetColumnValueDirect("UserDefined3", value); }
		}

		[DatabaseColumn("UserDefined4", SqlDbType.NVarChar, 255)]
		public string UserDefined4
		{
			get { return GetColumnString("UserDefined4"); }
			set { SetColumnValueDirect("UserDefined4", value); }
		}

		[DatabaseColumn("UserDefined5", SqlDbType.NVarChar, 255)]
		public string UserDefined5
		{
			get { return GetColumnString("UserDefined5"); }
			set { SetColumnValueDirect("UserDefined5", value); }
		}

		[DatabaseColumn("UserDefined6", SqlDbType.NVarChar, 255)]
		public string UserDefined6
		{
			get { return GetColumnString("UserDefined6"); }
			set { SetColumnValueDirect("UserDefined6", value); }
		}

		[DatabaseColumn("UserDefined7", SqlDbType.NVarChar, 255)]
		public string UserDefined7
		{
			get { return GetColumnString("UserDefined7"); }
			set { SetColumnValueDirect("UserDefined7", value); }
		}

		[DatabaseColumn("UserDefined8", SqlDbType.NVarChar, 255)]
		public string UserDefined8
		{
			get { return GetColumnString("UserDefined8"); }
			set { SetColumnValueDirect("UserDefined8", value); }
		}

		[DatabaseColumn("UserDefined9", SqlDbType.NVarChar, 255)]
		public string UserDefined9
		{
			get { return GetColumnString("UserDefined9"); }
			set { SetColumnValueDirect("UserDefined9", value); }
		}

		[DatabaseColumn("UserDefined10", SqlDbType.NVarChar, 255)]
		public string UserDefined10
		{
			get { return GetColumnString("UserDefined10"); }
			set { SetColumnValueDirect("UserDefined10", value); }
		}

		[DatabaseColumn("UserDefined11", SqlDbType.NVarChar, 255)]
		public string UserDefined11
		{
			get { return GetColumnString("UserDefined11"); }
			set { SetColumnValueDirect("UserDefined11", value); }
		}

		[DatabaseColumn("UserDefined12", SqlDbType.NVarChar, 255)]
		public string UserDefined12
		{
			get { return GetColumnString("UserDefined12"); }
			set { SetColumnValueDirect("UserDefined12", value); }
		}

		[DatabaseColumn("UserDefined13", SqlDbType.NVarChar, 255)]
		public string UserDefined13
		{
			get { return GetColumnString("UserDefined13"); }
			set { SetColumnValueDirect("UserDefined13", value); }
		}

		[DatabaseColumn("UserDefined14", SqlDbType.NVarChar, 255)]
		public string UserDefined14
		{
			get { return GetColumnString("UserDefined14"); }
			set { SetColumnValueDirect("UserDefined14", value); }
		}

		[DatabaseColumn("UserDefined15", SqlDbType.NVarChar, 255)]
		public string UserDefined15
		{
			get { return GetColumnString("UserDefined15"); }
			set { SetColumnValueDirect("UserDefined15", value); }
		}

		[DatabaseColumn("UnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", IsUnitOfMeasureColumn = true, HumanReadableIndex = 3)]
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

		/// <summary>
		/// Award replaces this only when it is given a non-empty currency.
		/// </summary>
		[DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsCurrencyColumn = true)]
		public override Guid CurrencyUID
		{
			get { return GetColumnGuid("CurrencyUID"); }
			set { SetColumnValueDirect("CurrencyUID", value); }
		}

		[DatabaseColumn("CostSourceUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.CostSourceFactory")]
		public Guid CostSourceUID
		{
			get { return GetColumnGuid("CostSourceUID"); }
			set { SetColumnValueDirect("CostSourceUID", value); }
		}

		/// <summary>Where the unit cost comes from; the detail when none is set.</summary>
		public CostSource CostSource
		{
			get
			{
				CostSourceFactory factory = CostSourceFactory.GetFactory();
				// The ?? applies only when the lookup by CostSourceUID gives null; the job's
				// detail cost source is then used.
				return (CostSource)factory.GetBusinessObject(mJob, CostSourceUID) ?? factory.GetDetailCostSource(mJob);
			}
			set
			{
				// Setting null stores Guid.Empty, and the getter then falls back to the detail
				// cost source if no object has that UID.
				CostSourceUID = value == null ? Guid.Empty : value.UID;
				// Null or a quote source leaves AwardeeUID as it is, so clearing the source with
				// null keeps an award.
				if (value != null && !value.IsQuote)
				{
					// Leaving the quote as cost source ends the award.
					SetColumnValueDirect("AwardeeUID", Guid.Empty);
				}
			}
		}

		/// <summary>The unit cost as its cost source gives it.</summary>
		[DatabaseColumn("UnitCost", SqlDbType.Float, 8, IsDatabaseColumn = false, IsReadOnly = true, HumanReadableIndex = 5)]
		public UnitQuantity UnitCost
		{
			// Not stored: each read resolves CostSource through the factory, then picks the
			// matching stored column.
			get { return new UnitQuantity(this, GetUnitCostValue(CostSource)); }
		}

		[DatabaseColumn("TotalCost", SqlDbType.Float, 8, IsDatabaseColumn = false, IsReadOnly = true, HumanReadableIndex = 6)]
		public double TotalCost
		{
			// Stored unit cost times stored quantity, before GetGoodValue: 12.5 × 40 = 500.
			get { return GetGoodValue(UnitCost.StoredValue * Quantity.StoredValue); }
		}

		/// <summary>
		/// Detail is tested before plug, so a source marked as both uses the detail unit cost. Any
		/// other source, a quote included, gives QuotedTotal.
		/// </summary>
		public double GetUnitCostValue(CostSource costSource)
		{
			if (costSource == null || costSource.IsDetail)
			{
				return DetailUnitCost.StoredValue;
			}
			return costSource.IsPlug ? PlugUnitCost.StoredValue : QuotedTotal.StoredValue;
		}

		/// <summary>
		/// Subclasses may name another column; the default is the Quantity column here.
		/// </summary>
		public virtual string QuantityColumnName
		{
			get { return "Quantity"; }
		}

		[DatabaseColumn("IsQuoteable", SqlDbType.Bit, 1, IsDatabaseColumn = false, IsReadOnly = true)]
		public virtual bool IsQuoteable
		{
			// Needs both a quote group and no suspension: a group with IsSuspendedInQuotes set
			// gives false.
			get { return QuoteGroupUID != Guid.Empty && !IsSuspendedInQuotes; }
		}

		public bool IsAwarded
		{
			get { return AwardeeUID != Guid.Empty; }
		}

		/// <summary>Whether any quote has an item for it.</summary>
		public bool HasQuotes
		{
			get { return QuotableObjectUtils.HasQuotes(this); }
		}

		/// <summary>
		/// The locked test comes first, so a locked object that also cannot be quoted reports only
		/// the lock. The reason stays null when true is returned.
		/// </summary>
		public virtual bool IsAwardable(out string reason)
		{
			reason = null;
			if (IsLocked)
			{
				// The second placeholder takes ToString, the code and description.
				reason = string.Format("{0} '{1}' is locked.", ReadableName, this);
				return false;
			}
			if (!IsQuoteable)
			{
				reason = string.Format("{0} '{1}' cannot be quoted.", ReadableName, this);
				return false;
			}
			return true;
		}

		/// <summary>
		/// No check is made here; the locked and quoteable rules live in IsAwardable.
		/// </summary>
		public void Award(IQuoteItem quoteItem, Guid currencyUid)
		{
			// Writes CostSourceUID directly, so the CostSource setter and its award clearing do
			// not run.
			CostSourceUID = CostSourceFactory.GetFactory().GetQuoteCostSource(mJob).UID;
			SetColumnValueDirect("AwardeeUID", quoteItem.QuoteUID);
			SetColumnValueDirect("QuotedTotal", quoteItem.LoadedUnitCost);
			// Guid.Empty keeps the current currency.
			if (currencyUid != Guid.Empty)
			{
				CurrencyUID = currencyUid;
			}
		}

		/// <summary>
		/// The displayed value equals the stored one; no conversion is applied.
		/// </summary>
		public double GetDisplayedTotalCostValue(double storedValue)
		{
			return storedValue;
		}

		/// <summary>
		/// The displayed value equals the stored one; no conversion is applied.
		/// </summary>
		public double GetDisplayedUnitCostValue(double storedValue)
		{
			return storedValue;
		}

		public double GetDisplayedUnitCostValue(UnitQuantity unitCost)
		{
			// A null unit cost shows as 0.
			return unitCost == null ? 0 : unitCost.DisplayValue;
		}

		public UnitOfMeasure UnitOfMeasure
		{
			get { return UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, UnitOfMeasureUID); }
		}

		public double DisplayedQuantity
		{
			get { return Quantity.DisplayValue; }
		}

		public double DisplayedPlugUnitCost
		{
			get { return PlugUnitCost.DisplayValue; }
		}

		public double DisplayedDetailUnitCost
		{
			get { return DetailUnitCost.DisplayValue; }
		}

		public override string ToString()
		{
			// Code and description joined by a space, as "C-10 Paving"; only the description when
			// the code is null or empty.
			return string.IsNullOrEmpty(Code) ? Description : Code + " " + Description;
		}
	}
}
