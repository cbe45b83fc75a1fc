/*
 * Represents one line of a quote. It is a row that ties a quoteable object (through ItemUID) to a
 * Quote (through QuoteUID), copies descriptive columns from the quoteable, and holds the quoted
 * quantity, unit price, adjustments, tax rate and package membership. Constructors call Init,
 * which copies tags and user-defined fields from the quoteable, gives new rows the next ItemOrder
 * and lets the derived class fill calculated defaults. Most setters write through
 * SetColumnValueDirect and, when the value changed, ask the owning quote to recalculate through
 * SetQuoteDirty, which does nothing until mIsInitialized is set. Recalculate derives extended
 * price, tax total, condition values and total price in a fixed order. CalculateLoadedUnitCost
 * spreads item, package, tax, bond and quote-condition amounts over the quoteable quantity, and
 * setters that change ItemUID, adjustments or Free register custom undo requests.
 */
using System.Collections.Generic;
using System.Data;
using System;
using System.Text;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;
using TalvoNix.UnitConversionServices;
using TalvoNix.UtilityServices.Configuration;

using System.Linq;
using TalvoNix.NetworkServices.Common;


namespace TalvoNix.QuoteServices
{
    /// <summary>
    /// Summary description for QuoteItem.
    /// </summary>
    public abstract class QuoteItem : BusinessObject, IQuoteItem
    {
        #region Private Fields
        /// <summary>
        /// ItemOrder value that marks an item as not yet placed in sequence. Init treats an item
        /// whose ItemOrder equals it as new and forces a full recalculation of defaults. SetOrder
        /// replaces it with the next number from GetNextItemOrder, so assigned orders start at 1.
        /// </summary>
        public static readonly int OrderDefault = 0;

        /// <summary>
        /// Static, so every instance shares them, and both start at -1. The QuoteUID getter reads
        /// its column through mQuoteUIDColumnIndex instead of looking the column up by name.
        /// </summary>
        internal static int mQuoteUIDColumnIndex = -1;
        internal static int mItemUIDColumnIndex = -1;

        /// <value>Flag that closure occurred in initialization.</value>
        private bool mIsInitialized;
        /// <value>Quote this item is a part of.</value>
        private Quote mQuote;
        /// <value>Quoteable object this item is on a quote.</value>
        protected IQuoteable mQuoteable;
        /// <value>The quote group tag</value>
        private QuoteGroupTag mQuoteGroupTag;
        /// <value>User tag #1.</value>
        private UserTag mUserTag1;
        /// <value>User tag #2.</value>
        private UserTag mUserTag2;
        /// <value>User tag #3.</value>
        private UserTag mUserTag3;
        /// <value>User tag #4.</value>
        private UserTag mUserTag4;
        /// <value>User tag #5.</value>
        private UserTag mUserTag5;
        /// <value>User tag #6.</value>
        private UserTag mUserTag6;
        /// <value>User tag #7.</value>
        private UserTag mUserTag7;
        /// <value>User tag #8.</value>
        private UserTag mUserTag8;
        /// <value>User tag #9.</value>
        private UserTag mUserTag9;
        /// <value>User tag #10.</value>
        private UserTag mUserTag10;

        /// <summary>
        /// Columns whose displayed value GetDisplayColumnValueEx blanks for package members. A
        /// HashSet keeps the per-cell Contains check cheap, and the set is matched case-sensitively
        /// with the default string comparer.
        /// </summary>
        internal static readonly HashSet<string> PackagePriceColumnNames = new HashSet<string>(new[] { "UnitPrice", "ExtendedPrice", "TotalPrice", "CondAdjustAmount", "CondAdjustPercent" });

        #endregion

        #region Abstract Members

        /// <value>The factory that holds the quoteable objects of this kind of quote item.</value>
        public abstract BusinessObjectFactory QuoteableFactory
        {
            // Derived classes return the factory that owns their kind of quoteable.
            // QuoteableObject looks ItemUID up in it, the private SetItemUID and
            // RefreshQuoteableObject batch on it, and ToStringEx prints its table name, so it must
            // work as soon as a constructor calls Init.
            get;
        }

        /// <value>UID of the quoteable object this item refers to.</value>
        public abstract Guid ItemUID
        {
            // Derived classes map this to their own column. The insert constructor writes the
            // ItemUID column directly, SetItemUID changes it, and QuoteableObject resolves the
            // quoteable from whatever this returns.
            get;
            set;
        }

        /// <summary>
        /// Sets "calculated" defaults for this kind of quote item.
        /// </summary>
        /// <param name="refreshQuantities">Whether to refresh quantities.</param>
        /// <param name="refreshUnitPrices">Whether to refresh unit prices.</param>
        /// <param name="refreshAdjustments">Whether to refresh adjustments.</param>
        protected internal abstract void SetDefaultCalculatedValues(bool refreshQuantities, bool refreshUnitPrices, bool refreshAdjustments);

        /// <summary>
        /// Returns the default tax rate of this item.
        /// </summary>
        /// <param name="wasChanged">Whether the item tax rate was changed from the default.</param>
        protected abstract double GetDefaultTaxRateValue(out bool wasChanged);

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor - For Copy operation
        /// </summary>
        protected internal QuoteItem()
        {
        }

        /// <summary>
        /// Basic constructor - For Factory purpose only.
        /// </summary>
        /// <param name="job">The job to associate this business object with.</param>
        /// <param name="factory">The factory that produces this business object.</param>
        protected internal QuoteItem(Job job, QuoteItemFactory factory)
            : base(job, factory)
        {
            // A factory-built shell counts as initialized at once, so its setters request quote
            // recalculation right away. Items made by the other constructors stay uninitialized
            // until Init copies from a non-null quoteable.
            mIsInitialized = true;
        }

        /// <summary>
        /// Normal constructor for inserting new QuoteItem into the database.
        /// </summary>
        /// <param name="job">Chosen job to insert quote item into.</param>
        /// <remarks>
        /// This constructor is called by the QuoteItemFactory when adding a
        /// new quote item to the database.  This object must be inserted into
        /// the database before it can be used.
        /// </remarks>
        /// <param name="quoteable">Quoteable which is being added as an item</param>
        /// <param name="quote">Quote which will contain the new quote item</param>
        /// <param name="factory">factory to associate this QuoteItem with.</param>
        protected internal QuoteItem(Job job, IQuoteable quoteable, Quote quote, QuoteItemFactory factory)
            : base(job, factory)
        {
            // Both keys are written before Init, so QuoteableObject and Quote can resolve from the
            // columns if anything reached during initialization reads them instead of the passed
            // arguments.
            SetColumnValueDirect("ItemUID", quoteable.UID);
            SetColumnValueDirect("QuoteUID", quote.UID);

            // forceRecalculate is false here. A new row still has ItemOrder at OrderDefault,
            // though, so Init forces the calculated defaults and assigns an order anyway.
            Init(quoteable, quote, false);

            // Runs after Init, which sets mIsInitialized when the quoteable is present. The quote
            // is asked once to recalculate for the new line, because the property writes made
            // inside Init did not request it.
            SetQuoteDirty();
        }

        /// <summary>
        /// Normal constructor for retrieving a QuoteItem from the database
        /// </summary>
        /// <param name="job">Chosen job to insert quote item into.</param>
        /// <param name="columnValues">an array of quote item data from the database</param>
        /// <param name="factory">the factory which holds reference to the specified quote item</param>
        protected internal QuoteItem(Job job, object[] columnValues, QuoteItemFactory factory)
            : base(job, columnValues, factory)
        {
            // The quoteable and quote are resolved lazily from the loaded ItemUID and QuoteUID
            // columns. If either is missing, Init logs at Bug level. Without a quoteable the item
            // stays uninitialized, so its later setters never request quote recalculation.
            Init(QuoteableObject, Quote, false);

            // Only rows not yet saved request a recalculation. Items loaded from storage keep
            // their stored totals until something changes.
            if (IsNew)
            {
                SetQuoteDirty();
            }
        }

        /// <summary>
        /// Initializes the quote item with some info from the quoteable.
        /// </summary>
        /// <param name="quoteable">any quoteable type</param>
        /// <param name="quote">the quote associated with this quote item.</param>
        /// <param name="forceRecalculate">whether recalculate all fields.</param>
        protected internal virtual void Init(IQuoteable quoteable, Quote quote, bool forceRecalculate)
        {
            // Missing arguments are logged with a stack trace instead of throwing. A null quote
            // alone still lets the copy run, with only quantities recalculated. A null quoteable
            // skips the whole block and leaves mIsInitialized as it was.
            if (quoteable == null || quote == null)
            {
                LogManager.Log(Level.Bug, "** OQ ** {0}.Init({1}, {2}, {3}) - 'quoteable' / 'quote' is null. {4}.\n{5}", GetType().Name, quoteable, quote, forceRecalculate, ToStringEx(), Environment.StackTrace);
            }

            if (quoteable != null)
            {
                // All copied columns are written inside one BatchHelper scope for this item's
                // factory, which ends when the block exits. The QuoteGroupUID and UserTag1UID to
                // UserTag10UID setters also drop their cached tag objects, so the matching getters
                // reload after re-initialization.
                using (new BatchHelper(mJob, mFactory))
                {
                    Code = quoteable.Code;
                    Description = quoteable.Description;
                    UserTag1UID = quoteable.UserTag1UID;
                    UserTag2UID = quoteable.UserTag2UID;
                    UserTag3UID = quoteable.UserTag3UID;
                    UserTag4UID = quoteable.UserTag4UID;
                    UserTag5UID = quoteable.UserTag5UID;
                    UserTag6UID = quoteable.UserTag6UID;
                    UserTag7UID = quoteable.UserTag7UID;
                    UserTag8UID = quoteable.UserTag8UID;
                    UserTag9UID = quoteable.UserTag9UID;
                    UserTag10UID = quoteable.UserTag10UID;
                    UserTag11UID = quoteable.UserTag11UID;
                    UserTag12UID = quoteable.UserTag12UID;
                    UserTag13UID = quoteable.UserTag13UID;
                    UserTag14UID = quoteable.UserTag14UID;
                    UserTag15UID = quoteable.UserTag15UID;
                    UserTag16UID = quoteable.UserTag16UID;
                    UserTag17UID = quoteable.UserTag17UID;
                    UserTag18UID = quoteable.UserTag18UID;
                    UserTag19UID = quoteable.UserTag19UID;
                    UserTag20UID = quoteable.UserTag20UID;
                    UserTag21UID = quoteable.UserTag21UID;
                    UserTag22UID = quoteable.UserTag22UID;
                    UserTag23UID = quoteable.UserTag23UID;
                    UserTag24UID = quoteable.UserTag24UID;
                    UserTag25UID = quoteable.UserTag25UID;
                    UserDefined1 = quoteable.UserDefined1;
                    UserDefined2 = quoteable.UserDefined2;
                    UserDefined3 = quoteable.UserDefined3;
                    UserDefined4 = quoteable.UserDefined4;
                    UserDefined5 = quoteable.UserDefined5;
                    UserDefined6 = quoteable.UserDefined6;
                    UserDefined7 = quoteable.UserDefined7;
                    UserDefined8 = quoteable.UserDefined8;
                    UserDefined9 = quoteable.UserDefined9;
                    UserDefined10 = quoteable.UserDefined10;
                    UserDefined11 = quoteable.UserDefined11;
                    UserDefined12 = quoteable.UserDefined12;
                    UserDefined13 = quoteable.UserDefined13;
                    UserDefined14 = quoteable.UserDefined14;
                    UserDefined15 = quoteable.UserDefined15;
                    QuoteGroupUID = quoteable.QuoteGroupUID;
                    UnitOfMeasureUID = quoteable.UnitOfMeasureUID;
                    AlternateUnitOfMeasureUID = quoteable.AlternateUnitOfMeasureUID;
                    // A new item has no place in the sequence yet. Giving it one also forces
                    // calculated defaults, because nothing has been calculated for it so far.
                    if (ItemOrder == OrderDefault)
                    {
                        forceRecalculate = true;
                        SetOrder();
                    }
                    // When the quote uses default seller settings, quantities, unit prices and
                    // adjustments are all refreshed. Otherwise only quantities are refreshed, so
                    // prices and adjustments already on the item survive re-initialization.
                    if (forceRecalculate)
                    {
                        if (quote != null && quote.mIsUsingDefaultSellerSettings)
                        {
                            SetDefaultCalculatedValues(true, true, true);
                        }
                        else
                        {
                            SetDefaultCalculatedValues(true, false, false);
                        }
                    }
                    // Set last, so the setters fired by the copy above do not each request a quote
                    // recalculation before the item is complete.
                    mIsInitialized = true;
                }
            }
        }
        #endregion

        #region Dispose method (clean-up)

        /// <summary>
        /// Releases the referenced objects held by this class.
        /// </summary>
        protected override void Dispose()
        {
            // Drops the cached quote, quoteable and tag references so this item no longer holds
            // them, then lets the base class release its own state.
            mQuote = null;
            mQuoteable = null;
            mQuoteGroupTag = null;
            mUserTag1 = null;
            mUserTag2 = null;
            mUserTag3 = null;
            mUserTag4 = null;
            mUserTag5 = null;
            mUserTag6 = null;
            mUserTag7 = null;
            mUserTag8 = null;
            mUserTag9 = null;
            mUserTag10 = null;
            base.Dispose();
        }

        #endregion

        #region Public Interface

