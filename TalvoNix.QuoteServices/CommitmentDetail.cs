/*
 * Holds one line of a commitment: a link to a quote item and to a cost item or resource, the
 * committed cost, quantity and percent, the as-built and forecast costs, and audit dates. Most
 * display columns are computed on read from the related cost item, resource or quote item. Each of
 * these is fetched from its factory when first read and cached until its UID column changes.
 * Setting any one of the three commitment values recomputes the other two from TotalPrice and
 * QuoteQuantity, and records which value drove the change in CommitMethodId. Variance columns
 * compare CommittedCost with AsBuiltCost or ForecastCost, and quote-only or resource-irrelevant
 * columns are blanked for display by two name lists.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;

#endregion


namespace TalvoNix.QuoteServices
    {
    public class CommitmentDetail : BusinessObject
        {
        /// <summary>
        /// Caches for the objects named by the UID columns; read them only through their
        /// properties, which reload whenever CheckObject finds the cached object no longer matches
        /// its UID column.
        /// </summary>
        private Commitment mCommitment;
        private QuoteItem mQuoteItem;
        private CostItem mCostItem;
        private Resource mResource;

        /// <summary>
        /// Sets no commitment link here; CommitmentUID is left to be assigned afterwards.
        /// </summary>
        protected internal CommitmentDetail() : base()
            {
            }

        /// <summary>
        /// Only the commitment's UID is stored, so the Commitment property fetches the object from
        /// its factory on first read.
        /// </summary>
        protected internal CommitmentDetail(Job job, Commitment commitment, CommitmentDetailFactory factory)
            : base(job, factory)
            {
            CommitmentUID = commitment.UID;
            }

        /// <summary>
        /// Builds a detail from existing column values; none of the related objects is loaded until
        /// its property is read.
        /// </summary>
        protected internal CommitmentDetail(Job job, object[] columnValues, CommitmentDetailFactory factory)
            : base(job, columnValues, factory)
            {
            }

        public override Type GetRecordDialogType()
            {
            // Returning null supplies no record dialog type for this object.
            return null;
            }

        /// <summary>
        /// Returning null blanks a column rather than showing a computed fallback such as zero or
        /// false. Columns in mHideForNonQuote are blanked when the row has no quote item, and those
        /// in mHideForResource when it resolves to a resource. Everything else goes through the
        /// base lookup.
        /// </summary>
        protected override object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
            {
            // hide by item
            if (QuoteItem == null && Array.IndexOf(mHideForNonQuote, columnName) >= 0)
                return null;

            // hide by item type
            if (Resource != null && Array.IndexOf(mHideForResource, columnName) >= 0)
                return null;

            return base.GetDisplayColumnValueEx(info, columnName);
            }


        #region Primary Key Columns

        /// <summary>
        /// Main relation to the parent commitment; the setter passes the value through ConvertGuid
        /// before storing it.
        /// </summary>
        [DatabaseColumn("CommitmentUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.QuoteServices.CommitmentFactory", IsMainRelation = true)]
        public Guid CommitmentUID
            {
            get { return GetColumnGuid("CommitmentUID"); }
            set { SetColumnValueDirect("CommitmentUID", ConvertGuid(value)); }
            }

        /// <summary>
        /// Used by the editability checks below, so it is loaded on demand from CommitmentFactory
        /// when they run.
        /// </summary>
        public Commitment Commitment
            {
            get
                {
                // Reloads only when the cache and CommitmentUID disagree; with an empty UID and
                // nothing cached, no lookup happens and null is returned.
                if (!CheckObject(mCommitment, CommitmentUID))
                    mCommitment = CommitmentFactory.GetFactory().GetCommitment(mJob, CommitmentUID);

                return mCommitment;
                }
            }

        #endregion


        #region Description Columns

        /// <summary>
        /// Declared not-null, yet SetQuoteItem writes Guid.Empty here when given null.
        /// </summary>
        [DatabaseColumn("QuoteItemUID", SqlDbType.UniqueIdentifier, 16, IsNullAllowed = false, IsOwner = true)]
        public Guid QuoteItemUID
            {
            get { return GetColumnGuid("QuoteItemUID"); }
            set { SetColumnValueDirect("QuoteItemUID", value); }
            }

        public QuoteItem QuoteItem
            {
            get
                {
                // The quote item UID alone does not say which kind of quote item it names, so the
                // factory is chosen by whether the row resolves to a cost item (checked first) or
                // a resource. With neither, the cache is set to null.
                if (!CheckObject(mQuoteItem, QuoteItemUID))
                    {
                    if (CostItem != null)
                        mQuoteItem = QuoteCostItemFactory.GetFactory().GetQuoteCostItem(mJob, QuoteItemUID);
                    else if (Resource != null)
                        mQuoteItem = QuoteResourceItemFactory.GetFactory().GetQuoteResourceItem(mJob, QuoteItemUID);
                    else
                        mQuoteItem = null;
                    }

                return mQuoteItem;
                }
            }

        /// <summary>
        /// Sets all three link columns together so they stay consistent. ItemUID goes into
        /// CostItemUID or ResourceUID by the quote item's type and the other is cleared; null
        /// clears all three. Because the QuoteItem getter picks its factory from CostItem and
        /// Resource, a quote item of neither subtype leaves both cleared and QuoteItem then reads
        /// as null. The cached objects reload on next read because their UIDs no longer match.
        /// </summary>
        public void SetQuoteItem(QuoteItem quoteItem)
            {
            QuoteItemUID = quoteItem != null ? quoteItem.UID : Guid.Empty;
            CostItemUID = quoteItem is QuoteCostItem ? quoteItem.ItemUID : Guid.Empty;
            ResourceUID = quoteItem is QuoteResourceItem ? quoteItem.ItemUID : Guid.Empty;
            }

        /// <summary>
        /// Computed sort key, not stored: the cost item's HiddenSort, else the resource Code, else
        /// an empty string.
        /// </summary>
        [DatabaseColumn("HiddenSort", SqlDbType.NVarChar, 100, IsDatabaseColumn = false)]
        public string HiddenSort
            {
            get
                {
                if (CostItem != null)
                    return CostItem.HiddenSort;

                if (Resource != null)
                    return Resource.Code;

                return string.Empty;
                }
            }

        [DatabaseColumn("QuoteUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 1, IsDatabaseColumn = false,
            IsReadOnly = true, Fixed = FixedColumn.Always, FactoryName = "TalvoNix.QuoteServices.QuoteFactory", IsOwner = true)]
        public Guid QuoteUID
            {
            // Not stored; taken from the quote item, or Guid.Empty when there is none.
            get { return QuoteItem == null ? Guid.Empty : QuoteItem.QuoteUID; }
            }

        [DatabaseColumn("CostItemUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 2, IsReadOnly = true,
            Fixed = FixedColumn.Always, FactoryName = "TalvoNix.CostItemServices.CostItemFactory", PickRegisterImageName = "CBS.svg", IsOwner = true)]
        public Guid CostItemUID
            {
            get { return GetColumnGuid("CostItemUID"); }
            set { SetColumnValueDirect("CostItemUID", value); }
            }

        public CostItem CostItem
            {
            get
                {
                // Same lazy rule as Commitment: an empty CostItemUID yields null without a factory
                // call.
                if (!CheckObject(mCostItem, CostItemUID))
                    mCostItem = CostItemFactory.GetFactory().GetCostItem(mJob, CostItemUID);

                return mCostItem;
                }
            }

        [DatabaseColumn("ResourceUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 2.5f, IsReadOnly = true,
            Fixed = FixedColumn.Always, FactoryName = "TalvoNix.ResourceServices.ResourceFactory", PickRegisterImageName = "Resources.svg", IsOwner = true)]
        public Guid ResourceUID
            {
            get { return GetColumnGuid("ResourceUID"); }
            set { SetColumnValueDirect("ResourceUID", value); }
            }

        /// <summary>
        /// Resolved like CostItem; when both UIDs are set, the derived columns in this class give
        /// the cost item priority.
        /// </summary>
        public Resource Resource
            {
            get
                {
                if (!CheckObject(mResource, ResourceUID))
                    mResource = ResourceFactory.GetFactory().GetResource(mJob, ResourceUID);

                return mResource;
                }
            }

        public IQuoteable Quoteable
            {
            // Prefers the cost item over the resource; the cast to IQuoteable gives the ??
            // operator a common type. The result is null when neither is linked, which UnitPrice
            // and the user tag getters check.
            get { return (IQuoteable)CostItem ?? Resource; }
            }

        [DatabaseColumn("Identifier", SqlDbType.NVarChar, 2000, HumanReadableIndex = 4, IsDatabaseColumn = false,
            IsReadOnly = true, Fixed = FixedColumn.Always, UseMemoEditor = false)]
        public string Identifier
            {
            // Only cost-type quote items carry an identifier; resource rows and rows without a
            // quote item give null.
            get { return QuoteItem is QuoteCostItem ? ((QuoteCostItem)QuoteItem).Identifier : null; }
            }

        [DatabaseColumn("QuoteGroupUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 10, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.JobServices.QuoteGroupTagFactory")]
        public Guid QuoteGroupUID
            {
            get { return QuoteItem == null ? Guid.Empty : QuoteItem.QuoteGroupUID; }
            }

        [DatabaseColumn("Code", SqlDbType.NVarChar, 100, HumanReadableIndex = 11, IsDatabaseColumn = false,
            IsReadOnly = true)]
        public string Code
            {
            // Null-conditional access leaves Code and PhaseCode null on resource rows and unlinked
            // rows.
            get { return CostItem?.Code; }
            }
        [DatabaseColumn("PhaseCode", SqlDbType.NVarChar, 50, HumanReadableIndex = 11.5f, IsDatabaseColumn = false,
            IsReadOnly = true)]
        public string PhaseCode
            {
            get { return CostItem?.PhaseCode; }
            }

        [DatabaseColumn("Description", SqlDbType.NVarChar, 5000, HumanReadableIndex = 3, IsDatabaseColumn = false,
            IsReadOnly = true, Fixed = FixedColumn.Always, UseMemoEditor = false)]
        public string Description
            {
            get
                {
                // Cost item first, then resource, else an empty string; the same precedence is
                // used by the quantity, unit and currency columns below.
                if (CostItem != null)
                    return CostItem.Description;

                if (Resource != null)
                    return Resource.Description;

                return string.Empty;
                }
            }

        [DatabaseColumn("NoSplit", SqlDbType.Bit, 1, HumanReadableIndex = 20, IsDatabaseColumn = false,
            IsReadOnly = true)]
        public bool NoSplit
            {
            // The quote-dependent flags and figures fall back to false or zero without a quote
            // item; GetDisplayColumnValueEx also blanks these columns in that case.
            get { return QuoteItem == null ? false : QuoteItem.NoSplit; }
            }

        [DatabaseColumn("Awarded", SqlDbType.Bit, 1, HumanReadableIndex = 22, IsDatabaseColumn = false, IsReadOnly = true)]
        public bool Awarded
            {
            get { return QuoteItem == null ? false : QuoteItem.Awarded; }
            }

        [DatabaseColumn("Free", SqlDbType.Bit, 1, HumanReadableIndex = 24, IsDatabaseColumn = false, IsReadOnly = true)]
        public bool Free
            {
            get { return QuoteItem == null ? false : QuoteItem.Free; }
            }

        [DatabaseColumn("DaysDuration", SqlDbType.Int, 4, HumanReadableIndex = 26, IsDatabaseColumn = false,
            IsReadOnly = true, DecimalPrecision = (DecimalPrecision)DecimalPrecisionInt.Default, FieldFormat = FieldFormat.Format3)]
        public int DaysDuration
            {
            get { return QuoteItem == null ? 0 : QuoteItem.DaysDuration; }
            }

        [DatabaseColumn("TaxRate", SqlDbType.Float, 8, HumanReadableIndex = 30, IsDatabaseColumn = false, IsReadOnly = true,
            DecimalPrecision = DecimalPrecision.Format3, FieldFormat = FieldFormat.Format2)]
        public double TaxRate
            {
            get { return QuoteItem == null ? 0 : QuoteItem.TaxRate; }
            }

        [DatabaseColumn("DefaultTaxRate", SqlDbType.Float, 8, HumanReadableIndex = 32, IsDatabaseColumn = false, IsReadOnly = true,
            DecimalPrecision = DecimalPrecision.Format3, FieldFormat = FieldFormat.Format2)]
        public double DefaultTaxRate
            {
            get { return QuoteItem == null ? 0 : QuoteItem.DefaultTaxRate; }
            }

        #endregion


        #region Cost related stuff

        [DatabaseColumn("QuoteQuantity", SqlDbType.Float, 8, HumanReadableIndex = 5, IsDatabaseColumn = false,
            IsReadOnly = true, Fixed = FixedColumn.Always, DecimalPrecision = DecimalPrecision.Format2)]
        [ViewDependentColumn("QuoteQuantity", ViewDependency.QuantityView)]
        public Quantity QuoteQuantity
            {
            get
                {
                // The quantity quoted against: take-off quantity for a cost item, utilization
                // count for a resource, else the shared zero quantity. It is the base for
                // UnitPrice, TotalPrice and the commitment ratios.
                if (CostItem != null)
                    return CostItem.TakeOffQuantity;
                if (Resource != null)
                    return Resource.UtilizationCount;
                return ZeroQuantityObject;
                }
            }

        [DatabaseColumn("UnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 6, IsDatabaseColumn = false,
            IsReadOnly = true, Fixed = FixedColumn.Always, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", IsUnitOfMeasureColumn = true)]
        public override Guid UnitOfMeasureUID
            {
            get
                {
                // Read from the linked item, cost item first, else Guid.Empty.
                if (CostItem != null)
                    return CostItem.UnitOfMeasureUID;
                if (Resource != null)
                    return Resource.UnitOfMeasureUID;
                return Guid.Empty;
                }
            set
                {
                base.UnitOfMeasureUID = value;
                }
            }

        [DatabaseColumn("AlternateUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
        public override Guid AlternateUnitOfMeasureUID
            {
            get
                {
                if (CostItem != null)
                    return CostItem.AlternateUnitOfMeasureUID;
                if (Resource != null)
                    return Resource.AlternateUnitOfMeasureUID;
                return Guid.Empty;
                }
            set
                {
                base.AlternateUnitOfMeasureUID = value;
                }
            }

        [DatabaseColumn("UnitPrice", SqlDbType.Float, 8, HumanReadableIndex = 7, IsDatabaseColumn = false, IsReadOnly = true,
            Fixed = FixedColumn.Always, DecimalPrecision = DecimalPrecision.Format1, FieldFormat = FieldFormat.Format1)]
        [ViewDependentColumn("UnitPrice", ViewDependency.PriceView, IsUnitValue = true)]
        public UnitQuantity UnitPrice
            {
            // Picks the price in order. Without a quote item it is zero. Once the quote item is
            // awarded and an item is linked, it is that item's QuotedTotal. For a package, the
            // loaded total cost is spread over QuoteQuantity: 1000 over a quantity of 4 gives 250,
            // and a zero quantity gives zero instead of dividing. Otherwise it is the quote item's
            // loaded unit cost.
            get
                {
                if (QuoteItem == null)
                    return ZeroUnitQuantityObject;

                if (Quoteable != null && Awarded)
                    return Quoteable.QuotedTotal;

                if (QuoteItem.IsPackage)
                    return IsZero(QuoteQuantity) ? ZeroUnitQuantityObject : QuoteItem.LoadedTotalCost / QuoteQuantity;

                return QuoteItem.LoadedUnitCost;
                }
            }

        [DatabaseColumn("TotalPrice", SqlDbType.Float, 8, HumanReadableIndex = 8, IsDatabaseColumn = false, IsReadOnly = true,
            Fixed = FixedColumn.Always, DecimalPrecision = DecimalPrecision.Format0, FieldFormat = FieldFormat.Format1)]
        [ViewDependentColumn("TotalPrice", ViewDependency.SummationView)]
        public double TotalPrice
            {
            // Unit price times QuoteQuantity, so 250 × 4 gives 1000. It is read live, while the
            // stored commitment values are only recalculated from it when one of the three
            // commitment setters runs.
            get { return UnitPrice * QuoteQuantity; }
            }

        [DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 62, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsCurrencyColumn = true)]
        public override Guid CurrencyUID
            {
            get
                {
                if (CostItem != null)
                    return CostItem.CurrencyUID;
                if (Resource != null)
                    return Resource.CurrencyUID;
                return Guid.Empty;
                }
            }

        /// <summary>
        /// The ten user tag columns all come from the linked cost item or resource through
        /// Quoteable, and are Guid.Empty when neither is linked.
        /// </summary>
        [DatabaseColumn("UserTag1UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 140, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag1UID
            {
            get { return Quoteable == null ? Guid.Empty : Quoteable.UserTag1UID; }
            }

        [DatabaseColumn("UserTag2UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 141, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag2UID
            {
            get { return Quoteable == null ? Guid.Empty : Quoteable.UserTag2UID; }
            }

        [DatabaseColumn("UserTag3UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 142, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag3UID
            {
            get { return Quoteable == null ? Guid.Empty : Quoteable.UserTag3UID; }
            }

        [DatabaseColumn("UserTag4UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 143, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag4UID
            {
            get { return Quoteable == null ? Guid.Empty : Quoteable.UserTag4UID; }
            }

        [DatabaseColumn("UserTag5UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 144, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag5UID
            {
            get { return Quoteable == null ? Guid.Empty : Quoteable.UserTag5UID; }
            }

        [DatabaseColumn("UserTag6UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 145, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag6UID
            {
            get { return Quoteable == null ? Guid.Empty : Quoteable.UserTag6UID; }
            }

        [DatabaseColumn("UserTag7UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 146, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag7UID
            {
            get { return Quoteable == null ? Guid.Empty : Quoteable.UserTag7UID; }
            }

        [DatabaseColumn("UserTag8UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 147, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag8UID
            {
            get { return Quoteable == null ? Guid.Empty : Quoteable.UserTag8UID; }
            }

        [DatabaseColumn("UserTag9UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 148, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag9UID
            {
            get { return Quoteable == null ? Guid.Empty : Quoteable.UserTag9UID; }
            }

        [DatabaseColumn("UserTag10UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 149, IsDatabaseColumn = false,
            IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag10UID
            {
            get { return Quoteable == null ? Guid.Empty : Quoteable.UserTag10UID; }
            }

        [DatabaseColumn("Note", SqlDbType.NVarChar, 200, HumanReadableIndex = 130, IsDatabaseColumn = false,
            IsReadOnly = true)]
        public string Note
            {
            // Read from the quote item, or null when there is none.
            get { return QuoteItem == null ? null : QuoteItem.Note; }
            set { SetColumnValueDirect("Note", value); }
            }

        #region Commitment

        [DatabaseColumn("CommittedCost", SqlDbType.Float, 8, HumanReadableIndex = 5.1f, EnablingProperty = "CommitCostIsEditable",
            DecimalPrecision = DecimalPrecision.Format0, FieldFormat = FieldFormat.Format1)]
        [ViewDependentColumn("CommittedCost", ViewDependency.SummationView)]
        public double CommittedCost
            {
            get { return GetColumnDouble("CommittedCost"); }
            set
                {
                // The value must be stored before UpdateCommitValues runs, because that method
                // reads CommittedCost back from the column.
                SetColumnValueDirect("CommittedCost", value);
                UpdateCommitValues(CommitMethod.ByCost);
                }
            }

        [DatabaseColumn("CommittedQuantity", SqlDbType.Float, 8, HumanReadableIndex = 5.2f, EnablingProperty = "CommitQuantityIsEditable",
            DecimalPrecision = DecimalPrecision.Format2, FieldFormat = FieldFormat.Format0)]
        [ViewDependentColumn("CommittedQuantity", ViewDependency.QuantityView)]
        public Quantity CommittedQuantity
            {
            get { return GetColumnQuantity("CommittedQuantity"); }
            set
                {
                // Same ordering as CommittedCost: store first, then derive cost and percent from
                // the stored quantity.
                SetColumnValueDirect("CommittedQuantity", value);
                UpdateCommitValues(CommitMethod.ByQuantity);
                }
            }

        [DatabaseColumn("CommittedPercent", SqlDbType.Float, 8, HumanReadableIndex = 5.4f, EnablingProperty = "CommitPercentIsEditable",
            DecimalPrecision = DecimalPrecision.Format3, FieldFormat = FieldFormat.Format2)]
        public double CommittedPercent
            {
            get { return GetColumnDouble("CommittedPercent"); }
            set
                {
                SetColumnValueDirect("CommittedPercent", value);
                UpdateCommitValues(CommitMethod.ByPercent);
                }
            }

        /// <summary>
        /// Holds the integer of the CommitMethod member that last drove the commitment values;
        /// UpdateCommitValues writes it.
        /// </summary>
        [DatabaseColumn("CommitMethodId", SqlDbType.Int, 4, IsEnumeration = true)]
        public int CommitMethodId
            {
            get { return GetColumnInt("CommitMethodId"); }
            set { SetColumnValueDirect("CommitMethodId", value); }
            }

        [DatabaseColumn("CommitMethodText", SqlDbType.NVarChar, 20, IsDatabaseColumn = false,
            IsReadOnly = true, HumanReadableIndex = 5.6f, EnablingProperty = "CommitMethodIsEditable", IsLocalized = true,
            UsePredefinedValues = true)]
        public string CommitMethodText
            {
            // Enum.GetName returns null for an id that matches no CommitMethod member.
            get { return Enum.GetName(typeof(CommitMethod), CommitMethodId); }
            }

        /// <summary>
        /// Commitment values can be edited only while the parent commitment is not committed.
        /// Percent also needs a quote item, since without one UnitPrice is zero and the column is
        /// hidden. The method text is never editable.
        /// </summary>
        public bool CommitCostIsEditable
            {
            get { return !Commitment.IsCommitted; }
            }
        public bool CommitQuantityIsEditable
            {
            get { return !Commitment.IsCommitted; }
            }
        public bool CommitPercentIsEditable
            {
            get { return !Commitment.IsCommitted && QuoteItem != null; }
            }
        public bool CommitMethodIsEditable
            {
            get { return false; }
            }

        /// <summary>
        /// Keeps cost, quantity and percent consistent after one of them is entered. Sibling
        /// columns are written with SetColumnValueDirect rather than through their properties,
        /// because those setters call back into this method and would recurse. With TotalPrice 1000
        /// and QuoteQuantity 4: ByCost 250 gives a fraction of 0.25, so percent 25 and quantity 1.
        /// ByQuantity 2 gives 0.5, so percent 50 and cost 500. ByPercent 10 gives cost 100 and
        /// quantity 0.4.
        /// </summary>
        private void UpdateCommitValues(CommitMethod method)
            {
            if (method == CommitMethod.ByCost)
                {
                // A zero total makes the fraction zero instead of dividing by zero, so percent and
                // quantity both become zero.
                double percent = TotalPrice == 0 ? 0 : CommittedCost / TotalPrice;

                SetColumnValueDirect("CommittedPercent", 100 * percent);
                SetColumnValueDirect("CommittedQuantity", QuoteQuantity * percent);
                }
            else if (method == CommitMethod.ByQuantity)
                {
                // Guards on the quantity's raw Value; a zero quote quantity sets percent and cost
                // to zero.
                var allContractedQuantity = QuoteQuantity.Value == 0 ? 0 : CommittedQuantity / QuoteQuantity;

                SetColumnValueDirect("CommittedPercent", 100 * allContractedQuantity);
                SetColumnValueDirect("CommittedCost", TotalPrice * allContractedQuantity);
                }
            else if (method == CommitMethod.ByPercent)
                {
                // Percent is stored on a 0 to 100 scale, so it is divided by 100 before use.
                double percent = CommittedPercent / 100;

                SetColumnValueDirect("CommittedCost", TotalPrice * percent);
                SetColumnValueDirect("CommittedQuantity", QuoteQuantity * percent);
                }

            // Recorded after whichever branch ran; a method matching none of the branches changes
            // no values but is still recorded.
            CommitMethodId = (int)method;
            }

        #endregion

        #region Commitment Variances

        [DatabaseColumn("AsBuiltCost", SqlDbType.Float, 8, HumanReadableIndex = 301, IsReadOnly = true,
            DecimalPrecision = DecimalPrecision.Format0, FieldFormat = FieldFormat.Format1, IsDisplayedInLookUpEdit = false)]
        [ViewDependentColumn("AsBuiltCost", ViewDependency.SummationView)]
        public double AsBuiltCost
            {
            get { return GetColumnDouble("AsBuiltCost"); }
            set
                {
                // The variances have no setters, so their old values are captured before the
                // stored cost changes, and both are then reported as updated with old and new
                // values. Reading them after SetColumnValueDirect would lose the old values.
                var saveVariance = CommitmentVariance;
                var saveVariancePercent = CommitmentVariancePercent;

                SetColumnValueDirect("AsBuiltCost", value);

                OnBusinessObjectUpdated("CommitmentVariance", saveVariance, CommitmentVariance, false);
                OnBusinessObjectUpdated("CommitmentVariancePercent", saveVariancePercent, CommitmentVariancePercent, false);
                }
            }

        [DatabaseColumn("ForecastCost", SqlDbType.Float, 8, IsReadOnly = true,
            DecimalPrecision = DecimalPrecision.Format0, FieldFormat = FieldFormat.Format1, IsDisplayedInLookUpEdit = false)]
        [ViewDependentColumn("ForecastCost", ViewDependency.SummationView)]
        public double ForecastCost
            {
            get { return GetColumnDouble("ForecastCost"); }
            set
                {
                // Same pattern as AsBuiltCost, for the forecast variance pair.
                var saveVariance = CommitmentForecastVariance;
                var saveVariancePercent = CommitmentForecastVariancePercent;

                SetColumnValueDirect("ForecastCost", value);

                OnBusinessObjectUpdated("CommitmentForecastVariance", saveVariance, CommitmentForecastVariance, false);
                OnBusinessObjectUpdated("CommitmentForecastVariancePercent", saveVariancePercent, CommitmentForecastVariancePercent, false);
                }
            }

        [DatabaseColumn("CommitmentVariance", SqlDbType.Float, 8, HumanReadableIndex = 303, IsDatabaseColumn = false,
            IsReadOnly = true, DecimalPrecision = DecimalPrecision.Format0, FieldFormat = FieldFormat.Format1, IsDisplayedInLookUpEdit = false)]
        [ViewDependentColumn("CommitmentVariance", ViewDependency.SummationView)]
        public double CommitmentVariance
            {
            // Positive when committed cost exceeds the as-built cost; committed 1000 and as-built
            // 1100 give -100.
            get { return CommittedCost - AsBuiltCost; }
            }

        [DatabaseColumn("CommitmentVariancePercent", SqlDbType.Float, 8, HumanReadableIndex = 304, IsDatabaseColumn = false,
            IsReadOnly = true, DecimalPrecision = DecimalPrecision.Format3, FieldFormat = FieldFormat.Format0, IsDisplayedInLookUpEdit = false)]
        public double CommitmentVariancePercent
            {
            get
                {
                var contractValue = CommittedCost;

                // Relative to committed cost, so 1000 committed and 1100 as-built give -10; zero
                // committed cost yields zero rather than a division by zero.
                return contractValue == 0 ? 0 : 100 * (contractValue - AsBuiltCost) / contractValue;
                }
            }

        [DatabaseColumn("CommitmentForecastVariance", SqlDbType.Float, 8, HumanReadableIndex = 305, IsDatabaseColumn = false,
            IsReadOnly = true, DecimalPrecision = DecimalPrecision.Format0, FieldFormat = FieldFormat.Format1, IsDisplayedInLookUpEdit = false)]
        [ViewDependentColumn("CommitmentForecastVariance", ViewDependency.SummationView)]
        public virtual double CommitmentForecastVariance
            {
            get { return CommittedCost - ForecastCost; }
            }

        [DatabaseColumn("CommitmentForecastVariancePercent", SqlDbType.Float, 8, HumanReadableIndex = 306, IsDatabaseColumn = false,
            IsReadOnly = true, DecimalPrecision = DecimalPrecision.Format3, FieldFormat = FieldFormat.Format0, IsDisplayedInLookUpEdit = false)]
        public double CommitmentForecastVariancePercent
            {
            get
                {
                var contractValue = CommittedCost;

                // Same formula as CommitmentVariancePercent, with ForecastCost in place of
                // AsBuiltCost.
                return contractValue == 0 ? 0 : 100 * (contractValue - ForecastCost) / contractValue;
                }
            }

        #endregion

        #endregion


        #region Dates

        [DatabaseColumn("CreateDate", SqlDbType.DateTime, 8, HumanReadableIndex = 402, IsReadOnly = true,
            IsDateDefaultNow = true)]
        public DateTime CreateDate
            {
            get { return GetColumnDateTime("CreateDate"); }
            // Stored in UTC; ToUniversalTime treats a value of Local or Unspecified kind as local
            // time before converting it.
            set { SetColumnValueDirect("CreateDate", value.ToUniversalTime()); }
            }

        [DatabaseColumn("LastChanged", SqlDbType.DateTime, 8, HumanReadableIndex = 403, IsReadOnly = true, IsDateDefaultNow = true)]
        public DateTime LastChanged
            {
            get { return GetColumnDateTime("LastChanged"); }
            set { SetColumnValueDirect("LastChanged", value.ToUniversalTime()); }
            }

        [DatabaseColumn("LastChangedBy", SqlDbType.NVarChar, 50, HumanReadableIndex = 404, IsReadOnly = true)]
        public string LastChangedBy
            {
            get { return GetColumnString("LastChangedBy"); }
            set { SetColumnValueDirect("LastChangedBy", value); }
            }

        #endregion


        #region Helpers

        /// <summary>
        /// True when no reload is needed: either nothing is cached and the UID is empty, or the
        /// cached object's UID equals the column. A cache holding UID A with the column changed to
        /// B gives false, so the caller fetches again, even when the column is now empty.
        /// </summary>
        private bool CheckObject(BusinessObject bo, Guid uid)
            {
            return bo == null ? uid == Guid.Empty : bo.UID == uid;
            }

        /// <summary>
        /// Drops the cached commitment and quote item before the base disposal runs.
        /// </summary>
        protected override void Dispose()
            {
            mCommitment = null;
            mQuoteItem = null;

            base.Dispose();
            }

        #endregion


        #region Constants

        /// <summary>
        /// Column names blanked by GetDisplayColumnValueEx when there is no quote item; they must
        /// match the DatabaseColumn names exactly, because Array.IndexOf compares them by string
        /// equality.
        /// </summary>
        private static string[] mHideForNonQuote = new string[]
            {
            "NoSplit", "Awarded", "Free", "DaysDuration", "TaxRate", "DefaultTaxRate", "UnitPrice", "TotalPrice", "CommittedPercent"
            };

        /// <summary>
        /// Blanked for resource-linked rows: the forecast cost and all four variance columns.
        /// </summary>
        private static string[] mHideForResource = new string[]
            {"ForecastCost", "CommitmentVariance", "CommitmentVariancePercent", "CommitmentForecastVariance", "CommitmentForecastVariancePercent"};

        #endregion
        }
    }