        /// <summary>
        /// QuoteableObject for this QuoteItem.
        /// </summary>
        public IQuoteable QuoteableObject
        {
            get
            {
                // Resolved lazily from ItemUID through QuoteableFactory. A failed lookup leaves
                // the cache null, so every later access looks it up again and logs again.
                if (mQuoteable == null)
                {
                    mQuoteable = QuoteableFactory.GetBusinessObject(mJob, ItemUID) as IQuoteable;
                }

                if (mQuoteable == null)
                {
                    // Callers still receive null after the log line. ToStringEx identifies the
                    // item by job, UID, quoteable table and both keys.
                    LogManager.Log(Level.Bug, "** OQ ** QuoteableObject not found for {0}).\n{1}", ToStringEx(), Environment.StackTrace);
                }
                return mQuoteable;
            }
        }

        #region Columns

        /// <value>The currency uid associated with this quote item.</value>
        [DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 10.95f, IsDatabaseColumn = false, IsReadOnly = true, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsCurrencyColumn = true)]
        public override Guid CurrencyUID
        {
            get
            {
                // The value is not stored on the item, because the currency always follows the
                // owning quote. Quote must therefore resolve for this getter to return.
                return Quote.CurrencyUID;
            }
        }

        /// <value>The business object that provides this QuoteItem's currency.</value>
        public override BusinessObject DefaultCurrencyProvider
        {
            // The quote supplies the currency, matching CurrencyUID above.
            get { return Quote; }
        }

        /// <value>code Gets or Sets the value for this Code.</value>
        [DatabaseColumn("Code", SqlDbType.NVarChar, 100, HumanReadableIndex = 1.0f, IsReadOnly = true)]
        public string Code
        {
            // Copied from the quoteable by Init. The column is read-only for editing, but code
            // writes it directly through this setter.
            get { return GetColumnString("Code"); }
            set { SetColumnValueDirect("Code", value); }
        }

        /// <value>description Gets or Sets the value for this Description.</value>
        [DatabaseColumn("Description", SqlDbType.NVarChar, 5000, HumanReadableIndex = 2.0f, IsReadOnly = true, UseMemoEditor = false)]
        public string Description
        {
            get { return GetColumnString("Description"); }
            set { SetColumnValueDirect("Description", value); }
        }

        /// <value>Gets or Sets the value for this PackageUID.</value>
        [DatabaseColumn("PackageUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 14.01f, IsCloneable = false, FactoryName = "TalvoNix.QuoteServices.QuoteItemPackageFactory", EnablingProperty = "IsNotAwarded")]
        public Guid PackageUID
        {
            get { return GetColumnGuid("PackageUID"); }
            set
            {
                // Repeats the check that PreProcessDataColumnEvent makes for the PackageUID
                // column. A package that fails it is dropped without an error, and the old
                // PackageUID stays.
                QuoteItemPackage newPackage = QuoteItemPackageFactory.GetFactory().GetQuoteItemPackage(mJob, value);
                string errorMessageShort, errorMessageDetailed;
                if (!IsValidToSetPackage(newPackage, out errorMessageShort, out errorMessageDetailed))
                {
                    return;
                }

                // Everything below runs only when the stored value actually changed, so assigning
                // the same package has no side effects.
                if (SetColumnValueDirect("PackageUID", ConvertGuid(value)))
                {
                    // A packaged item is forced to no-split and not free. These match the NoSplit
                    // and Free columns, which IsNotPackage disables for packages.
                    if (IsPackage)
                    {
                        SetColumnValueDirect("NoSplit", true);
                        SetColumnValueDirect("Free", false);
                    }

                    if (mIsInitialized)
                    {
                        // The arguments mean no forced tax reset, no package recalculation,
                        // refresh quantities, and keep unit price and adjustments. Quantities come
                        // back from the quoteable, and a non-package item gets the default tax
                        // rate again unless its rate was changed. The delta flag and quote totals
                        // follow.
                        SetDefaultCalculatedValues(false, false, true, false, false);
                        CalculateIsDelta();

                        if (Quote != null)
                        {
                            Quote.RequestRecalculation();
                        }
                    }
                }
            }
        }

        /// <value>quote_group_uid Gets or Sets the value for this QuoteGroupUID.</value>
        [DatabaseColumn("QuoteGroupUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 0.10f, IsReadOnly = true, PickRegisterImageName = "FoundationSetupData.svg", FactoryName = "TalvoNix.JobServices.QuoteGroupTagFactory")]
        public Guid QuoteGroupUID
        {
            get { return GetColumnGuid("QuoteGroupUID"); }
            set
            {
                // Clears the cached tag so QuoteGroup reloads for the new UID instead of returning
                // the old group.
                mQuoteGroupTag = null;
                SetColumnValueDirect("QuoteGroupUID", ConvertGuid(value));
            }
        }

        /// <value>user_tags_uid1 Gets or Sets the value for this UserTag1UID.</value>
        [DatabaseColumn("UserTag1UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 20.00f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag1UID
        {
            get { return GetColumnGuid("UserTag1UID"); }
            set
            {
                // UserTag1UID to UserTag10UID each clear their cached UserTag here, so the
                // matching Tag property reloads. Tags 11 to 25 have no cached object and only
                // write the column.
                mUserTag1 = null;
                SetColumnValueDirect("UserTag1UID", ConvertGuid(value));
            }
        }

        /// <value>user_tags_uid2 Gets or Sets the value for this UserTag2UID.</value>
        [DatabaseColumn("UserTag2UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 21.00f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag2UID
        {
            get { return GetColumnGuid("UserTag2UID"); }
            set
            {
                mUserTag2 = null;
                SetColumnValueDirect("UserTag2UID", ConvertGuid(value));
            }
        }

        /// <value>user_tags_uid3 Gets or Sets the value for this UserTag3UID.</value>
        [DatabaseColumn("UserTag3UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.00f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag3UID
        {
            get { return GetColumnGuid("UserTag3UID"); }
            set
            {
                mUserTag3 = null;
                SetColumnValueDirect("UserTag3UID", ConvertGuid(value));
            }
        }

        /// <value>user_tags_uid4 Gets or Sets the value for this UserTag4UID.</value>
        [DatabaseColumn("UserTag4UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.10f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag4UID
        {
            get { return GetColumnGuid("UserTag4UID"); }
            set
            {
                mUserTag4 = null;
                SetColumnValueDirect("UserTag4UID", ConvertGuid(value));
            }
        }

        /// <value>user_tags_uid5 Gets or Sets the value for this UserTag5UID.</value>
        [DatabaseColumn("UserTag5UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.20f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag5UID
        {
            get { return GetColumnGuid("UserTag5UID"); }
            set
            {
                mUserTag5 = null;
                SetColumnValueDirect("UserTag5UID", ConvertGuid(value));
            }
        }

        /// <value>user_tags_uid6 Gets or Sets the value for this UserTag6UID.</value>
        [DatabaseColumn("UserTag6UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.30f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag6UID
        {
            get { return GetColumnGuid("UserTag6UID"); }
            set
            {
                mUserTag6 = null;
                SetColumnValueDirect("UserTag6UID", ConvertGuid(value));
            }
        }

        /// <value>user_tags_uid7 Gets or Sets the value for this UserTag7UID.</value>
        [DatabaseColumn("UserTag7UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.40f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag7UID
        {
            get { return GetColumnGuid("UserTag7UID"); }
            set
            {
                mUserTag7 = null;
                SetColumnValueDirect("UserTag7UID", ConvertGuid(value));
            }
        }

        /// <value>user_tags_uid8 Gets or Sets the value for this UserTag8UID.</value>
        [DatabaseColumn("UserTag8UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.50f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag8UID
        {
            get { return GetColumnGuid("UserTag8UID"); }
            set
            {
                mUserTag8 = null;
                SetColumnValueDirect("UserTag8UID", ConvertGuid(value));
            }
        }

        /// <value>user_tags_uid9 Gets or Sets the value for this UserTag9UID.</value>
        [DatabaseColumn("UserTag9UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.60f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag9UID
        {
            get { return GetColumnGuid("UserTag9UID"); }
            set
            {
                mUserTag9 = null;
                SetColumnValueDirect("UserTag9UID", ConvertGuid(value));
            }
        }

        /// <value>user_tags_uid10 Gets or Sets the value for this UserTag10UID.</value>
        [DatabaseColumn("UserTag10UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.70f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag10UID
        {
            get { return GetColumnGuid("UserTag10UID"); }
            set
            {
                mUserTag10 = null;
                SetColumnValueDirect("UserTag10UID", ConvertGuid(value));
            }
        }

        /// <value>user_tags_uid11 Gets or Sets the value for this UserTag11UID.</value>
        [DatabaseColumn("UserTag11UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.80f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag11UID
        {
            // Same direct column write as the other tags, without a cache field to clear.
            get { return GetColumnGuid("UserTag11UID"); }
            set { SetColumnValueDirect("UserTag11UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid12 Gets or Sets the value for this UserTag12UID.</value>
        [DatabaseColumn("UserTag12UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.90f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag12UID
        {
            get { return GetColumnGuid("UserTag12UID"); }
            set { SetColumnValueDirect("UserTag12UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid13 Gets or Sets the value for this UserTag13UID.</value>
        [DatabaseColumn("UserTag13UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.10f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag13UID
        {
            get { return GetColumnGuid("UserTag13UID"); }
            set { SetColumnValueDirect("UserTag13UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid14 Gets or Sets the value for this UserTag14UID.</value>
        [DatabaseColumn("UserTag14UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.11f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag14UID
        {
            get { return GetColumnGuid("UserTag14UID"); }
            set { SetColumnValueDirect("UserTag14UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid15 Gets or Sets the value for this UserTag15UID.</value>
        [DatabaseColumn("UserTag15UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.12f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag15UID
        {
            get { return GetColumnGuid("UserTag15UID"); }
            set { SetColumnValueDirect("UserTag15UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid16 Gets or Sets the value for this UserTag16UID.</value>
        [DatabaseColumn("UserTag16UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.13f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag16UID
        {
            get { return GetColumnGuid("UserTag16UID"); }
            set { SetColumnValueDirect("UserTag16UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid17 Gets or Sets the value for this UserTag17UID.</value>
        [DatabaseColumn("UserTag17UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.14f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag17UID
        {
            get { return GetColumnGuid("UserTag17UID"); }
            set { SetColumnValueDirect("UserTag17UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid18 Gets or Sets the value for this UserTag18UID.</value>
        [DatabaseColumn("UserTag18UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.15f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag18UID
        {
            get { return GetColumnGuid("UserTag18UID"); }
            set { SetColumnValueDirect("UserTag18UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid19 Gets or Sets the value for this UserTag19UID.</value>
        [DatabaseColumn("UserTag19UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.16f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag19UID
        {
            get { return GetColumnGuid("UserTag19UID"); }
            set { SetColumnValueDirect("UserTag19UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid20 Gets or Sets the value for this UserTag20UID.</value>
        [DatabaseColumn("UserTag20UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.17f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag20UID
        {
            get { return GetColumnGuid("UserTag20UID"); }
            set { SetColumnValueDirect("UserTag20UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid21 Gets or Sets the value for this UserTag21UID.</value>
        [DatabaseColumn("UserTag21UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.18f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag21UID
        {
            get { return GetColumnGuid("UserTag21UID"); }
            set { SetColumnValueDirect("UserTag21UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid22 Gets or Sets the value for this UserTag22UID.</value>
        [DatabaseColumn("UserTag22UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.19f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag22UID
        {
            get { return GetColumnGuid("UserTag22UID"); }
            set { SetColumnValueDirect("UserTag22UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid23 Gets or Sets the value for this UserTag23UID.</value>
        [DatabaseColumn("UserTag23UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.20f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag23UID
        {
            get { return GetColumnGuid("UserTag23UID"); }
            set { SetColumnValueDirect("UserTag23UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid24 Gets or Sets the value for this UserTag24UID.</value>
        [DatabaseColumn("UserTag24UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.21f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag24UID
        {
            get { return GetColumnGuid("UserTag24UID"); }
            set { SetColumnValueDirect("UserTag24UID", ConvertGuid(value)); }
        }

        /// <value>user_tags_uid25 Gets or Sets the value for this UserTag25UID.</value>
        [DatabaseColumn("UserTag25UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 22.22f, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
        public Guid UserTag25UID
        {
            get { return GetColumnGuid("UserTag25UID"); }
            set { SetColumnValueDirect("UserTag25UID", ConvertGuid(value)); }
        }


        /// <value>user_defined1 Gets or Sets the value for this UserDefined1.</value>
        [DatabaseColumn("UserDefined1", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.23f, IsReadOnly = true)]
        public string UserDefined1
        {
            get { return GetColumnString("UserDefined1"); }
            set { SetColumnValueDirect("UserDefined1", value); }
        }

        /// <value>user_defined2 Gets or Sets the value for this UserDefined2.</value>
        [DatabaseColumn("UserDefined2", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.24f, IsReadOnly = true)]
        public string UserDefined2
        {
            get { return GetColumnString("UserDefined2"); }
            set { SetColumnValueDirect("UserDefined2", value); }
        }

        /// <value>user_defined3 Gets or Sets the value for this UserDefined3.</value>
        [DatabaseColumn("UserDefined3", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.25f, IsReadOnly = true)]
        public string UserDefined3
        {
            get { return GetColumnString("UserDefined3"); }
            set { SetColumnValueDirect("UserDefined3", value); }
        }

        /// <value>user_defined4 Gets or Sets the value for this UserDefined4.</value>
        [DatabaseColumn("UserDefined4", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.26f, IsReadOnly = true)]
        public string UserDefined4
        {
            get { return GetColumnString("UserDefined4"); }
            set { SetColumnValueDirect("UserDefined4", value); }
        }

        /// <value>user_defined5 Gets or Sets the value for this UserDefined5.</value>
        [DatabaseColumn("UserDefined5", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.27f, IsReadOnly = true)]
        public string UserDefined5
        {
            get { return GetColumnString("UserDefined5"); }
            set { SetColumnValueDirect("UserDefined5", value); }
        }

        /// <value>user_defined6 Gets or Sets the value for this UserDefined6.</value>
        [DatabaseColumn("UserDefined6", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.28f, IsReadOnly = true)]
        public string UserDefined6
        {
            get { return GetColumnString("UserDefined6"); }
            set { SetColumnValueDirect("UserDefined6", value); }
        }

        /// <value>user_defined7 Gets or Sets the value for this UserDefined7.</value>
        [DatabaseColumn("UserDefined7", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.29f, IsReadOnly = true)]
        public string UserDefined7
        {
            get { return GetColumnString("UserDefined7"); }
            set { SetColumnValueDirect("UserDefined7", value); }
        }

        /// <value>user_defined8 Gets or Sets the value for this UserDefined8.</value>
        [DatabaseColumn("UserDefined8", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.30f, IsReadOnly = true)]
        public string UserDefined8
        {
            get { return GetColumnString("UserDefined8"); }
            set { SetColumnValueDirect("UserDefined8", value); }
        }

        /// <value>user_defined9 Gets or Sets the value for this UserDefined9.</value>
        [DatabaseColumn("UserDefined9", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.31f, IsReadOnly = true)]
        public string UserDefined9
        {
            get { return GetColumnString("UserDefined9"); }
            set { SetColumnValueDirect("UserDefined9", value); }
        }

        /// <value>user_defined10 Gets or Sets the value for this UserDefined10.</value>
        [DatabaseColumn("UserDefined10", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.32f, IsReadOnly = true)]
        public string UserDefined10
        {
            get { return GetColumnString("UserDefined10"); }
            set { SetColumnValueDirect("UserDefined10", value); }
        }

        /// <value>user_defined11 Gets or Sets the value for this UserDefined11.</value>
        [DatabaseColumn("UserDefined11", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.33f, IsReadOnly = true)]
        public string UserDefined11
        {
            get { return GetColumnString("UserDefined11"); }
            set { SetColumnValueDirect("UserDefined11", value); }
        }

        /// <value>user_defined12 Gets or Sets the value for this UserDefined12.</value>
        [DatabaseColumn("UserDefined12", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.34f, IsReadOnly = true)]
        public string UserDefined12
        {
            get { return GetColumnString("UserDefined12"); }
            set { SetColumnValueDirect("UserDefined12", value); }
        }

        /// <value>user_defined13 Gets or Sets the value for this UserDefined13.</value>
        [DatabaseColumn("UserDefined13", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.35f, IsReadOnly = true)]
        public string UserDefined13
        {
            get { return GetColumnString("UserDefined13"); }
            set { SetColumnValueDirect("UserDefined13", value); }
        }

        /// <value>user_defined14 Gets or Sets the value for this UserDefined14.</value>
        [DatabaseColumn("UserDefined14", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.36f, IsReadOnly = true)]
        public string UserDefined14
        {
            get { return GetColumnString("UserDefined14"); }
            set { SetColumnValueDirect("UserDefined14", value); }
        }

        /// <value>user_defined15 Gets or Sets the value for this UserDefined15.</value>
        [DatabaseColumn("UserDefined15", SqlDbType.NVarChar, 250, HumanReadableIndex = 22.37f, IsReadOnly = true)]
        public string UserDefined15
        {
            get { return GetColumnString("UserDefined15"); }
            set { SetColumnValueDirect("UserDefined15", value); }
        }

        /// <value>uoms_uid Gets or Sets the value for this UnitOfMeasureUID.</value>
        [DatabaseColumn("UnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 8.0f, IsReadOnly = true, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", IsUnitOfMeasureColumn = true)]
        public override Guid UnitOfMeasureUID
        {
            get
            {
                return GetColumnGuid("UnitOfMeasureUID");
            }
            set
            {
                SetColumnValueDirect("UnitOfMeasureUID", ConvertGuid(value));
            }
        }

        /// <value>uoms_uid2 Gets or Sets the value for this AlternateUnitOfMeasureUID.</value>
        [DatabaseColumn("AlternateUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
        public override Guid AlternateUnitOfMeasureUID
        {
            get { return GetColumnGuid("AlternateUnitOfMeasureUID"); }
            set { SetColumnValueDirect("AlternateUnitOfMeasureUID", ConvertGuid(value)); }
        }

        /// <summary>
        /// Entry point for switching the quoteable. When a column change request is in progress and
        /// it is not itself an undo, the current ItemUID and a SavedValues snapshot are packed into
        /// a custom work request named SetItemUID. Its arguments match the private SetItemUID(Guid,
        /// SavedValues) overload.
        /// </summary>
        protected void SetItemUID(Guid value)
        {
            IRequest parentRequest = null;
            if (BusinessObjectFactory.CurrentColumnChangeRequest != null && BusinessObjectFactory.CurrentColumnChangeRequest.UndoOfRequestUID == Guid.Empty)
            {
                Guid oldValue = ItemUID;
                SavedValues savedValues = new SavedValues(this);
                parentRequest = BusinessObjectFactory.GetWorkRequest(new[] { mJob }, this, "SetItemUID", false, true, false, false, "Undo setting item on " + ReadableName, null, new object[] { oldValue, savedValues });
            }
            // The undo step is attached to the current request only when the column actually
            // changed. A rejected or identical value leaves no undo entry behind.
            if (SetItemUID(value, null) && parentRequest != null)
            {
                mFactory.OnUndoCustomWorkRequest(mJob, BusinessObjectFactory.CurrentRequest.UID, parentRequest);
            }
        }

        /// <summary>
		/// Sets the ItemUID. Upon successful setting of ItemUID, defaults are set onto the item and the item is re-initialized from the new quoteable.
		/// </summary>
        /// <param name="value">New value for ItemUID</param>
        /// <param name="oldValues">Old values from ItemUID and associated defaults.</param>
        /// <returns>True if ItemUID was set, otherwise false.</returns>
        private bool SetItemUID(Guid value, SavedValues oldValues)
        {
            // Batches on the quoteable factory rather than on this item's factory.
            using (new BatchHelper(mJob, QuoteableFactory))
            {
                // Captured before the cache is cleared, so the old quoteable is still known after
                // mQuoteable is reset below.
                IQuoteable oldQuoteable = QuoteableObject;

                // Need to update mQuoteable reference.
                mQuoteable = null;
                if (SetColumnValueDirect("ItemUID", ConvertGuid(value)))
                {
                    // Replacing an existing quoteable. A normal change resets the columns to
                    // defaults and re-initializes with forced defaults. An undo, where oldValues
                    // is given, re-initializes and then writes the snapshot back with UndoRefresh,
                    // so the earlier prices, taxes and notes return.
                    if (oldQuoteable != null)
                    {
                        if (oldValues == null)
                        {
                            SetDefaultValues();
                        }
                        Init(QuoteableObject, Quote, true);
                        if (oldValues != null)
                        {
                            UndoRefresh(oldValues, true);
                        }

                    }
                    else
                    {
                        // First assignment, with no previous quoteable to reset from, so the item
                        // only initializes from the new quoteable.
                        Init(QuoteableObject, Quote, true);
                    }

                    SetQuoteDirty();

                    return true;
                }
                else
                {
                    // No change was made. mQuoteable was still cleared, and it reloads lazily for
                    // the unchanged ItemUID.
                    return false;
                }
            }
        }

        /// <value>Awarded Gets or Sets the value for this Awarded.</value>
        [DatabaseColumn("Awarded", SqlDbType.Bit, 1, HumanReadableIndex = 6.0f, IsReadOnly = true)]
        public bool Awarded
        {
            get { return GetColumnBool("Awarded"); }
            set
            {
                // Only a real change requests quote recalculation, since awarding affects quote
                // totals.
                if (SetColumnValueDirect("Awarded", value))
                {
                    SetQuoteDirty();
                }
            }
        }

        /// <value>cond_adjust_amt Gets or Sets the value for this CondAdjustAmount.</value>
        [DatabaseColumn("CondAdjustAmount", SqlDbType.Float, 8, HumanReadableIndex = 16.0f, EnablingProperty = "IsNotPackage", DecimalPrecision = DecimalPrecision.ForeignCurrency, FieldFormat = FieldFormat.Currency)]
        [ViewDependentColumn("CondAdjustAmount", ViewDependency.Normal)]
        public double CondAdjustAmount
        {
            get { return GetColumnDouble("CondAdjustAmount"); }
            set
            {
                using (new BatchHelper(mJob, mFactory))
                {
                    // Typing an amount makes the amount the driving value. CondAdjustAmountFlag
                    // becomes true, so CalculateConditionValues will derive the percent from it.
                    // The previous flag goes into an undo request named SetAdjustmentFlags, which
                    // is only registered for non-undo column changes.
                    if (SetColumnValueDirect("CondAdjustAmount", value))
                    {
                        bool oldCondAdjustAmountFlag = CondAdjustAmountFlag;
                        SetAdjustmentFlags(true);
                        SetQuoteDirty();

                        if (BusinessObjectFactory.CurrentColumnChangeRequest != null && BusinessObjectFactory.CurrentColumnChangeRequest.UndoOfRequestUID == Guid.Empty)
                        {
                            IRequest parentRequest = BusinessObjectFactory.GetWorkRequest(new[] { mJob }, this, "SetAdjustmentFlags", false, true, false, false, "Undo setting Conditional Adjustment Amount on " + ReadableName + ": " + Code, null, new object[] { oldCondAdjustAmountFlag });
                            mFactory.OnUndoCustomWorkRequest(mJob, BusinessObjectFactory.CurrentRequest.UID, parentRequest);
                        }
                    }
                }
            }
        }

        /// <value>Gets or Sets the value for this CondAdjustAmountFlag.</value>
        [DatabaseColumn("CondAdjustAmountFlag", SqlDbType.Bit, 1)]
        public bool CondAdjustAmountFlag
        {
            get { return GetColumnBool("CondAdjustAmountFlag"); }
            set { SetColumnValueDirect("CondAdjustAmountFlag", value); }
        }

        /// <value>cond_adjust_percent Gets or Sets the value for this CondAdjustPercent.</value>
        [DatabaseColumn("CondAdjustPercent", SqlDbType.Float, 8, HumanReadableIndex = 15.0f, EnablingProperty = "IsNotPackage", DecimalPrecision = DecimalPrecision.Percentage, FieldFormat = FieldFormat.Percentage)]
        public double CondAdjustPercent
        {
            get { return GetColumnDouble("CondAdjustPercent"); }
            set
            {
                using (new BatchHelper(mJob, mFactory))
                {
                    // Mirror of CondAdjustAmount: the percent becomes the driving value. With
                    // ExtendedPrice 200 and 5 percent, the next recalculation sets
                    // CondAdjustAmount to 10. The previous flag is again saved for undo.
                    if (SetColumnValueDirect("CondAdjustPercent", value))
                    {
                        bool oldCondAdjustAmountFlag = CondAdjustAmountFlag;
                        SetAdjustmentFlags(false);
                        SetQuoteDirty();

                        if (BusinessObjectFactory.CurrentColumnChangeRequest != null && BusinessObjectFactory.CurrentColumnChangeRequest.UndoOfRequestUID == Guid.Empty)
                        {
                            IRequest parentRequest = BusinessObjectFactory.GetWorkRequest(new[] { mJob }, this, "SetAdjustmentFlags", false, true, false, false, "Undo setting Conditional Adjustment Percent on " + ReadableName + ": " + Code, null, new object[] { oldCondAdjustAmountFlag });
                            mFactory.OnUndoCustomWorkRequest(mJob, BusinessObjectFactory.CurrentRequest.UID, parentRequest);
                        }
                    }
                }
            }
        }

        /// <value>Gets or Sets the value for this CondAdjustPercentFlag.</value>
        [DatabaseColumn("CondAdjustPercentFlag", SqlDbType.Bit, 1)]
        public bool CondAdjustPercentFlag
        {
            get { return GetColumnBool("CondAdjustPercentFlag"); }
            set { SetColumnValueDirect("CondAdjustPercentFlag", value); }
        }

        /// <summary>
        /// Keeps the two flags opposite each other: true makes the amount drive, false makes the
        /// percent drive. The undo requests registered by the CondAdjust setters name this method,
        /// with the saved old amount flag as their argument.
        /// </summary>
        private void SetAdjustmentFlags(bool isAmount)
        {
            SetColumnValueDirect("CondAdjustAmountFlag", isAmount);
            SetColumnValueDirect("CondAdjustPercentFlag", !isAmount);
        }

        /// <value>days_duration Gets or Sets the value for this DaysDuration.</value>
        [DatabaseColumn("DaysDuration", SqlDbType.Int, 4, HumanReadableIndex = 7.0f, DecimalPrecision = DecimalPrecision.Integer, FieldFormat = FieldFormat.Quantity)]
        public int DaysDuration
        {
            get
            {
                return GetColumnInt("DaysDuration");
            }
            set
            {
                SetColumnValueDirect("DaysDuration", value);
            }
        }

        /// <value>Gets or Sets the value for this DBEAllowance.</value>
        [DatabaseColumn("DBEAllowance", SqlDbType.Float, 8, IsReadOnly = true, DecimalPrecision = DecimalPrecision.Percentage, FieldFormat = FieldFormat.Percentage)]
        public double DBEAllowance
        {
            get { return GetColumnDouble("DBEAllowance"); }
            set { SetColumnValueDirect("DBEAllowance", value); }
        }

        /// <value>default_tax_rate Gets or Sets the value for this DefaultTaxRate.</value>
        [DatabaseColumn("DefaultTaxRate", SqlDbType.Float, 8, HumanReadableIndex = 12.0f, IsReadOnly = true, DecimalPrecision = DecimalPrecision.Percentage, FieldFormat = FieldFormat.Percentage)]
        public double DefaultTaxRate
        {
            get { return GetColumnDouble("DefaultTaxRate"); }
            set { SetColumnValueDirect("DefaultTaxRate", value); }
        }

        /// <value>extended_price Gets or Sets the value for this ExtendedPrice.</value>
        [DatabaseColumn("ExtendedPrice", SqlDbType.Float, 8, HumanReadableIndex = 11.0f, EnablingProperty = "IsExtendedPriceEnabled", DecimalPrecision = DecimalPrecision.ForeignCurrency, FieldFormat = FieldFormat.Currency)]
        [ViewDependentColumn("ExtendedPrice", ViewDependency.Normal)]
        public double ExtendedPrice
        {
            get { return GetColumnDouble("ExtendedPrice"); }
            // ExtendedPrice is not stored here. Instead the unit price is derived, and
            // CalculateExtendedPrice recomputes ExtendedPrice from it. A value of 200 over a quote
            // quantity of 10 makes UnitPrice 20, and the quotient passes through GetGoodValue
            // before it is stored.
            set { UnitPrice = GetGoodValue(value / QuoteQuantity); }
        }

        /// <value>Gets or Sets the value for this Free.</value>
        [DatabaseColumn("Free", SqlDbType.Bit, 1, HumanReadableIndex = 5.0f, EnablingProperty = "IsNotPackage")]
        public bool Free
        {
            get { return GetColumnBool("Free"); }
            set
            {
                using (new BatchHelper(mJob, mFactory))
                {
                    // Marking the item free clears the unit price and zeroes both adjustments in
                    // one step, and registers an undo request named SetUnitPriceAndAdjustment with
                    // the earlier values. Clearing Free restores nothing here; the cleared values
                    // stay until they are edited or undone.
                    if (SetColumnValueDirect("Free", value))
                    {
                        // The snapshot is taken after Free is written but before the price and
                        // adjustments are cleared, so it holds the values in effect before the
                        // change.
                        UnitQuantity oldUnitPrice = (UnitQuantity)UnitPrice.Clone();
                        double oldCondAdjustAmount = CondAdjustAmount;
                        double oldCondAdjustPercent = CondAdjustPercent;
                        if (value)
                        {
                            SetUnitPriceAndAdjustment(null, 0, 0);
                        }
                        SetQuoteDirty();

                        if (value && BusinessObjectFactory.CurrentColumnChangeRequest != null && BusinessObjectFactory.CurrentColumnChangeRequest.UndoOfRequestUID == Guid.Empty)
                        {
                            IRequest parentRequest = BusinessObjectFactory.GetWorkRequest(new[] { mJob }, this, "SetUnitPriceAndAdjustment", false, true, false, false, "Undo marking " + ReadableName + ": " + Code + " as Free", null, new object[] { oldUnitPrice, oldCondAdjustAmount, oldCondAdjustPercent });
                            mFactory.OnUndoCustomWorkRequest(mJob, BusinessObjectFactory.CurrentRequest.UID, parentRequest);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Direct writes that bypass the setters, so no quote recalculation, flag switch or undo
        /// registration happens here.
        /// </summary>
        private void SetUnitPriceAndAdjustment(UnitQuantity unitPrice, double adjustAmount, double adjustPercent)
        {
            SetColumnValueDirect("UnitPrice", unitPrice);
            SetColumnValueDirect("CondAdjustAmount", adjustAmount);
            SetColumnValueDirect("CondAdjustPercent", adjustPercent);
        }

        /// <value>Returns true if the quote item is not awarded, false if otherwise.</value>
        public bool IsNotAwarded
        {
            get
            {
                // Serves as the enabling property of the PackageUID column, so the package cannot
                // be edited on awarded items.
                return !Awarded;
            }
        }

        /// <summary>
        /// Returns whether this item has any commitments.
        /// </summary>
        public bool HasCommitments
        {
            get
            {
                // Commitments belong to the whole quote, and an item without a quote counts as
                // uncommitted. IsColumnReadOnly uses this to lock every column of the item.
                return Quote != null && Quote.HasCommitments;
            }
        }

        /// <value>Gets or Sets the value for this Locked.</value>
        [DatabaseColumn("Locked", SqlDbType.Bit, 1)]
        public bool Locked
        {
            get { return GetColumnBool("Locked"); }
            set { SetColumnValueDirect("Locked", value); }
        }

        /// <value>Gets or Sets the value for this NoSplit.</value>
        [DatabaseColumn("NoSplit", SqlDbType.Bit, 1, HumanReadableIndex = 3.00f, EnablingProperty = "IsNotPackage")]
        public bool NoSplit
        {
            get { return GetColumnBool("NoSplit"); }
            set
            {
                using (new BatchHelper(mJob, mFactory))
                {
                    if (SetColumnValueDirect("NoSplit", value))
                    {
                        SetQuoteDirty();
                    }
                }
            }
        }

        /// <value>Gets or Sets the value for this Note.</value>
        [DatabaseColumn("Note", SqlDbType.NVarChar, 200, HumanReadableIndex = 23.00f)]
        public string Note
        {
            get { return GetColumnString("Note"); }
            set { SetColumnValueDirect("Note", value); }
        }

        /// <value>Gets the value for this PlugPrice.</value>
        [DatabaseColumn("PlugPrice", SqlDbType.Float, 8, HumanReadableIndex = 18.0f, IsReadOnly = true, IsDatabaseColumn = false, DecimalPrecision = DecimalPrecision.ForeignCurrency, FieldFormat = FieldFormat.Currency)]
        [ViewDependentColumn("PlugPrice", ViewDependency.Rounding, IsUnitValue = true)]
        public UnitQuantity PlugPrice
        {
            get
            {
                // Not stored: this is built on each read from the quoteable's plug unit cost. It
                // falls back to the shared zero quantity when no quoteable resolves.
                if (QuoteableObject != null)
                {
                    return new UnitQuantity(this, QuoteableObject.PlugUnitCost);
                }
                else
                {
                    return ZeroUnitQuantityObject;
                }
            }
        }

        /// <value>Gets or Sets the value for this QuoteQuantity.</value>
        [DatabaseColumn("QuoteQuantity", SqlDbType.Float, 8, HumanReadableIndex = 10.0f, IsReadOnly = true, DecimalPrecision = DecimalPrecision.Quantity, FieldFormat = FieldFormat.Generic)]
        [ViewDependentColumn("QuoteQuantity", ViewDependency.Minimal)]
        public Quantity QuoteQuantity
        {
            get { return GetColumnQuantity("QuoteQuantity"); }
            set
            {
                if (SetColumnValueDirect("QuoteQuantity", value))
                {
                    SetQuoteDirty();
                }
            }
        }

        /// <value>Gets or Sets the value for this ItemOrder.</value>
        [DatabaseColumn("ItemOrder", SqlDbType.Int, 4, IsUnique = true, IsUniqueDescriptor = true, IsReadOnly = true)]
        public int ItemOrder
        {
            // Declared unique, so MakeUnique and SetOrder fill it from GetNextItemOrder.
            // OrderDefault marks an item that has no order yet.
            get { return GetColumnInt("ItemOrder"); }
            set { SetColumnValueDirect("ItemOrder", value); }
        }

        /// <value>Gets or Sets the value for this QuoteUID.</value>
        [DatabaseColumn("QuoteUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.QuoteServices.QuoteFactory", IsOwner = true)]
        public Guid QuoteUID
        {
            // Reads through the cached column index. The setter drops mQuote so that the Quote
            // property reloads for the new key.
            get { return GetColumnGuid(mQuoteUIDColumnIndex); }
            set
            {
                mQuote = null;
                SetColumnValueDirect("QuoteUID", ConvertGuid(value));
            }
        }

        /// <value>Gets or Sets the value for this SellerCondition.</value>
        [DatabaseColumn("SellerCondition", SqlDbType.NVarChar, 200, HumanReadableIndex = 24.0f)]
        public string SellerCondition
        {
            get { return GetColumnString("SellerCondition"); }
            set { SetColumnValueDirect("SellerCondition", value); }
        }

        /// <value>Gets or Sets the value for this TaxRate.</value>
        [DatabaseColumn("TaxRate", SqlDbType.Float, 8, HumanReadableIndex = 13.0f, EnablingProperty = "IsNotPackage", DecimalPrecision = DecimalPrecision.Percentage, FieldFormat = FieldFormat.Percentage)]
        public double TaxRate
        {
            get { return GetColumnDouble("TaxRate"); }
            set
            {
                if (SetColumnValueDirect("TaxRate", value))
                {
                    SetQuoteDirty();
                }
            }
        }

        /// <value>Gets or Sets the value for this TotalPrice.</value>
        [DatabaseColumn("TotalPrice", SqlDbType.Float, 8, HumanReadableIndex = 14.0f, IsReadOnly = true, DecimalPrecision = DecimalPrecision.UserCurrency, FieldFormat = FieldFormat.Currency)]
        [ViewDependentColumn("TotalPrice", ViewDependency.Normal)]
        public double TotalPrice
        {
            get { return GetColumnDouble("TotalPrice"); }
            set { SetColumnValueDirect("TotalPrice", value); }
        }

        /// <value>Gets or Sets the value for this UnitPrice.</value>
        [DatabaseColumn("UnitPrice", SqlDbType.Float, 8, HumanReadableIndex = 9.0f, EnablingProperty = "IsUnitPriceEnabled", DecimalPrecision = DecimalPrecision.ForeignCurrency, FieldFormat = FieldFormat.Currency)]
        [ViewDependentColumn("UnitPrice", ViewDependency.Rounding, IsUnitValue = true)]
        public UnitQuantity UnitPrice
        {
            get { return GetColumnUnitQuantity("UnitPrice"); }
            set
            {
                if (SetColumnValueDirect("UnitPrice", value))
                {
                    SetQuoteDirty();
                }
            }
        }

        /// <value>Called by ExtendedPrice property to set whether ExtendedPrice field should be enabled in the UI.</value>
        public bool IsExtendedPriceEnabled
        {
            // Unit and extended price are editable only for items that are neither packaged nor
            // free. The same condition decides whether CalculateConditionValues derives
            // adjustments.
            get { return IsNotPackage && !Free; }
        }

        /// <value>Called by UnitPrice property to set whether UnitPrice field should be enabled in the UI.</value>
        public bool IsUnitPriceEnabled
        {
            get { return IsNotPackage && !Free; }
        }

        /// <value>The tax price for the per unit quantity.</value>
        [DatabaseColumn("TaxTotal", SqlDbType.Float, 8), ViewDependentColumn("TaxTotal", ViewDependency.Rounding, IsUnitValue = true)]
        public UnitQuantity TaxTotal
        {
            get { return GetColumnUnitQuantity("TaxTotal"); }
            set
            {
                if (SetColumnValueDirect("TaxTotal", value))
                {
                    SetQuoteDirty();
                }
            }
        }

        /// <summary>Gets or sets whether this quote item is delta.</summary>
        [DatabaseColumn("IsDelta", SqlDbType.Bit, 1, IsDelta = true)]
        public override bool IsDelta
        {
            get
            {
                return GetColumnBool("IsDelta");
            }
            set
            {
                SetColumnValueDirect("IsDelta", value);
            }
        }

        [DatabaseColumn("LastChanged", SqlDbType.DateTime, 8, IsDateDefaultNow = true)]
        public DateTime LastChanged
        {
            get
            {
                return GetColumnDateTime("LastChanged");
            }
            set
            {
                // Written as UTC. The getter returns the stored value without converting it back.
                SetColumnValueDirect("LastChanged", value.ToUniversalTime());
            }
        }

        [DatabaseColumn("LastChangedBy", SqlDbType.NVarChar, 50)]
        public string LastChangedBy
        {
            get
            {
                return GetColumnString("LastChangedBy");
            }
            set
            {
                SetColumnValueDirect("LastChangedBy", value);
            }
        }
        #endregion

        #region IsDelta
        /// <summary>
        /// An item is delta when its stored DefaultTaxRate no longer equals what
        /// GetDefaultTaxRateValue returns now, or when its quote quantity differs from the
        /// quoteable's quantity. It is called after recalculation, package changes, copies and undo
        /// restores.
        /// </summary>
        internal void CalculateIsDelta()
        {
            IsDelta = IsDefaultTaxRateDelta() || IsQuoteQuantityDelta();
        }

        /// <summary>
        /// Returns reasons this quote item is delta.
        /// </summary>
        public IEnumerable<string> GetIsDeltaReasons()
        {
            // Captions come from the factory's column info, and a missing info is skipped. Nothing
            // is returned while the stored IsDelta is false, even if the checks below would
            // succeed. The set removes duplicate captions.
            HashSet<string> captions = new HashSet<string>();
            if (IsDelta)
            {
                if (IsDefaultTaxRateDelta())
                {
                    string caption = mFactory.GetColumnInfo("DefaultTaxRate")?.CleanCaption;
                    if (caption != null)
                    {
                        captions.Add(caption);
                    }
                }
                if (IsQuoteQuantityDelta())
                {
                    string caption = mFactory.GetColumnInfo("QuoteQuantity")?.CleanCaption;
                    if (caption != null)
                    {
                        captions.Add(caption);
                    }
                }
            }
            return captions;
        }

        private bool IsDefaultTaxRateDelta()
        {
            bool wasChanged;
            // Only the numeric gap between the stored and current default matters, judged by
            // IsZero; wasChanged is not used here.
            return !IsZero(DefaultTaxRate - GetDefaultTaxRateValue(out wasChanged));
        }

        private bool IsQuoteQuantityDelta()
        {
            // Compares stored values, so display units do not affect the result. A quoted 12
            // against a quoteable 10 leaves a difference of 2, which counts as delta.
            return !IsZero(QuoteQuantity.StoredValue - QuoteableQuantity.StoredValue);
        }

        public override string GetIsDeltaText()
        {
            StringBuilder builder = new StringBuilder();
            // Sorted so the text is stable between calls. The trailing newline from AppendLine is
            // trimmed, and no reasons give an empty string.
            foreach (string caption in GetIsDeltaReasons().OrderBy(x => x))
            {
                builder.AppendLine(caption);
            }

            return builder.ToString().Trim();

        }
        #endregion

        /// <value>Gets the Quote.</value>
        public Quote Quote
        {
            get
            {
                // Reloads when nothing is cached or when the cached quote's UID no longer matches
                // QuoteUID. With an empty QuoteUID, whatever is cached is returned unchanged.
                if (mQuote == null || !mQuote.UID.Equals(QuoteUID))
                {
                    if (!QuoteUID.Equals(Guid.Empty))
                    {
                        mQuote = QuoteFactory.GetFactory().GetQuote(mJob, QuoteUID);
                    }
                }

                // Logged only once the object reports IsReady, so lookups made before that stay
                // quiet.
                if (mQuote == null && IsReady)
                {
                    LogManager.Log(Level.Bug, "** OQ ** Quote not found for {0}.\n{1}", ToStringEx(), Environment.StackTrace);
                }
                return mQuote;
            }
        }

        public QuoteGroupTag QuoteGroup
        {
            get
            {
                if (mQuoteGroupTag == null || !mQuoteGroupTag.UID.Equals(QuoteGroupUID))
                {
                    if (!QuoteGroupUID.Equals(Guid.Empty))
                    {
                        mQuoteGroupTag = QuoteGroupTagFactory.GetFactory().GetQuoteGroupTag(mJob, QuoteGroupUID);
                    }
                }

                return mQuoteGroupTag;
            }
        }

        public QuoteItemPackage Package
        {
            get
            {
                // Not cached: every access asks the package factory again, so code that reads
                // Package several times makes several lookups.
                return QuoteItemPackageFactory.GetFactory().GetQuoteItemPackage(mJob, PackageUID);
            }
        }

        public UserTag Tag1
        {
            get
            {
                // Tag1 to Tag10 share this lazy pattern. The cached tag is reused while its UID
                // matches, and an empty UID returns the cache untouched.
                if (mUserTag1 == null || !mUserTag1.UID.Equals(UserTag1UID))
                {
                    if (!UserTag1UID.Equals(Guid.Empty))
                    {
                        mUserTag1 = UserTagFactory.GetFactory().GetUserTag(mJob, UserTag1UID);
                    }
                }

                return mUserTag1;
            }
        }

        public UserTag Tag2
        {
            get
            {
                if (mUserTag2 == null || !mUserTag2.UID.Equals(UserTag2UID))
                {
                    if (!UserTag2UID.Equals(Guid.Empty))
                    {
                        mUserTag2 = UserTagFactory.GetFactory().GetUserTag(mJob, UserTag2UID);
                    }
                }

                return mUserTag2;
            }
        }

        public UserTag Tag3
        {
            get
            {
                if (mUserTag3 == null || !mUserTag3.UID.Equals(UserTag3UID))
                {
                    if (!UserTag3UID.Equals(Guid.Empty))
                    {
                        mUserTag3 = UserTagFactory.GetFactory().GetUserTag(mJob, UserTag3UID);
                    }
                }

                return mUserTag3;
            }
        }

        public UserTag Tag4
        {
            get
            {
                if (mUserTag4 == null || !mUserTag4.UID.Equals(UserTag4UID))
                {
                    if (!UserTag4UID.Equals(Guid.Empty))
                    {
                        mUserTag4 = UserTagFactory.GetFactory().GetUserTag(mJob, UserTag4UID);
                    }
                }

                return mUserTag4;
            }
        }

        public UserTag Tag5
        {
            get
            {
                if (mUserTag5 == null || !mUserTag5.UID.Equals(UserTag5UID))
                {
                    if (!UserTag5UID.Equals(Guid.Empty))
                    {
                        mUserTag5 = UserTagFactory.GetFactory().GetUserTag(mJob, UserTag5UID);
                    }
                }

                return mUserTag5;
            }
        }

        public UserTag Tag6
        {
            get
            {
                if (mUserTag6 == null || !mUserTag6.UID.Equals(UserTag6UID))
                {
                    if (!UserTag6UID.Equals(Guid.Empty))
                    {
                        mUserTag6 = UserTagFactory.GetFactory().GetUserTag(mJob, UserTag6UID);
                    }
                }

                return mUserTag6;
            }
        }

        public UserTag Tag7
        {
            get
            {
                if (mUserTag7 == null || !mUserTag7.UID.Equals(UserTag7UID))
                {
                    if (!UserTag7UID.Equals(Guid.Empty))
                    {
                        mUserTag7 = UserTagFactory.GetFactory().GetUserTag(mJob, UserTag7UID);
                    }
                }

                return mUserTag7;
            }
        }

        public UserTag Tag8
        {
            get
            {
                if (mUserTag8 == null || !mUserTag8.UID.Equals(UserTag8UID))
                {
                    if (!UserTag8UID.Equals(Guid.Empty))
                    {
                        mUserTag8 = UserTagFactory.GetFactory().GetUserTag(mJob, UserTag8UID);
                    }
                }

                return mUserTag8;
            }
        }

        public UserTag Tag9
        {
            get
            {
                if (mUserTag9 == null || !mUserTag9.UID.Equals(UserTag9UID))
                {
                    if (!UserTag9UID.Equals(Guid.Empty))
                    {
                        mUserTag9 = UserTagFactory.GetFactory().GetUserTag(mJob, UserTag9UID);
                    }
                }

                return mUserTag9;
            }
        }

        public UserTag Tag10
        {
            get
            {
                if (mUserTag10 == null || !mUserTag10.UID.Equals(UserTag10UID))
                {
                    if (!UserTag10UID.Equals(Guid.Empty))
                    {
                        mUserTag10 = UserTagFactory.GetFactory().GetUserTag(mJob, UserTag10UID);
                    }
                }

                return mUserTag10;
            }
        }

        /// <summary>
        /// Units of measure default from the quoteable. The result is null when the quoteable is
        /// missing or is not a BusinessObject.
        /// </summary>
        public override BusinessObject DefaultUnitOfMeasureProvider => QuoteableObject as BusinessObject;

        #endregion

        #region Assign Defaults

        /// <summary>
        /// Sets all default values that are not set in the QuoteItemsFactory.GetBusinessObject() or 
        /// the QuoteItemsFactory(Job, object[]). Like UnitPrice, CondAdjustAmount, CondAdjustPercent,
        /// and/or TaxRate.
        /// </summary>
        protected override void SetDefaultValues()
        {
            // Direct writes, so none of the setters' side effects run: no recalculation request,
            // undo or flag switching. The amount flag starts on and the percent flag off. NoSplit
            // defaults to true only for QuoteCostItem instances.
            using (new BatchHelper(mJob, mFactory))
            {
                SetColumnValueDirect("Awarded", false);
                SetColumnValueDirect("CondAdjustAmount", 0);
                SetColumnValueDirect("CondAdjustPercent", 0);
                SetColumnValueDirect("CondAdjustAmountFlag", true);
                SetColumnValueDirect("CondAdjustPercentFlag", false);
                SetColumnValueDirect("DaysDuration", 1);
                SetColumnValueDirect("ExtendedPrice", 0);
                SetColumnValueDirect("Free", false);
                SetColumnValueDirect("NoSplit", this is QuoteCostItem);
                SetColumnValueDirect("Note", null);
                SetColumnValueDirect("SellerCondition", null);
                SetColumnValueDirect("TaxRate", 0);
                SetColumnValueDirect("TotalPrice", 0);
                SetColumnValueDirect("UnitPrice", ZeroUnitQuantityObject);
                SetColumnValueDirect("IsDelta", false);

                base.SetDefaultValues();

                // When ItemUID is set and the factory has default parents, the first parent is
                // taken as the owning quote. The cast throws if that parent is not a Quote.
                if (ItemUID != Guid.Empty && mFactory.DefaultParentBusinessObjects != null)
                {
                    QuoteUID = ((Quote)mFactory.DefaultParentBusinessObjects[0]).UID;
                }
            }
        }
        #endregion

        #region Calculated Fields
        internal virtual bool IsZeroQuantityForPackage
        {
            get
            {
                // A missing quoteable counts as non-zero. The property is virtual, so derived
                // items can decide differently what a zero quantity is.
                IQuoteable quoteable = QuoteableObject;
                return quoteable != null && quoteable.Quantity.StoredValue == 0;
            }
        }

        internal PackageCalculationType GetPackageCalculationType()
        {
            // Checks run in priority order: zero quantity, then a non-zero plug unit cost, then a
            // non-zero detail unit cost, and otherwise NoTaxes. A quoteable with plug 0 and detail
            // 30 yields DetailPrice. Non-package items get NotPackage. Unlike the
            // PackageCalculationType property, this is derived from the quoteable rather than read
            // from the package.
            PackageCalculationType packageCalculationType = PackageCalculationType.NotPackage;
            if (IsPackage)
            {
                IQuoteable quoteable = QuoteableObject;
                if (IsZeroQuantityForPackage)
                {
                    packageCalculationType = PackageCalculationType.ZeroQuantity;
                }
                else if (quoteable.PlugUnitCost.StoredValue != 0)
                {
                    packageCalculationType = PackageCalculationType.PlugPrice;
                }
                else if (quoteable.DetailUnitCost.StoredValue != 0)
                {
                    packageCalculationType = PackageCalculationType.DetailPrice;
                }
                else
                {
                    packageCalculationType = PackageCalculationType.NoTaxes;
                }
            }

            return packageCalculationType;
        }

        /// <summary>
        /// Snapshot of the columns that re-initialization can overwrite. SetItemUID takes it before
        /// a quoteable change and hands it to undo as a request argument, and UndoRefresh writes it
        /// back. Only the percent adjustment is kept, not the amount or the flags. Marked
        /// Serializable, so every field type in it must be serializable too.
        /// </summary>
        [Serializable]
        internal class SavedValues
        {
            public Guid QuoteItemUID;
            public string TableName;
            public Quantity QuoteQuantity;
            public double DbeAllowance;
            public bool IsFree;
            public UnitQuantity UnitPrice;
            public double CondAdjustPercent;
            public int PackageCalcType;
            public double TaxRate;
            public double DefaultTaxRate;
            public int DaysDuration;
            public string SellerCondition;
            public string Note;
            public bool IsNoSplit;

            public SavedValues(QuoteItem quoteItem)
            {
                QuoteItemUID = quoteItem.UID;
                TableName = quoteItem.mFactory.TableName;
                // Quantity and unit price are cloned here, not held as references to the item's
                // current values.
                QuoteQuantity = (Quantity)quoteItem.QuoteQuantity.Clone();
                DbeAllowance = quoteItem.DBEAllowance;
                IsFree = quoteItem.Free;
                UnitPrice = (UnitQuantity)((Quantity)quoteItem.UnitPrice).Clone();
                CondAdjustPercent = quoteItem.CondAdjustPercent;
                // Items without a package store the integer value of NotPackage.
                PackageCalcType = quoteItem.Package?.PackageCalcType ?? (int)PackageCalculationType.NotPackage;
                TaxRate = quoteItem.TaxRate;
                DefaultTaxRate = quoteItem.DefaultTaxRate;
                DaysDuration = quoteItem.DaysDuration;
                SellerCondition = quoteItem.SellerCondition;
                Note = quoteItem.Note;
                IsNoSplit = quoteItem.NoSplit;
            }
        }

        /// <summary>
        /// Writes back a SavedValues snapshot, setting each column only when it differs, so
        /// unchanged columns fire no setter side effects. Free is restored before prices because
        /// the Free setter clears price and adjustments. If the item ends up free, the saved price
        /// and percent are not written. The all flag also restores duration, seller condition, note
        /// and no-split.
        /// </summary>
        internal void UndoRefresh(SavedValues oldValues, bool all)
        {
            // This must go before the others because of the recalculation stuff.
            if (!Equals(QuoteQuantity, oldValues.QuoteQuantity))
            {
                QuoteQuantity = oldValues.QuoteQuantity;
            }

            if (DBEAllowance != oldValues.DbeAllowance)
            {
                DBEAllowance = oldValues.DbeAllowance;
            }

            // Going through the Free setter means switching to free clears price and adjustments
            // and may register its own undo step.
            if (Free != oldValues.IsFree)
            {
                Free = oldValues.IsFree;            
            }
            if (!Free)
            {
                if (!Equals(UnitPrice, oldValues.UnitPrice))
                {
                    UnitPrice = oldValues.UnitPrice;
                }

                if (CondAdjustPercent != oldValues.CondAdjustPercent)
                {
                    CondAdjustPercent = oldValues.CondAdjustPercent;
                }
            }

            if (TaxRate != oldValues.TaxRate)
            {
                TaxRate = oldValues.TaxRate;
            }
            if (DefaultTaxRate != oldValues.DefaultTaxRate)
            {
                DefaultTaxRate = oldValues.DefaultTaxRate;
            }
            // The calculation type lives on the package object, so restoring it affects every item
            // that shares that package.
            if (Package != null && Package.PackageCalcType != oldValues.PackageCalcType)
            {
                Package.PackageCalcType = oldValues.PackageCalcType;
            }

            if (all)
            {
                if (DaysDuration != oldValues.DaysDuration)
                {
                    DaysDuration = oldValues.DaysDuration;
                }
                if (SellerCondition != oldValues.SellerCondition)
                {
                    SellerCondition = oldValues.SellerCondition;
                }
                if (Note != oldValues.Note)
                {
                    Note = oldValues.Note;
                }
                if (NoSplit != oldValues.IsNoSplit)
                {
                    NoSplit = oldValues.IsNoSplit;
                }
            }

            CalculateIsDelta();
        }

        /// <summary>
        /// Sets "calculated" defaults that rely on user specified seller settings.
        /// </summary>
        /// <param name="setTaxes">Whether to set item taxes. (If false, the item taxes are used only if the resource changed)</param>
        /// <param name="updateQuoteCalculationType">Whether we should update UpdateQuoteCalculationType or not.</param>
        /// <param name="refreshQuantities">Whether to refresh quantities.</param>
        /// <param name="refreshUnitPrices">Whether to refresh unit prices.</param>
        /// <param name="refreshAdjustments">Whether to refresh adjustments.</param>
        internal void SetDefaultCalculatedValues(bool setTaxes, bool updateQuoteCalculationType, bool refreshQuantities, bool refreshUnitPrices, bool refreshAdjustments)
        {
            // quoteable is used without a null check, so QuoteableObject must resolve whenever
            // quantities or tax values are refreshed.
            IQuoteable quoteable = QuoteableObject;
            if (refreshQuantities)
            {
                QuoteQuantity = new Quantity(this, quoteable.Quantity);
                // A NaN or infinite DBE allowance from the quoteable is stored as 0.
                DBEAllowance = Double.IsNaN(quoteable.DbeAllowance) || Double.IsInfinity(quoteable.DbeAllowance) ? 0 : quoteable.DbeAllowance;
            }

            if (refreshUnitPrices || refreshAdjustments)
            {
                // Seller defaults come from the quote's contact as it exists in the job fetched by
                // name below. The resource and quote group are mapped to their like instances in
                // that job, so their UIDs can be matched against the contact's
                // DefaultSellerSettings.
                Contact contact = Quote.Contact;
                if (contact != null)
                {
                    Job job = JobFactory.GetFactory().GetJob("HDLibrary");
                    Contact jobCopy = QuoteFactory.GetFactory().GetJobContact(job, contact);
                    if (jobCopy != null)
                    {
                        Resource resource = quoteable as Resource;
                        Resource jobResource = resource != null ? (Resource)resource.GetLikeInstance(job) : null;
                        QuoteGroupTag jobQuoteGroupTag = QuoteGroup != null ? (QuoteGroupTag)QuoteGroup.GetLikeInstance(job) : null;
                        if (jobResource != null || jobQuoteGroupTag != null)
                        {
                            DefaultSellerSetting sellerSetting = null;
                            DefaultSellerSetting groupSetting = null;
                            // A setting for the item's resource wins and stops the scan at once.
                            // The first matching quote group setting is remembered, but the scan
                            // continues in case a resource setting appears later.
                            foreach (DefaultSellerSetting setting in jobCopy.DefaultSellerSettings)
                            {
                                if (sellerSetting == null && jobResource != null && setting.ResourceUID == jobResource.UID)
                                {
                                    sellerSetting = setting;
                                    break;
                                }
                                if (groupSetting == null && jobQuoteGroupTag != null && setting.QuoteGroupUID == jobQuoteGroupTag.UID)
                                {
                                    groupSetting = setting;
                                }
                            }
                            if (sellerSetting != null || groupSetting != null)
                            {
                                UnitQuantity price = null;
                                double adjust = 0;
                                if (sellerSetting != null)
                                {
                                    if (refreshUnitPrices)
                                    {
                                        // Charge-rate pricing takes the resource's ChargeRate1
                                        // and, for a taxed resource, subtracts its sales tax
                                        // amount: a charge rate of 110 with tax 10 gives 100.
                                        // Other price types use the seller list price. resource is
                                        // non-null here, because sellerSetting can only match
                                        // through jobResource.
                                        if (sellerSetting.DefaultQuotedPriceType.IsChargeRate)
                                        {
                                            UnitQuantity unitQuantity = resource.ChargeRate1;
                                            if (resource is TaxedResource)
                                            {
                                                unitQuantity -= ((TaxedResource)resource).SalesTaxAmount;
                                            }
                                            price = (UnitQuantity)unitQuantity.Clone(this, true);
                                        }
                                        else
                                        {
                                            price = (UnitQuantity)sellerSetting.SellerListPrice.Clone(this, true);
                                        }
                                    }
                                    if (refreshAdjustments)
                                    {
                                        adjust = sellerSetting.SellerAdjustmentPercent;
                                    }
                                }
                                else
                                {
                                    // A group setting gives a price only for plug-value pricing,
                                    // taken from the quoteable's plug unit cost. Other types leave
                                    // price null, so only the adjustment can change.
                                    if (refreshUnitPrices && groupSetting.DefaultQuotedPriceType.IsPlugValue)
                                    {
                                        price = (UnitQuantity)quoteable.PlugUnitCost.Clone(this, true);
                                    }
                                    if (refreshAdjustments)
                                    {
                                        adjust = groupSetting.SellerAdjustmentPercent;
                                    }
                                }

                                // Anything new un-frees the item first, because Free would
                                // otherwise zero the values written next. adjust is still 0 when
                                // adjustments are not refreshed, and that 0 also takes part in
                                // this comparison.
                                if ((price != null && !Equals(UnitPrice, price)) || adjust != CondAdjustPercent)
                                {
                                    if (Free)
                                    {
                                        Free = false;
                                    }
                                    if (refreshUnitPrices && price != null)
                                    {
                                        UnitPrice = price;
                                    }
                                    if (refreshAdjustments && adjust != CondAdjustPercent)
                                    {
                                        CondAdjustPercent = adjust;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Packages recalculate only when asked. Non-package items then get default tax values,
            // with setTaxes deciding whether a user-changed rate is overwritten.
            if (refreshQuantities)
            {
                if (updateQuoteCalculationType)
                {
                    Package?.Recalculate();
                }

                if (!IsPackage)
                {
                    // Packages have their quantities calculated in the Package.Recalculate method.
                    SetDefaultCalculatedTaxValues(setTaxes);
                }
            }
        }

        /// <summary>
        /// DefaultTaxRate always tracks the current default. TaxRate follows it only when forced or
        /// when the item's rate was not changed. For example, with a default of 8, an item rate
        /// edited to 5 and setTaxes false, DefaultTaxRate becomes 8 and TaxRate stays 5.
        /// </summary>
        protected void SetDefaultCalculatedTaxValues(bool setTaxes)
        {
            bool wasChanged;
            double defaultValue = GetDefaultTaxRateValue(out wasChanged);

            DefaultTaxRate = defaultValue;
            if (setTaxes || !wasChanged)
            {
                TaxRate = defaultValue;
            }
        }

        /// <summary>
        /// Item's detail price.
        /// </summary>
        public UnitQuantity DetailPrice
        {
            get
            {
                // Throws if no quoteable resolves, since the result is read straight from
                // QuoteableObject.
                return QuoteableObject.DetailUnitCost;
            }
        }

        protected void SetOrder()
        {
            // Does nothing without a job or when an order is already assigned, so calling it twice
            // keeps the first number.
            if (mJob != null && ItemOrder == OrderDefault)
            {
                ItemOrder = GetNextItemOrder();
            }
        }

        private int GetNextItemOrder()
        {
            // Scans every item the factory holds for the job, not only this quote's items, sorts
            // the returned list in place by ItemOrder and returns the last value plus one. Orders
            // 3, 7 and 5 give 8, and no items give 1.
            int itemOrder = 0;
            System.Collections.ArrayList itemList = mFactory.GetBusinessObjects(mJob);
            if (itemList.Count > 0)
            {
                itemList.Sort(new BusinessObjectFieldComparer("ItemOrder"));
                itemOrder = ((QuoteItem)itemList[itemList.Count - 1]).ItemOrder;
            }
            return ++itemOrder;
        }
        #endregion

        public override void VerifyCanBeDeleted()
        {
            // An item cannot be deleted while its quoteable is awarded to this item's quote,
            // unless the quoteable itself is deleted or being deleted. The exception is thrown
            // before the base checks run.
            if (!QuoteableObject.IsDeleted && !((BusinessObject)QuoteableObject).IsDeleting && QuoteableObject.AwardeeUID == QuoteUID)
            {
                throw new BusinessObjectDeleteException(UIContent.JobPropertiesValidation, UIContent.QuoteDeleteAwardedItem);
            }
            base.VerifyCanBeDeleted();
        }

        protected override object[] DeleteEx(object caller)
        {
            return new object[] { Quote, null }; // Need to output the Quote so that the Quote can be refreshed in the PostDelete event.
        }

        protected override void PostDelete(object caller, object[] args)
        {
            // Only a direct delete, where caller is null, updates the quote, and only if the quote
            // still exists; cascaded deletes leave it alone. The recalculation request still
            // depends on mIsInitialized.
            Quote quote = args[0] as Quote;
            if (caller == null && quote != null && !quote.IsDeleted)
            {
                quote.UpdateAwarded();
                SetQuoteDirty(quote);
            }
        }

        public override BusinessObject CloneTo(Job job, bool isMove, out bool cloned, string parentColumnName, BusinessObject newParent)
        {
            using (new BatchHelper(mJob, mFactory))
            {
                // The cached references point into the source job, so they are cleared and resolve
                // again in the clone's job. The clone is never awarded. CopyColumnValues with
                // copyAll false then brings over a changed tax rate and any quantities that differ
                // from the quoteable.
                QuoteItem clone = (QuoteItem)base.CloneTo(job, isMove, out cloned, parentColumnName, newParent);
                clone.mQuote = null;
                clone.mQuoteable = null;
                clone.mQuoteGroupTag = null;
                clone.mUserTag1 = null;
                clone.mUserTag2 = null;
                clone.mUserTag3 = null;
                clone.mUserTag4 = null;
                clone.mUserTag5 = null;
                clone.mUserTag6 = null;
                clone.mUserTag7 = null;
                clone.mUserTag8 = null;
                clone.mUserTag9 = null;
                clone.mUserTag10 = null;
                clone.Awarded = false;
                clone.CopyColumnValues(this, false);
                

                return clone;
            }
        }

        internal string ToStringEx()
        {
            // Identifies the item in log lines by job, UID, quoteable table and both keys. It
            // needs QuoteableFactory but not a resolved quote or quoteable.
            return String.Format("Job='{0}' UID={1} ItemFactory={2} ItemUID={3} QuoteUID={4}", mJob, UID, QuoteableFactory.TableName, ItemUID, QuoteUID);
        }

        internal void CopyColumnValues(QuoteItem srcQuoteItem, bool copyAll)
        {
            // Copies only between items of the same concrete type and never onto itself; any other
            // source does nothing. All writes are direct, so only the final SetQuoteDirty requests
            // recalculation.
            if (srcQuoteItem != this && srcQuoteItem != null && srcQuoteItem.GetType().Equals(GetType()))
            {
                using (new BatchHelper(mJob, mFactory))
                {
                    bool wasChanged;
                    if (copyAll)
                    {
                        SetColumnValueDirect("CondAdjustAmount", srcQuoteItem.CondAdjustAmount);
                        SetColumnValueDirect("CondAdjustAmountFlag", srcQuoteItem.CondAdjustAmountFlag);
                        SetColumnValueDirect("CondAdjustPercent", srcQuoteItem.CondAdjustPercent);
                        SetColumnValueDirect("CondAdjustPercentFlag", srcQuoteItem.CondAdjustPercentFlag);
                        SetColumnValueDirect("DaysDuration", srcQuoteItem.DaysDuration);
                        SetColumnValueDirect("Free", srcQuoteItem.Free);
                        SetColumnValueDirect("Locked", srcQuoteItem.Locked);
                        SetColumnValueDirect("NoSplit", srcQuoteItem.NoSplit);
                        SetColumnValueDirect("Note", srcQuoteItem.Note);
                        SetColumnValueDirect("SellerCondition", srcQuoteItem.SellerCondition);
                        SetColumnValueDirect("UnitPrice", ((Quantity)srcQuoteItem.UnitPrice).Clone(this, false));

                        // Try to re-use a similar package in the quote we're cloning to.
                        if (srcQuoteItem.Package != null)
                        {
                            // Matches by package Code, ignoring case, within this item's quote.
                            // With no match the PackageUID stays as it was.
                            QuoteItemPackage quoteItemPackage = Quote.Packages.FirstOrDefault(p => string.Compare(srcQuoteItem.Package.Code, p.Code, true) == 0);
                            if (quoteItemPackage != null)
                            {
                                SetColumnValueDirect("PackageUID", quoteItemPackage.UID);
                            }
                        }
                    }

                    // Copy the item tax rate only if it was changed from the default.
                    srcQuoteItem.GetDefaultTaxRateValue(out wasChanged);
                    // wasChanged comes from the source's own default, so a source rate equal to
                    // that default is left for this item's own defaults to supply.
                    if (wasChanged)
                    {
                        SetColumnValueDirect("TaxRate", srcQuoteItem.TaxRate);
                    }

                    if (!copyAll)
                    {
                        // Re-using another item so it may use different quantities.
                        IQuoteable quoteable = srcQuoteItem.QuoteableObject;
                        // A quantity or DBE allowance is copied only when the source had
                        // overridden its quoteable's value. Matching values are left to this
                        // item's own defaults.
                        if (srcQuoteItem.QuoteQuantity.StoredValue != quoteable.Quantity.StoredValue)
                        {
                            SetColumnValueDirect("QuoteQuantity", srcQuoteItem.QuoteQuantity.Clone(this, false));
                        }
                        if (srcQuoteItem.DBEAllowance != quoteable.DbeAllowance)
                        {
                            SetColumnValueDirect("DBEAllowance", srcQuoteItem.DBEAllowance);
                        }
                    }

                    CalculateIsDelta();
                    SetQuoteDirty();
                }
            }
        }

        /// <summary>
        /// Uniqueness is by ItemOrder, so both descriptor arguments are ignored and the item just
        /// takes the next order.
        /// </summary>
        protected override void MakeUnique(string originalDescriptor, bool appendNumberToOriginalDescriptor)
        {
            int itemOrder = GetNextItemOrder();
            SetColumnValueDirect("ItemOrder", itemOrder);
        }

        protected override void PrepareToSave()
        {
            // Rollup quotes are empty objects.
            if (Quote.IsPlug || Quote.IsDetail)
            {
                // For plug or detail quotes, pending changes are accepted in place instead of
                // going through the base save preparation.
                AcceptChanges();
            }
            else
            {
                base.PrepareToSave();
            }
        }

        protected override void OnBusinessObjectUpdatedEx(string columnName, object oldValue, object newValue, bool alwaysFireEvent)
        {
            base.OnBusinessObjectUpdatedEx(columnName, oldValue, newValue, alwaysFireEvent);
        }


        protected void SetQuoteDirty()
        {
            SetQuoteDirty(Quote);
        }

        protected void SetQuoteDirty(Quote quote)
        {
            // No quote, or an item not yet initialized, means no request. This keeps each of
            // Init's many column writes from asking for a recalculation.
            if (quote == null)
            {
                return;
            }

            if (mIsInitialized)
            {
                quote.RequestRecalculation();
            }
        }

        protected internal void Recalculate()
        {
            using (new BatchHelper(mJob, mFactory))
            {
                // The order matters. Extended price feeds the conditions and the total, and tax
                // total feeds the total. Condition values must be settled before the quote
                // recomputes its conditions and before TotalPrice adds CondAdjustAmount. The delta
                // check comes last.
                CalculateExtendedPrice();
                CalculateTaxTotal();
                CalculateConditionValues();
                Quote.CalculateQuoteConditions();
                CalculateTotalPrice();
                CalculateIsDelta();
            }
        }

        internal void RefreshQuoteableObject()
        {
            // Only awarded items push their award back onto the quoteable, batched on the
            // quoteable factory.
            if (Awarded)
            {
                using (new BatchHelper(mJob, QuoteableFactory))
                {
                    QuoteableObject.Award(this, Guid.Empty);
                }
            }
        }

        /// <value>Returns true if the PackageUID is not Guid.Empty.</value>
        public bool IsPackage
        {
            get
            {
                // Any non-empty PackageUID counts, whether or not the package itself still
                // resolves.
                return PackageUID != Guid.Empty;
            }
        }

        /// <value>Returns false if the PackageUID is not Guid.Empty.</value>
        public bool IsNotPackage
        {
            get
            {
                return !IsPackage;
            }
        }

        /// <value>Gets a value indicating whether this quote item is missing a price</value>
        public bool IsIncomplete
        {
            get
            {
                // A free item is never incomplete. Otherwise a zero unit price, or a zero package
                // amount for packaged items, marks it as missing a price.
                if (Free == true)
                {
                    return false;
                }

                QuoteItemPackage package = Package;
                if (package == null)
                {
                    return IsZero(UnitPrice);
                }
                else
                {
                    return IsZero(package.Amount);
                }
            }
        }

        public MinorityTypes MinorityType
        {
            get
            {
                // Delegates to the quote, using the quote's own BEChosen value.
                return Quote.GetMinorityType(Quote.BEChosen);
            }
        }


        /// <value>Gets or Sets the value for this Price which is a calculated value</value>
        [DatabaseColumn("Price", SqlDbType.Float, 8, IsDatabaseColumn = false)]
        [ViewDependentColumn("Price", ViewDependency.Rounding, IsUnitValue = true)]
        public UnitQuantity Price
        {
            // Price, Conditions, Taxes and Bond are non-database columns that
            // CalculateLoadedUnitCost writes as per-unit amounts.
            get { return GetColumnUnitQuantity("Price"); }
            set { SetColumnValueDirect("Price", value); }
        }

        /// <value>Gets or Sets the value for this Conditions which is a calculated value</value>
        [DatabaseColumn("Conditions", SqlDbType.Float, 8, IsDatabaseColumn = false)]
        [ViewDependentColumn("Conditions", ViewDependency.Rounding, IsUnitValue = true)]
        public UnitQuantity Conditions
        {
            get { return GetColumnUnitQuantity("Conditions"); }
            set { SetColumnValueDirect("Conditions", value); }
        }

        /// <value>Gets or Sets the value for this Taxes which is a calculated value</value>
        [DatabaseColumn("Taxes", SqlDbType.Float, 8, IsDatabaseColumn = false)]
        [ViewDependentColumn("Taxes", ViewDependency.Rounding, IsUnitValue = true)]
        public UnitQuantity Taxes
        {
            get { return GetColumnUnitQuantity("Taxes"); }
            set { SetColumnValueDirect("Taxes", value); }
        }

        /// <value>Gets or Sets the value for this Bond which is a calculated value</value>
        [DatabaseColumn("Bond", SqlDbType.Float, 8, IsDatabaseColumn = false)]
        [ViewDependentColumn("Bond", ViewDependency.Rounding, IsUnitValue = true)]
        public UnitQuantity Bond
        {
            get { return GetColumnUnitQuantity("Bond"); }
            set { SetColumnValueDirect("Bond", value); }
        }

        public PackageCalculationType PackageCalculationType
        {
            get
            {
                // Reads the type stored on the package, whereas GetPackageCalculationType derives
                // it from the quoteable's costs.
                return Package?.PackageCalculationType ?? PackageCalculationType.NotPackage;
            }
        }

        public string SellerPhone { get { return Quote.SellerPhone; } }
        public string Seller { get { return Quote.Seller; } }
        public string ContactName { get { return Quote.ContactName; } }

        private void CalculateExtendedPrice()
        {
            // A quantity of 10 at a unit price of 20 stores 200. Stored values keep display
            // conversion out of the product.
            SetColumnValueDirect("ExtendedPrice", QuoteQuantity.StoredValue * UnitPrice.StoredValue);
        }

        private void CalculateTaxTotal()
        {
            // Per-unit tax: a unit price of 20 at TaxRate 5 gives 1.
            SetColumnValueDirect("TaxTotal", UnitPrice * (TaxRate / 100));
        }

        private void CalculateConditionValues()
        {
            // Whichever of amount or percent the flag marks as entered stays, and the other is
            // derived from ExtendedPrice: an amount of 10 on 200 gives 5 percent, and 5 percent of
            // 200 gives 10. A zero ExtendedPrice zeroes the derived value instead of dividing.
            // Free items zero both, and package items are left untouched.
            if (IsNotPackage && !Free)
            {
                if (ExtendedPrice == 0)
                {
                    if (CondAdjustAmountFlag)
                    {
                        SetColumnValueDirect("CondAdjustPercent", 0);
                    }
                    else
                    {
                        SetColumnValueDirect("CondAdjustAmount", 0);
                    }
                }
                else
                {
                    if (CondAdjustAmountFlag)
                    {
                        SetColumnValueDirect("CondAdjustPercent", (CondAdjustAmount / ExtendedPrice) * 100);
                    }
                    else
                    {
                        SetColumnValueDirect("CondAdjustAmount", ExtendedPrice * CondAdjustPercent / 100);
                    }
                }
            }
            else if (Free)
            {
                SetColumnValueDirect("CondAdjustAmount", 0);
                SetColumnValueDirect("CondAdjustPercent", 0);
            }
        }

        private void CalculateTotalPrice()
        {
            // Packages total the extended price only. For other items, tax per unit times quantity
            // is added only when no quote resolves or when the quote includes tax. With an
            // extended price of 200, tax of 1 per unit, quantity 10 and adjustment 10, the total
            // is 220 with tax included and 210 without.
            double totalPrice = 0.0;
            if (Quote == null)
            {
                totalPrice = ExtendedPrice + ((Quantity)TaxTotal).StoredValue * QuoteQuantity.StoredValue + CondAdjustAmount;
            }
            else if (IsPackage)
            {
                totalPrice = ExtendedPrice;
            }
            else if (Quote.TaxIncluded)
            {
                totalPrice = ExtendedPrice + ((Quantity)TaxTotal).StoredValue * QuoteQuantity.StoredValue + CondAdjustAmount;
            }
            else
            {
                totalPrice = ExtendedPrice + CondAdjustAmount;
            }
            SetColumnValueDirect("TotalPrice", totalPrice);
        }

        /// <summary>
        /// Item's taxes.
        /// </summary>
        public double ItemTaxes
        {
            get
            {
                // Zero for packages or when the quote excludes tax. Otherwise, with Price 20, a
                // quoteable quantity of 10 and TaxRate 5, the result is 10.
                if (IsPackage || !Quote.TaxIncluded)
                {
                    return 0;
                }
                return ExtendedPriceWithQuotableQuantity * TaxRate / 100.0;
            }
        }

        public double QuoteTaxes 
        {
            get
            {
                // Loaded taxes across the quoteable quantity, minus the item's own share, leave
                // the quote-level part. Taxes of 1.5 for 10 units make 15, and subtracting
                // ItemTaxes of 10 gives 5.
                if (!Quote.ApplyQuoteTax)
                {
                    return 0;
                }
                return Taxes * QuoteableQuantity - ItemTaxes;
            }
        }

        public double ItemBond
        {
            get
            {
                // The per-unit bond times the quoteable quantity, or 0 when the quote applies no
                // bond.
                return (Quote.ApplyBond) ? Bond * QuoteableQuantity
                                        : 0;
            }
        }

        public double ItemSpecialConditions
        {
            get
            {
                // Zero for packages. With the amount flag set, the whole amount counts. With the
                // percent flag, the amount is scaled by quoteable quantity over quote quantity: an
                // amount of 50 with a quoteable 12 and a quoted 10 gives 60.
                if (IsPackage)
                {
                    return 0;
                }
                if (CondAdjustAmountFlag)
                {
                    return CondAdjustAmount;
                }
                double itemCondAdjustPercent = GetGoodValue(QuoteableQuantity.StoredValue / QuoteQuantity.StoredValue);
                return CondAdjustAmount * itemCondAdjustPercent;
            }
        }

        public double QuoteSpecialConditions
        {
            get
            {
                // Uses display values, unlike most sums here, and subtracts the item's own
                // conditions to leave the quote-level part.
                return Conditions.DisplayValue * QuoteableQuantity.DisplayValue - ItemSpecialConditions;
            }
        }

        public Quantity QuoteableQuantity
        {
            get
            {
                return QuoteableObject.Quantity;
            }
        }

        public double ExtendedPriceWithQuotableQuantity
        {
            get
            {
                return Price * QuoteableQuantity;
            }
        }

        internal void CalculateLoadedUnitCost(double quoteableQuantitySellerTaxRate, double quoteableQuantityBondCostPer1000, double quoteableQuantityQuoteConditions, bool quoteHasAwardedItems)
        {
            using (new BatchHelper(mJob, mFactory))
            {
                // Builds per-unit price, taxes, bond and conditions over the quoteable quantity,
                // then stores them with their sum as LoadedUnitCost. The seller tax rate is a
                // percent, and the bond cost is per 1000. The conditions figure is divided among
                // items, and quoteHasAwardedItems decides whether unawarded items take a share.
                Quote quote = Quote;
                double quantity = QuoteableQuantity.StoredValue;
                double price = 0, taxes = 0, conditions = 0, bond = 0;
                double taxRate = 0;
                double bondRate = 0;

                // Bond cost per 1000 becomes a fraction, then is divided by the quote currency's
                // conversion rate: 12 per 1000 at rate 1.2 gives 0.01.
                if (quote.ApplyBond)
                {
                    bondRate = quoteableQuantityBondCostPer1000 / 1000;
                    ICurrency currency = CurrencyFactory.GetFactory().GetCurrency(mJob, quote.CurrencyUID);
                    if (currency != null)
                    {
                        bondRate /= currency.ConversionRate;
                    }
                }

                if (IsPackage)
                {
                    if (GetPackageCalculationType() == PackageCalculationType.ZeroQuantity)
                    {
                        // Order Entry package quote should never be at zero quantities due to validation.
                    }
                    else
                    {
                        // Shares are counted over awarded items, or over unsuspended items while
                        // nothing in the package is awarded.
                        QuoteItemPackage package = Package;
                        double totalOfPackageItems = package.ItemsTotal;
                        double packageAmount = package.Amount;
                        double divisor = package.AwardedItemsCount;
                        if (divisor <= 0)    // Quote not awarded yet.
                        {
                            divisor = package.UnsuspendedItemsCount;
                        }

                        double quoteableItemTaxRate = quote.ApplyQuoteTax ? quoteableQuantitySellerTaxRate / 100 : 0;    // incorrect, as item may have been awarded but not in quote, uses seller discount from quote


                        // Plug or detail pricing gives this item part of the package amount in
                        // proportion to its cost: a plug cost of 50 out of an items total of 500,
                        // with a package amount of 400, gives 40. Tax is then added at the seller
                        // rate only when the quote applies quote tax.
                        if (totalOfPackageItems != 0 && PackageCalculationType != PackageCalculationType.NoTaxes)
                        {
                            if (PackageCalculationType == PackageCalculationType.PlugPrice)
                            {
                                price = QuoteableObject.PlugUnitCost.StoredValue / totalOfPackageItems * packageAmount;
                                taxes = price * quoteableItemTaxRate;
                                // quantity cancels out, so bond is price plus taxes times
                                // bondRate: 40 plus 4 at 0.01 gives 0.44.
                                bond = (price + taxes) * quantity * bondRate / quantity;
                            }
                            else if (PackageCalculationType == PackageCalculationType.DetailPrice)
                            {
                                price = QuoteableObject.DetailUnitCost.StoredValue / totalOfPackageItems * packageAmount;
                                taxes = price * quoteableItemTaxRate;
                                bond = (price + taxes) * quantity * bondRate / quantity;
                            }
                        }
                        else if (quantity != 0 && divisor > 0)
                        {
                            // Otherwise the package amount is split evenly over items and units:
                            // 400 over 4 items of 10 units gives 10 per unit. With no quantity or
                            // no divisor, price stays 0.
                            price = 1 / (divisor * quantity) * packageAmount;
                            taxes = price * quoteableItemTaxRate;
                            bond = (price + taxes) * quantity * bondRate / quantity;
                        }
                    }
                }
                else
                {
                    // The unit price as stored. Item tax below is added only when the quote
                    // includes tax.
                    price = UnitPrice.StoredValue;

                    if (quote.TaxIncluded)
                    {
                        bool wasChanged;
                        double value = GetDefaultTaxRateValue(out wasChanged);

                        // The item's own rate is used only if it was changed from the default.
                        // Otherwise the current default is used, which may differ from the stored
                        // TaxRate.
                        double itemsTaxRate = wasChanged ? TaxRate : value;
                        taxes = UnitPrice.StoredValue * (itemsTaxRate / 100);
                    }

                    if (quantity != 0)
                    {
                        double quoteQuantity = QuoteQuantity.StoredValue;
                        GetGoodValue(quoteQuantity / quantity);

                        // Quote tax applies the seller rate to price plus item tax: 20 plus 1 at
                        // 10 percent adds 2.1, giving taxes of 3.1.
                        if (quote.ApplyQuoteTax)
                        {
                            taxes += (price + taxes) * quantity * quoteableQuantitySellerTaxRate / 100 / quantity;    // incorrect, as item may have been awarded but not in quote, uses seller discount from quote
                        }

                        // Bond at 0.01 on 23.1 gives 0.231.
                        if (bondRate != 0)
                        {
                            bond = (price + taxes) * quantity * bondRate / quantity;
                        }

                        // Conditions per unit: an amount of 50 over 10 units is 5, and a percent
                        // of 5 on a price of 20 is 1.
                        if (CondAdjustAmountFlag)
                        {
                            conditions = CondAdjustAmount / quantity;
                        }
                        else
                        {
                            conditions = price * CondAdjustPercent / 100;
                        }
                    }
                }

                // Quote-level conditions are shared only by items whose quoteable is not
                // suspended. The item must also be awarded, or the quote must include unawarded
                // items while nothing is awarded yet.
                if (quoteableQuantityQuoteConditions != 0)
                {
                    if (!QuoteableObject.IsSuspendedInQuotes)
                    {
                        if (Awarded || (quote.QuoteConditionsIncludedInUnawarded && !quoteHasAwardedItems))
                        {
                            double extendedPrice = quote.GetSpecialConditionsExtendedPrice(true, out QuoteItem[] quoteItems);
                            if (quoteItems.Length > 0)
                            {
                                // Each returned item gets an equal share. When the quote is
                                // weighted and the extended price is non-zero, the share is this
                                // item's price times quantity over that total instead. 10 units at
                                // 20 over 1000 gives 0.2, so conditions of 300 add 300 times 0.2
                                // over 10, or 6 per unit.
                                double percentage = 1.0 / quoteItems.Length;
                                if (quote.QuoteConditionsWeighted && extendedPrice != 0)
                                {
                                    percentage = quantity * price / extendedPrice;
                                }
                                if (quantity != 0)
                                {
                                    conditions += quoteableQuantityQuoteConditions * percentage / quantity;
                                }
                            }
                        }
                    }
                }

                Price = new UnitQuantity(this, price, ViewDependentValueType.Extended);
                Taxes = new UnitQuantity(this, taxes, ViewDependentValueType.Extended);
                Conditions = new UnitQuantity(this, conditions, ViewDependentValueType.Extended);
                Bond = new UnitQuantity(this, bond, ViewDependentValueType.Extended);
                // Example total: price 20, taxes 3.1, bond 0.231 and conditions 5 give 28.331 per
                // unit.
                LoadedUnitCost = new UnitQuantity(this, price + taxes + bond + conditions, ViewDependentValueType.Extended);
            }
        }

        public override bool IsValidated
        {
            get
            {
                return mIsValidated;
            }
        }

        /// <summary>
        /// LoadedUnitCost is Price + Taxes + Bond + Conditions
        /// </summary>
        [DatabaseColumn("LoadedUnitCost", SqlDbType.Float, 8, IsReadOnly = true, IsDatabaseColumn = false, DecimalPrecision = DecimalPrecision.ForeignCurrency, FieldFormat = FieldFormat.Currency)]
        [ViewDependentColumn("LoadedUnitCost", ViewDependency.Rounding, IsUnitValue = true)]
        public UnitQuantity LoadedUnitCost
        {
            get { return GetColumnUnitQuantity("LoadedUnitCost"); }
            set { SetColumnValueDirect("LoadedUnitCost", value); }
        }

        [DatabaseColumn("LoadedTotalCost", SqlDbType.Float, 8, IsReadOnly = true, IsDatabaseColumn = false, DecimalPrecision = DecimalPrecision.UserCurrency, FieldFormat = FieldFormat.Currency)]
        public double LoadedTotalCost
        {
            get
            {
                // Quoteable quantity times loaded unit cost, or 0 when no quoteable resolves.
                if (QuoteableObject == null)
                {
                    return 0;
                }
                return QuoteableObject.Quantity * LoadedUnitCost;
            }
        }

        #region Columns resetting
        /// <summary>
        /// Hides the price columns of package items.
        /// </summary>
        /// <param name="info">The column info.</param>
        /// <param name="columnName">The column name.</param>
        /// <returns>The value to display.</returns>
        protected override object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
        {
            // Package members show blank price and adjustment cells, while other columns, and
            // every column of non-package items, use the base display.
            if (PackagePriceColumnNames.Contains(columnName) && IsPackage)
            {
                return null;
            }
            else
            {
                return base.GetDisplayColumnValueEx(info, columnName);
            }
        }
        #endregion

        #region preProcess column events to validate their values
        public override bool PreProcessDataColumnEvent(string columnName, InputSource inputSource, ref object proposedValue, ref ValidationResult validationResult)
        {
            // A new quoteable is checked against the quote's creation rules. An ID that does not
            // resolve, or a missing quote, passes straight on to the base checks.
            if (columnName == "ItemUID")
            {
                if (Quote != null)
                {
                    Guid newItemUID = (Guid)proposedValue;
                    string errorMessageShort, errorMessageDetailed;
                    if (QuoteableFactory.GetBusinessObject(mJob, newItemUID) is IQuoteable newQuotableObject)
                    {
                        if (!Quote.IsValidToCreate(newQuotableObject, (QuoteItemFactory)mFactory, false, out errorMessageShort, out errorMessageDetailed))
                        {
                            validationResult.AddError(columnName, ToString(), GetHumanReadableName(columnName), errorMessageShort);
                            return false;
                        }
                    }
                }
            }
            else if (columnName == "PackageUID")
            {
                string errorMessageShort, errorMessageDetailed;
                // The same check that the PackageUID setter repeats. The error text puts the
                // detailed message after a blank line, below the short one.
                QuoteItemPackage newPackage = QuoteItemPackageFactory.GetFactory().GetQuoteItemPackage(mJob, (Guid)proposedValue);
                if (!IsValidToSetPackage(newPackage, out errorMessageShort, out errorMessageDetailed))
                {
                    StringBuilder builder = new StringBuilder();
                    if (!string.IsNullOrEmpty(errorMessageShort))
                    {
                        builder.Append(errorMessageShort);
                    }
                    if (!string.IsNullOrEmpty(errorMessageDetailed))
                    {
                        builder.AppendLine();
                        builder.AppendLine();
                        builder.Append(errorMessageDetailed);
                    }

                    validationResult.AddError(columnName, GetHumanReadableName(columnName), builder.ToString());
                    return false;
                }
            }
            else if (columnName == "ExtendedPrice" || columnName == "UnitPrice")
            {
                // An awarded item cannot get a zero price, whether the value arrives as a double
                // or as a UnitQuantity.
                if (Awarded && ((proposedValue is double && IsZero((double)proposedValue)) || (proposedValue is UnitQuantity && IsZero((UnitQuantity)proposedValue))))
                {
                    validationResult.AddError(columnName, ToString(), mFactory.GetColumnInfo(columnName).CleanCaption, UIContent.QuoteItemValidationZeroAwarded);
                    return false;
                }
            }

            return base.PreProcessDataColumnEvent(columnName, inputSource, ref proposedValue, ref validationResult);
        }

        public override DataAccess.Filter GetValidChoicesFilter(ColumnInfo columnInfo)
        {
            if (columnInfo?.mColumnName == "PackageUID")
            {
                // Show packages in the destination quote, not the current one, when copying.
                DataAccess.Filter filter = new DataAccess.Filter();
                // Choices are limited to packages whose QuoteUID equals this item's QuoteUID
                // value, passed as a literal.
                filter.AddCondition("QuoteUID", Condition.OperatorType.Equal, Condition.BooleanType.And, QuoteUID).IsLiteral = true;
                return filter;
            }

            return base.GetValidChoicesFilter(columnInfo);
        }
        #endregion

        public override bool IsColumnReadOnly(string columnName, InputSource inputSource)
        {
            // Commitments on the quote override whatever the base decided, making every column
            // read-only.
            bool isReadOnly = base.IsColumnReadOnly(columnName, inputSource);

            if (HasCommitments)
            {
                isReadOnly = true;
            }

            return isReadOnly;
        }

        #region ToString
        public override string ToString()
        {
            // Falls back to a placeholder for whichever of quote or quoteable is missing, and to
            // the base text when both are.
            if (Quote != null && QuoteableObject != null)
            {
                return string.Format("Quote {0} {1}", Quote.Description, QuoteableObject.ToString());
            }
            else if (Quote != null)
            {
                return string.Format("Quote {0} <???>", Quote.Description);
            }
            else if (QuoteableObject != null)
            {
                return string.Format("Quote <???> {0}", QuoteableObject.ToString());
            }
            else
            {
                return base.ToString();
            }
        }
        #endregion

        public override void UpdateSecurityFields(string userName, DateTime time)
        {
            // Changes to an item also stamp the owning quote's security fields when a quote
            // resolves.
            base.UpdateSecurityFields(userName, time);
            Quote?.UpdateSecurityFields();
        }

        internal bool IsValidToSetPackage(QuoteItemPackage package, out string errorMessageShort, out string errorMessageDetailed)
        {
            errorMessageShort = null;
            errorMessageDetailed = null;
            // Only a change of package is checked, so reassigning the current one always passes.
            // An awarded item cannot change package, an awarded package cannot take items, and a
            // package cannot mix item types. A later failure overwrites an earlier short message,
            // so only the last reason is reported.
            if (package != Package)
            {
                if (Awarded)
                {
                    errorMessageShort = UIContent.QuotePackageChangeAwarded;
                }
                if (package != null)
                {
                    if (package.IsAwarded)
                    {
                        errorMessageShort = UIContent.QuotePackageAssignToAwarded;
                    }
                    else if (!package.QuoteItems.ToList().All(packageItem => packageItem.GetType() == GetType()))
                    {
                        errorMessageShort = UIContent.QuotePackageMutualExclusiveShort;
                        errorMessageDetailed = UIContent.QuotePackageMutualExclusiveDetailed;
                    }
                }
            }
            return errorMessageShort == null && errorMessageDetailed == null;
        }
    }
}
