using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TalvoNix;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;
using TalvoNix.UnitConversionServices;
using TalvoNix.UtilityServices.Configuration;
using TalvoNix.NetworkServices.Common;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.CostItemServices;

namespace TalvoNix.QuoteServices
{
	[Serializable()]
	public class Quote : BusinessObject, IQuote
	{
		/// <summary>
		/// Plug and detail quotes are recognised by these exact Description texts, but only when
		/// CanBeDeleted is false; see SetIsPlugDetailFlags.
		/// </summary>
		internal const string DescriptionPlug = "Plug";
		internal const string DescriptionDetail = "Detail";
        internal const string DescriptionNoQuoteGroup = "[No Quote Group]";
		internal const string DescriptionSellerDefault = "From Seller Default";
		/// <summary>
		/// Passing this order to the constructor leaves QuoteOrder unset, so SetDefaultValues later
		/// assigns the next free number; an order of 0 is treated the same way there.
		/// </summary>
		internal static readonly int QuoteOrderDefault = -1;
		/// <summary>
		/// These are the values the computed QuoteStatus returns. StatusIgnored also serves as the
		/// column name that the Ignored setter writes.
		/// </summary>
		internal const string StatusReceived = "Received";
		internal const string StatusIncomplete = "Incomplete";
		internal const string StatusIgnored = "Ignored";
		internal const string StatusInvalid = "Invalid";
		internal const string StatusCommitted = "Committed";
		internal const string StatusCommittedPending = "CommittedPending";
		/// <summary>
		/// BEChosen stores one of these strings. The DBE, MBE and WBE texts also serve as the
		/// column names of the matching flags, and GetMinorityType maps each string to a
		/// MinorityTypes value, with anything unmatched becoming None.
		/// </summary>
		internal const string BEDescNone = "None";
		internal const string BEDescDBE = "DBE";
        internal const string BEDescMBE = "MBE";
        internal const string BEDescWBE = "WBE";
		internal const string BEDescOBE1 = "Other 1";
		internal const string BEDescOBE2 = "Other 2";
		internal const string BEDescOBE3 = "Other 3";
		internal const string BEDescOBE4 = "Other 4";
		internal const string BEDescOBE5 = "Other 5";
		internal const string BEDescOBE6 = "Other 6";
		internal const string BEDescOBE7 = "Other 7";
		/// <summary>
		/// These are the values of the computed AwardedStatus: None when the quote is not awarded,
		/// Partial when it is awarded but some of its items are not, All otherwise.
		/// </summary>
		internal const string AwardedNone = "None";
		internal const string AwardedPartial = "Partial";
		internal const string AwardedAll = "All";

		internal const string ZeroUnitPriceItemsResponseCode = "ZeroUnitPriceItems";

		/// <summary>
		/// This is false while construction or cloning is in progress and during SetDefaultValues.
		/// RequestRecalculation does nothing until it is true, so the many setters run during setup
		/// do not each trigger a recalculation.
		/// </summary>
		private bool mIsInitialized = false;
		/// <summary>
		/// These are lazily loaded note children, one per note kind. The matching private
		/// properties fill them on first access, and CloneTo clears them on the copy so that it
		/// loads its own notes rather than the source's.
		/// </summary>
		private QuoteNote mQuoteNote = null;
		private QuoteNote mQuoteAddressNote = null;
		private QuoteNote mQuoteSellerNote = null;
		private QuoteNote mQuoteBuyerNote = null;
		/// <summary>
		/// This delegate is created on first use by ContactUpdatedHandler, so the same instance
		/// subscribes and unsubscribes from the contact's update event; PostDelete and Dispose
		/// clear it.
		/// </summary>
		private TalvoNix.JobServices.BusinessObject.BusinessObjectUpdatedEventHandler mContactUpdatedHandler = null;

		/// <summary>
		/// These hold cached results of SetIsPlugDetailFlags and are valid only while
		/// mIsPlugDetailSet is true.
		/// </summary>
		private bool mIsPlug = false;
		private bool mIsDetail = false;
		/// <summary>
		/// This is internal, so other classes in the assembly can reset the cache as the
		/// CanBeDeleted setter does.
		/// </summary>
		internal bool mIsPlugDetailSet = false;
		internal bool mIsUsingDefaultSellerSettings = false;
		/// <summary>
		/// This is set only around the SetContact call in the ContactUID setter. SetContact
		/// captures the old currency and offers a conversion only while it is true, so other
		/// SetContact callers never convert values.
		/// </summary>
		private bool mIsCurrencyDependentConversionRequired = false;
		private bool mIsRecalculating = false;

        /// <summary>
        /// The list is created on first read and shared by all quotes: the resource item factory
        /// first, then the cost item factory. That order fixes the order of QuoteItems and of every
        /// batch helper built from this list.
        /// </summary>
        private static List<QuoteItemFactory> mQuoteItemFactories = null;
        public static List<QuoteItemFactory> QuoteItemFactories
        {
            get
            {
                if (mQuoteItemFactories == null)
                {
                    mQuoteItemFactories = new List<QuoteItemFactory>(new QuoteItemFactory[]
                        {                                      
                            QuoteResourceItemFactory.GetFactory(),
                            QuoteCostItemFactory.GetFactory()
                        });
                }
                return mQuoteItemFactories;
            }
        }

		/// <summary>
		/// This is true when no contact is linked. Several seller columns name it as their
		/// EnablingProperty, so they can be edited only for an ad hoc seller.
		/// </summary>
		public bool UsingAdHocContact
		{
			get { return ContactUID == Guid.Empty; }
		}

        #region Construction / Destruction

        /// <summary>
        /// This leaves mIsInitialized false, so recalculation requests are dropped until
        /// SetDefaultValues or another path turns it on.
        /// </summary>
        protected internal Quote()
            : base()
        {
        }

        /// <summary>
        /// A new quote's order is written only when the caller supplies one. mIsInitialized is
        /// turned on only after the base constructor has returned, so any recalculation requested
        /// during that call is dropped.
        /// </summary>
        protected internal Quote(Job job, QuoteFactory factory, int order)
            : base(job, factory)
        {
            if (order != QuoteOrderDefault)
			{
                SetColumnValueDirect("QuoteOrder", order);
            }

            mIsInitialized = true;
		}

		/// <summary>
		/// This loads an existing quote from stored column values; no default order or values are
		/// applied, only initialization is turned on.
		/// </summary>
		protected internal Quote(Job job, object[] columnValues, QuoteFactory factory)
			: base(job, columnValues, factory)
		{
			mIsInitialized = true;
		}

		/// <summary>
		/// Each note is created with its kind name, which is the same name the lazy note properties
		/// pass to GetQuoteNote to find it again.
		/// </summary>
		protected override void CreateChildren()
		{
			mQuoteBuyerNote = QuoteNoteFactory.GetFactory().CreateQuoteNote(mJob, "QuoteBuyerNote", this);
			mQuoteNote = QuoteNoteFactory.GetFactory().CreateQuoteNote(mJob, "QuoteNote", this);
			mQuoteAddressNote = QuoteNoteFactory.GetFactory().CreateQuoteNote(mJob, "QuoteAddressNote", this);
			mQuoteSellerNote = QuoteNoteFactory.GetFactory().CreateQuoteNote(mJob, "QuoteSellerNote", this);
		}

		public override Type GetRecordDialogType()
		{
			return typeof(QuoteRecordDialog);
		}

		#region Display Column Support

		/// <summary>
		/// This changes what is shown for some columns without touching the stored values.
		/// Temporary names replace the seller fields while their Temp flags are set, an empty
		/// QuoteSource falls back to the job code, BEChosen shows a caption for its minority type,
		/// and IgnoreReasonUID is hidden unless the user ignored the quote. Every other column
		/// falls through to the base.
		/// </summary>
		protected override object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
		{
			// The buyer's cost of terms shows 0 whenever the seller agrees.
			if (columnName == "BuyerCostOfTermsConditions" && !SellerAgreesWithException)
			{
				return (double)0;
			}
			else if (columnName == "ContactUID" && Contact != null && !mJob.IsLibraryJob && !IsSeekingFilterValue)
			{
				// In a non-library job, and unless a filter value is being sought, the contact
				// column shows the GUID parsed from the contact's stored entry ID. The ContactUID
				// setter uses that same ID to find the library contact.
				string entryId = (string)Contact.GetDisplayColumnValue("OutlookEntryID");

				try
				{
					// An entry ID that is not a valid GUID shows as empty instead of raising an
					// error.
					return new Guid(entryId);
				}
				catch
				{
					return null;
				}
			}
			else if (columnName == "ContactName" && TempContact)
			{
				return TempContactName;
			}
			else if (columnName == "SellerPhone" && TempContactPhone)
			{
				return TempContactPhoneName;
			}
			else if (columnName == "SellerEMail" && TempEmail)
			{
				return TempEmailName;
			}
			else if (columnName == "SellerFax" && TempFax)
			{
				return TempFaxName;
			}
			else if (columnName == "SellerMobile" && TempMobile)
			{
				return TempMobileName;
			}
			else if (columnName == "QuoteSource" && string.IsNullOrEmpty(QuoteSource))
			{
				return mJob.Code;
			}
			else if (columnName == "BEChosen")
			{
				// BEChosen holds a BEDesc string. It is mapped to a MinorityTypes value so that
				// the caption comes from the custom titles set up for that type, while None uses a
				// fixed localized text.
				MinorityTypes minorityType = GetMinorityType(BEChosen);

				if (minorityType == MinorityTypes.None)
				{
					return UIContent.QuoteBEDescNone;
				}
				else
				{
					return CustomTitlesManager.GetMinoritySetupCaption(minorityType.ToString());
				}
			}
			else if (columnName == "IgnoreReasonUID" && !IsIgnoredByUser)
			{
				return null;
			}
			else
			{
				return base.GetDisplayColumnValueEx(info, columnName);
			}
		}

		/// <summary>
		/// Styles are added on top of the base style: italic for a quote that cannot be awarded,
		/// strikeout or urgent on seller columns, and urgent on the status of an invalid quote. The
		/// flags are combined, so an unawardable invalid quote shows both.
		/// </summary>
		public override DisplayStyle GetDisplayStyle(string columnName)
		{
			DisplayStyle style = base.GetDisplayStyle(columnName);

			if (!IsAwardable)
			{
				style |= DisplayStyle.DisplayStyleItalic;
			}

			// On seller columns an inactive library contact strikes the text through. That takes
			// precedence over the Do Not Use flag, which is shown as urgent only when the contact
			// is still active.
			if (columnName == "ContactUID" || columnName == "Seller"
				|| columnName == "FirstName" || columnName == "LastName" || columnName == "ContactName" || columnName == "SellerEMail" 
				|| columnName == "SellerFax" || columnName == "SellerMobile" || columnName == "SellerPhone")
			{
				Contact contact = this.Contact;

				// The contact's active state is read from its library copy. It is checked only
				// when the library job is loaded.
				if (contact != null && JobFactory.GetFactory().IsLoaded("HDLibrary"))
				{
					contact = contact.GetLikeInstance(Job.LoadJob("HDLibrary", true, false), null) as Contact;
					
                    if (contact != null && !contact.IsActive)
					{
						style |= DisplayStyle.DisplayStyleStrikeout;
					}
					else if (SellerDoNotUse)
					{
						style |= DisplayStyle.DisplayStyleUrgent;
					}
				}
			}
			else if (columnName == "QuoteStatus" && QuoteStatus == StatusInvalid)
			{
				style |= DisplayStyle.DisplayStyleUrgent;
			}

			return style;
		}

		#endregion

		/// <summary>
		/// A quote has no counterpart in another job: it returns itself for its own job and null
		/// for any other.
		/// </summary>
		public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
		{
			return job == mJob ? this : null;
		}

		/// <summary>
		/// The defaults are written while mIsInitialized is false, so none of the setters called
		/// here trigger recalculation; the flag is set back to true at the end. BuyerQuote ends up
		/// true, the later of its two assignments.
		/// </summary>
		protected override void SetDefaultValues()
		{
			mIsInitialized = false;

			if (mJob != null)
			{
				// A value of -1 or 0 means no order was assigned yet, and the next free number is
				// taken.
				if (QuoteOrder == QuoteOrderDefault || QuoteOrder == 0)
				{
                    QuoteOrder = GetNextQuoteOrder();
                }

				// The job's default currency is used until a contact supplies its own through
				// SetContact.
				Currency = CurrencyFactory.GetFactory().GetDefaultCurrency(mJob);
                CanBeDeleted = true;
				IsIgnoredByUser = false;
				Awarded = false;
				ApplyBond = false;
                BuyerQuote = false;
				SellerLicensed = false;
				SellerInsured = false;
				SellerBonded = false;
				QualifiedMBE = false;
                DBE = false;
                MBE = false;
                WBE = false;
				OBE1 = false;
				OBE2 = false;
				OBE3 = false;
				OBE4 = false;
				OBE5 = false;
				OBE6 = false;
				OBE7 = false;
				IgnoreForAutoAward = false;
				TempContact = false;
				TempEmail = false;
				TempContactPhone = false;
				TempFax = false;
				TempMobile = false;
				// Both the last editor and the quote's origin are the user of the current business
				// request.
				LastChangedBy = BusinessObjectFactory.CurrentBusinessRequest.UserName;
				RFQDescription = "";
				QuoteOrigin = BusinessObjectFactory.CurrentBusinessRequest.UserName;
				// A new quote starts with the seller agreeing, so the quote conditions and the
				// buyer's cost of terms add nothing to its total until that changes.
				SellerAgrees = true;
				QuoteConditionsIncludedInUnawarded = true;
				QuoteConditionsWeighted = true;
				BEChosen = BEDescNone;
				BuyerQuote = true;
				TaxIncluded = true;
				ApplyQuoteTax = false;
				BuyerCostOfTermsConditions = 0;
				BondCostPer1000 = 0;
				SellerTaxRate = 0;
				ExtendedPrice = 0;
				ItemTaxes = 0;
				QuoteTaxes = 0;
				ItemConditions = 0;
				QuoteConditions = 0;
				QuoteTotal = 0;
			}

			// The base defaults run after these, so any column the base also sets keeps the base's
			// value.
			base.SetDefaultValues();

			// The contact is applied only when the quote was created with default parent objects.
			if (mFactory.DefaultParentBusinessObjects != null)
			{
				SetContact(Contact, false, true, false);
			}

			mIsInitialized = true;		
		}

		/// <summary>
		/// Called API that initiates request by the caller to clear the Contact and Seller settings.
		/// Safe to call from the application thread or the business object thread.
		/// </summary>
		public void ClearContactAndSeller()
		{
            if (mJob == null)
				return;

			// Off the business object thread the call is queued as work that names this method. It
			// then re-enters here on that thread and takes the else branch.
			if (!BusinessObjectFactory.IsBusinessObjectThread)
			{
				BusinessObjectFactory.RequestWork(new Job[] { mJob }, this, "ClearContactAndSeller", true, false);
			}
			else
			{
				// While this batch is open on the quote factory, the setters below that request
				// recalculation only mark the quote dirty instead of recalculating after each
				// flag.
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { QuoteFactory.GetFactory() }))
				{
					SellerLicensed = false;
					SellerInsured = false;
					SellerBonded = false;
					QualifiedMBE = false;
					DBE = false;
					MBE = false;
					WBE = false;
					OBE1 = false;
					OBE2 = false;
					OBE3 = false;
					OBE4 = false;
					OBE5 = false;
					OBE6 = false;
					OBE7 = false;
					IgnoreForAutoAward = false;
					TempContact = false;
					TempEmail = false;
					TempContactPhone = false;
					TempFax = false;
					TempMobile = false;

					// With all set to true, RefreshSellerInfo also clears the licence, bond,
					// insurance, certification and notes fields of the removed contact. The
					// currency is kept, and awarded quoteables are not refreshed.
					SetContact(null, true, false, false);
				}
			}
		}

		protected internal void RequestRecalculation()
		{
			// Requests made before construction finishes, or during a recalculation, are dropped.
			if (mIsInitialized && !mIsRecalculating)
			{
				// During a batch the quote is only marked dirty, so the factory can recalculate it
				// once later rather than once per change.
				if (mFactory.IsBatchOperationInProgress(mJob) || mFactory.IsBatchOperationExInProgress(mJob))
				{
					((QuoteFactory)mFactory).SetQuoteDirty(this);
				}
				else
				{
					Recalculate();
				}
			}
		}

        internal void Recalculate()
        {
            // This flag stops RequestRecalculation, fired by the setters below, from re-entering
            // Recalculate. The finally block always clears it.
            mIsRecalculating = true;

            try
            {
                // The ignored state depends on validity, so it is refreshed before the totals are
                // summed.
                IsBothSuperiorAndSubordinates = HasBothParentAndChildCostItems();

                UpdateIgnored();

                // Each item recalculates its own figures first, because the sums read next are
                // taken from them.
                foreach (QuoteItem quoteItem in QuoteItems)
                {
                    quoteItem.Recalculate();
                }

                // Item totals must be stored before CalculateQuoteTotal, which reads
                // ExtendedPrice, ItemTaxes and ItemConditions.
                double extendedPrice = GetQuoteItemsExtendedPrice(false, out double itemTaxes, out double itemConditions);

                SetColumnValueDirect("ExtendedPrice", extendedPrice);
                SetColumnValueDirect("ItemTaxes", itemTaxes);
                SetColumnValueDirect("ItemConditions", itemConditions);

                // Scope items are synced to the quote's current quote groups before
                // CalculateQuoteConditions sums the exclusions among them.
                QuoteScopeItemFactory.GetFactory().SyncScopeItems(this);

                // The conditions are computed before the total, because CalculateQuoteTotal adds
                // QuoteConditions.
                CalculateQuoteConditions();
                CalculateQuoteTotal();
                // ItemsTotal comes from the two item factories and does not depend on the tax,
                // bond or condition figures computed just above.
                CalculateItemsTotal();

                foreach (QuoteItemPackage package in Packages)
                {
                    package.Recalculate();
                }

                // The loaded unit costs need the quote-wide rates. These exist only after the
                // totals above have been computed.
                GetQuoteableQuantityRates(out double sellerTaxRateWithQuoteableQuantity, out double bondCostPer1000WithQuoteableQuantity, out double quoteSpecialConditionsWithQuoteableQuantity);
                // This is read once, so every item gets the same answer even though the loop below
                // changes items.
                bool hasAwardedItems = HasAwardedItems;

                foreach (QuoteItem quoteItem in QuoteItems)
                {
                    quoteItem.CalculateLoadedUnitCost(sellerTaxRateWithQuoteableQuantity, bondCostPer1000WithQuoteableQuantity, quoteSpecialConditionsWithQuoteableQuantity, hasAwardedItems);
                    quoteItem.RefreshQuoteableObject();
                }

                // The delta is decided last, after the items have refreshed, because it checks
                // each item's IsDelta.
                CalculateIsDelta();
            }
            finally
            {
                mIsRecalculating = false;
            }
        }

        #endregion Construction / Destruction

        #region Internal and External Actions

        /// <summary>
        /// Awards, for each quote, the quoteables whose UIDs are listed for it. The method may ask
        /// the user about currency, then queues AwardMultipleWork on the business object thread
        /// with the same arguments, with the quotes copied into an ArrayList.
        /// </summary>
        public static void AwardMultiple(Job job, BusinessObjectFactory quoteableFactory, QuoteItemFactory quoteItemFactory, Quote[] quotes, Guid[][] quoteableUIDsToBeAwardedByQuote, bool locked, string reason, bool askIfChangeCurrency)
		{
			// The currency prompt is a message box, and the work is queued to the business object
			// thread, so calling from that thread is refused with an exception.
			if (BusinessObjectFactory.IsBusinessObjectThread)
			{
				throw new ApplicationException("Attempt to call Quote.AwardMultiple() from the Business Object Thread");
			}

			// The arrays are parallel, so entry i of the UID array belongs to quotes[i]. A length
			// mismatch is silently ignored.
			if (quotes == null || quoteableUIDsToBeAwardedByQuote == null || quoteableUIDsToBeAwardedByQuote.Length != quotes.Length)
			{
				return;
			}

			// The currency question is asked only when the caller allows it. The answer is passed
			// on, so the queued work never prompts.
			bool changeCurrency = askIfChangeCurrency && IsChangeCurrencyRequested(quoteableFactory, true);

			// A null reason is sent as the string type object rather than null. AwardItems and
			// AwardAndUnaward do the same.
			BusinessObjectFactory.RequestWork(new Job[] { job }, typeof(Quote), "AwardMultipleWork", true, false, null
											   , job, quoteableFactory, quoteItemFactory, new ArrayList(quotes), quoteableUIDsToBeAwardedByQuote
											   , locked, (object)reason ?? typeof(string), changeCurrency);
		}

		/// <summary>
		/// This runs on the business object thread. It resolves each quote's UIDs to quoteables,
		/// keeps those whose award would change, captures their current unit costs and awards them
		/// quote by quote in sort order inside one batch. It then names the work request with a log
		/// entry built from the old and new values.
		/// </summary>
		private static void AwardMultipleWork(Job job, BusinessObjectFactory quoteableFactory, QuoteItemFactory quoteItemFactory, ArrayList quotes, Guid[][] quoteableUIDsToBeAwardedByQuote, bool locked, string reason, bool changeCurrency)
		{
			Dictionary<Quote, List<IQuoteable>> quoteablesByQuote = new Dictionary<Quote, List<IQuoteable>>();
			Dictionary<Quote, ArrayList> oldValuesByQuote = new Dictionary<Quote, ArrayList>();

			using (new BatchHelper(job, new BusinessObjectFactory[] { quoteItemFactory, quoteableFactory }))
			{
				for (int i = 0; i < quotes.Count; i++)
				{
					Quote quote = (Quote)quotes[i];
					Guid[] uidsToBeAwarded = quoteableUIDsToBeAwardedByQuote[i];

					if (uidsToBeAwarded != null && uidsToBeAwarded.Length > 0)
					{
						List<IQuoteable> quoteables = new List<IQuoteable>();

						foreach (Guid uid in uidsToBeAwarded)
						{
							// A UID that no longer resolves gives null, which
							// WillChangeAwardStatus rejects.
							IQuoteable quoteable = quoteableFactory.GetBusinessObject(job, uid) as IQuoteable;

							// Quoteables whose award state and lock would not change are skipped,
							// so they do not appear in the change log.
							if (quote.WillChangeAwardStatus(quoteable, locked))
							{
								quoteables.Add(quoteable);
							}
						}

						if (quoteables.Count > 0)
						{
							quoteablesByQuote[quote] = quoteables;
							// Old unit costs are captured before awarding, so the log can show
							// them beside the new ones.
							oldValuesByQuote[quote] = GetValuesForTaskName(job, quoteables);
						}
					}
				}

				// Sorting uses CompareTo, so the plug quote is processed first, then the detail
				// quote, then the rest by UID.
				ArrayList keys = new ArrayList(quoteablesByQuote.Keys);
				keys.Sort();

				foreach (Quote quote in keys)
				{
					AwardItemsStatic(quote, quoteablesByQuote[quote], locked, changeCurrency);
				}
			}

			// The task name is set only when this runs as part of a work request.
			// CreateWorkRequestTaskName returns null when the job is not tracking changes.
			if (BusinessObjectFactory.CurrentWorkRequest != null)
			{
				((WorkRequest)BusinessObjectFactory.CurrentWorkRequest).TaskName = CreateWorkRequestTaskName(job, quoteablesByQuote, oldValuesByQuote, reason);
			}
		}

		/// <summary>
		/// Awards quoteables to this quote from the user interface thread. A null or empty list
		/// does nothing; otherwise the currency prompt names the factory of the first quoteable
		/// with singular wording, and AwardItemsWork is queued.
		/// </summary>
		public void AwardItems(List<IQuoteable> quoteables, bool locked, string reason, bool askIfChangeCurrency)
		{
			if (BusinessObjectFactory.IsBusinessObjectThread)
			{
				throw new ApplicationException("Attempt to call Quote.AwardItems() from the Business Object Thread");
			}

			if (quoteables == null || quoteables.Count == 0)
			{
				return;
			}

			bool changeCurrency = askIfChangeCurrency && IsChangeCurrencyRequested(((BusinessObject)quoteables[0]).Factory, false);

			BusinessObjectFactory.RequestWork(new Job[] { mJob }, this, "AwardItemsWork", true, false, null
											   , new ArrayList(quoteables), locked, (object)reason ?? typeof(string), changeCurrency);
		}

		/// <summary>
		/// The quoteables are filtered and their unit costs captured before AwardItemsStatic runs,
		/// so oldValuesByQuote holds the pre-award values, and the log is then built for this
		/// single quote.
		/// </summary>
		internal void AwardItemsWork(ArrayList quoteables, bool locked, string reason, bool changeCurrency)
		{
			List<IQuoteable> quoteablesToWorkWith = quoteables.Cast<IQuoteable>().Where(quoteable => WillChangeAwardStatus(quoteable, locked)).ToList();
			Dictionary<Quote, List<IQuoteable>> quoteablesByQuote = new Dictionary<Quote, List<IQuoteable>>() { { this, quoteablesToWorkWith } };
			Dictionary<Quote, ArrayList> oldValuesByQuote = new Dictionary<Quote, ArrayList>() { { this, GetValuesForTaskName(mJob, quoteablesToWorkWith) } };

			AwardItemsStatic(this, quoteablesToWorkWith, locked, changeCurrency);

            if (BusinessObjectFactory.CurrentWorkRequest != null)
			{
				((WorkRequest)BusinessObjectFactory.CurrentWorkRequest).TaskName = CreateWorkRequestTaskName(mJob, quoteablesByQuote, oldValuesByQuote, reason);
			}
		}

		/// <summary>
		/// Awards awardQuoteables to awardQuote and, in the same work request, moves other
		/// quoteables to substitute quotes given as parallel quote and UID arrays. awardQuoteables
		/// and quotes are copied into ArrayLists for the queued call.
		/// </summary>
		public static void AwardAndUnaward(Job job, Quote awardQuote, IQuoteable[] awardQuoteables, BusinessObjectFactory quoteableFactory, QuoteItemFactory quoteItemFactory, Quote[] quotes, Guid[][] quoteableUIDsToBeAwardedByQuote, bool locked, string reason, bool askIfChangeCurrency)
		{
			bool changeCurrency = askIfChangeCurrency && IsChangeCurrencyRequested(quoteableFactory, true);

			BusinessObjectFactory.RequestWork(new Job[] { job }, typeof(Quote), "AwardAndUnawardWork", true, false, null
											   , job, awardQuote, new ArrayList(awardQuoteables), quoteableFactory, quoteItemFactory, new ArrayList(quotes), quoteableUIDsToBeAwardedByQuote
											   , locked, (object)reason ?? typeof(string), changeCurrency);
		}

		/// <summary>
		/// This runs on the business object thread. It performs the main award, then the substitute
		/// awards in quote sort order inside one batch, and finally merges both sets into one
		/// change log.
		/// </summary>
		private static void AwardAndUnawardWork(Job job, Quote awardQuote, ArrayList awardQuoteables, BusinessObjectFactory quoteableFactory, QuoteItemFactory quoteItemFactory, ArrayList quotes, Guid[][] quoteableUIDsToBeAwardedToSubstitutes, bool locked, string reason, bool changeCurrency)
		{
			List<IQuoteable> quoteablesToWorkWith = awardQuoteables.Cast<IQuoteable>().Where(quoteable => awardQuote.WillChangeAwardStatus(quoteable, locked)).ToList();
            // These values are read before any award runs, so they are pre-award unit costs;
            // further down they are stored as the award quote's old values.
            ArrayList newValues = GetValuesForTaskName(job, quoteablesToWorkWith);
            Dictionary<Quote, List<IQuoteable>> quoteablesByQuote = new Dictionary<Quote, List<IQuoteable>>();
            // With change tracking off there is no log, so the old values are not collected at
            // all.
            Dictionary<Quote, ArrayList> oldValuesByQuote = job.IsTrackingChanges ? new Dictionary<Quote, ArrayList>() : null;
            List<IQuoteable> quoteablesForAward;

            using (new BatchHelper(job, new BusinessObjectFactory[] { quoteItemFactory, quoteableFactory }))
			{
				// The main award happens first. The substitute quotes below are awarded unlocked.
				AwardItemsStatic(awardQuote, quoteablesToWorkWith, locked, changeCurrency);

				for (int i = 0; i < quotes.Count; i++)
				{
					Quote quote = (Quote)quotes[i];
					Guid[] uidsToBeAwarded = quoteableUIDsToBeAwardedToSubstitutes[i];

					if (uidsToBeAwarded != null && uidsToBeAwarded.Length > 0)
					{
						List<IQuoteable> quoteables = new List<IQuoteable>();

						foreach (Guid uid in uidsToBeAwarded)
						{
							IQuoteable quoteable = quoteableFactory.GetBusinessObject(job, uid) as IQuoteable;

							// Substitutes are tested against an unlocked state, the same state in
							// which they are awarded below.
							if (quote.WillChangeAwardStatus(quoteable, false))
							{
								quoteables.Add(quoteable);
							}
						}

						if (quoteables.Count > 0)
						{
							quoteablesByQuote[quote] = quoteables;

							if (oldValuesByQuote != null)
							{
								oldValuesByQuote[quote] = GetValuesForTaskName(job, quoteables);
							}
						}
					}
				}

				ArrayList keys = new ArrayList(quoteablesByQuote.Keys);
				keys.Sort();

				foreach (Quote quote in keys)
				{
					AwardItemsStatic(quote, quoteablesByQuote[quote], false, changeCurrency);
				}
			}

			if (quoteablesByQuote.TryGetValue(awardQuote, out quoteablesForAward))
			{
                // The award quote may also appear among the substitutes. If so, its two lists are
                // merged so that its log entries stay index-aligned.
                quoteablesForAward.AddRange(quoteablesToWorkWith);

                if (oldValuesByQuote != null)
                {
                    // This key exists whenever the branch is reached with tracking on, because it
                    // was added together with quoteablesByQuote.
                    oldValuesByQuote[awardQuote].AddRange(newValues);
				}
			}
			else
			{
				quoteablesByQuote[awardQuote] = quoteablesToWorkWith;

				if (oldValuesByQuote != null)
				{
					oldValuesByQuote[awardQuote] = newValues;
				}
			}

			if (BusinessObjectFactory.CurrentWorkRequest != null)
			{
                ((WorkRequest)BusinessObjectFactory.CurrentWorkRequest).TaskName = CreateWorkRequestTaskName(job, quoteablesByQuote, oldValuesByQuote, reason);
            }
		}

		/// <summary>
		/// This is the award step shared by every award path. For each quoteable it rewrites the
		/// Awarded flag on all its quote items, notes the previous awardee, and then either
		/// switches it to the plug or detail cost source or awards the chosen item. It then
		/// reconciles every quote's Awarded flag and recalculates the quotes that lost items before
		/// this one.
		/// </summary>
		private static void AwardItemsStatic(Quote quote, List<IQuoteable> quoteables, bool locked, bool changeCurrency)
		{
			if (quote != null && quoteables != null && quoteables.Count > 0)
			{
				Job job = quote.JobAttachedTo;

				// These nested batches cover the quote factory, both quote item factories, and the
				// cost item and resource factories, so every object the loop changes is updated in
				// batch mode.
				using (new BatchHelper(job, new BusinessObjectFactory[] { QuoteFactory.GetFactory() }))
				using (new BatchHelper(job, QuoteItemFactories.ToArray()))
				using (new BatchHelper(job, new BusinessObjectFactory[] { CostItemFactory.GetFactory(), ResourceFactory.GetFactory() }))
				{
					CostSource plugCostSource = CostSourceFactory.GetFactory().GetPlugCostSource(job);
					CostSource detailCostSource = CostSourceFactory.GetFactory().GetDetailCostSource(job);
					ArrayList quotesToRecalculate = new ArrayList();

					for (int i = 0; i < quoteables.Count; i++)
					{
						IQuoteable quoteable = quoteables[i];
						// The factory is chosen by the quoteable's runtime type, because resources
						// and cost items have separate quote item factories.
						QuoteItemFactory quoteItemFactory = GetQuoteItemFactory(quoteable);
						QuoteItem quoteItemToAward = null;

						foreach (QuoteItem otherItem in quoteItemFactory.GetQuoteItems(job, quoteable))
						{
							// Every quote item for this quoteable has its Awarded flag rewritten.
							// Only the item belonging to the target quote ends up true, so at most
							// one is awarded.
							otherItem.SetColumnValueDirect("Awarded", otherItem.QuoteUID == quote.UID);

							if (otherItem.Awarded)
							{
								quoteItemToAward = otherItem;
							}
						}

						// AwardeeUID still names the previous awardee here, because the new award
						// is applied only further down.
						if (quoteable.AwardeeUID != Guid.Empty)
						{
							Quote otherQuote = QuoteFactory.GetFactory().GetQuote(job, quoteable.AwardeeUID);

							if (otherQuote != null)
							{
								// The list is kept sorted and unique, so each previous awardee is
								// recalculated only once.
								int index = quotesToRecalculate.BinarySearch(otherQuote);

								if (index < 0)
								{
									quotesToRecalculate.Insert(~index, otherQuote);
								}
							}
						}

                        // Awarding to the plug or detail quote switches the cost source and always
                        // unlocks. The locked argument is ignored in that case.
                        if (quote.IsPlug)
                        {
                            quoteable.CostSource = plugCostSource;
                            quoteable.IsLocked = false;
                        }
                        else if (quote.IsDetail)
                        {
                            quoteable.CostSource = detailCostSource;
                            quoteable.IsLocked = false;
                        }
                        else if (quoteItemToAward != null)
						{
                            // Guid.Empty tells Award not to change currency.
                            quoteable.Award(quoteItemToAward, changeCurrency ? quote.CurrencyUID : Guid.Empty);
                            quoteable.IsLocked = locked;
                        }
					}

					quote.Awarded = true;
                    // The flag is set to true first, then every quote's Awarded flag is reconciled
                    // for the job. This lets the previous awardees drop to false.
                    QuoteFactory.GetFactory().ReconcileAwardedFlags(job);

                    foreach (Quote otherQuote in quotesToRecalculate)
					{
						otherQuote.RequestRecalculation();
					}

					// The target quote is recalculated last, after the quotes that lost items.
					quote.RequestRecalculation();
				}
			}
		}

		/// <summary>
		/// Shows a Yes/No prompt naming the quoteable factory with singular or plural wording; only
		/// Yes counts as a request to change currency.
		/// </summary>
		private static bool IsChangeCurrencyRequested(BusinessObjectFactory quoteableFactory, bool mulitple)
		{
			return Utility.MessageBoxShow(string.Format(UIContent.QuoteFactoryPromptChangeCurrency, quoteableFactory.HumanReadableName, mulitple ? UIContent.QuotePlural : UIContent.QuoteSingular)
																					, UIContent.Attention
																					, MessageBoxButtons.YesNo) == DialogResult.Yes;
		}

		/// <summary>
		/// For example, awarding to a regular quote a quoteable that is already awarded to it and
		/// already locked, with locked true, gives false, so the quoteable is skipped and not
		/// logged.
		/// </summary>
		public bool WillChangeAwardStatus(IQuoteable quoteable, bool locked)
		{
			// A null quoteable never changes. A change in the lock alone counts as a change.
			return quoteable != null && (
				quoteable.IsLocked != locked
				|| (IsPlug && !quoteable.CostSource.IsPlug)
				|| (IsDetail && !quoteable.CostSource.IsDetail)
				|| (!IsPlug && !IsDetail && quoteable.AwardeeUID != UID));
		}

		/// <summary>
		/// Builds the change-log text for an award. With one quote it writes a single entry that
		/// either shows the one quoteable's unit cost change or puts all of them in notes. With
		/// several quotes it merges every quote's notes into one entry whose description says
		/// awarded, unawarded or both. It returns null when the job is not tracking changes, and
		/// the current task name when no entry is built.
		/// </summary>
		private static string CreateWorkRequestTaskName(Job job, Dictionary<Quote, List<IQuoteable>> quoteablesByQuote, Dictionary<Quote, ArrayList> oldValuesByQuote, string reason)
		{
			string taskName = null;

			if (job.IsTrackingChanges && BusinessObjectFactory.CurrentWorkRequest != null)
			{
				// A missing reason is logged as "Awarded", even for an unaward.
				if (reason == null || reason == string.Empty)
				{
					reason = "Awarded";
				}

				taskName = ((WorkRequest)BusinessObjectFactory.CurrentWorkRequest).TaskName;

				// Every entry is logged against the UnitCost field, because the values compared
				// are unit costs read by GetValuesForTaskName.
				const string FieldName = "UnitCost";
                // Quotes are ordered by CompareTo, with plug first, then detail, then by UID,
                // which fixes the order of the notes.
                var quotesSorted = quoteablesByQuote.Keys.OrderBy(quote => quote).ToList();

				if (quotesSorted.Count == 1)
				{
					Quote quote = quotesSorted[0];
					List<IQuoteable> quoteables = quoteablesByQuote[quote];

					if (quoteables.Count > 0)
                    {
                        string objectType = string.Format("{0} ({1} {2})", QuoteFactory.GetFactory(), ((BusinessObject)quoteables[0]).Factory, reason);
                        // Moving a quoteable to the plug or detail quote counts as unawarding;
                        // moving it to any other quote counts as awarding.
                        bool isAwarded = !quote.IsPlug && !quote.IsDetail;
                        // The old values were captured before the award. The new ones are read
                        // now, after it, in the same quoteable order, so index i refers to the
                        // same quoteable in both lists.
                        ArrayList oldValues = oldValuesByQuote[quote];
                        ArrayList newValues = GetValuesForTaskName(job, quoteables);

                        if (quoteables.Count == 1)
						{
                            string description = string.Format("{0} {1} to '{2}'", quoteables[0], isAwarded ? "awarded" : "unawarded", quote.Description);
                            // The single entry is formatted in the quoteable's displayed currency;
                            // the notes entry below uses the job's display currency for the entry
                            // itself.
                            string formatString = DecimalPrecisionController.GetFormatString(DecimalPrecision.Percent, FieldFormat.Currency, ((BusinessObject)quoteables[0]).DisplayedCurrency, out IFormatProvider provider);

                            taskName = BusinessObjectFactory.ConstructFormattedLogEntry(objectType, description, FieldName, oldValues[0]
                                                                                         , newValues[0], null, provider, formatString);
                        }
						else
						{
                            string description = string.Format("{0} (See Notes) {1} to '{2}'", ((BusinessObject)quoteables[0]).PluralReadableName, isAwarded ? "awarded" : "unawarded", quote.Description);
                            StringBuilder notes = PopulateNotesForTaskName(quote, quoteables, oldValues, newValues, null);

							// Notes are cut to 2000 characters for the log.
							if (notes.Length > 2000)
							{
								notes.Length = 2000;
							}

                            string formatString = DecimalPrecisionController.GetFormatString(DecimalPrecision.Percent, FieldFormat.Currency, CurrencyFactory.GetFactory().GetDisplayCurrency(job, true), out IFormatProvider provider);

                            taskName = BusinessObjectFactory.ConstructFormattedLogEntry(objectType, description, FieldName, "see Notes"
																						 , "see Notes", notes.ToString(), provider, formatString);
						}
					}
				}
				else if (quotesSorted.Count > 0)
				{
					string description = null;
					StringBuilder notes = null;
					// These flags record whether the quotes processed included awards, unawards or
					// both, which picks the description wording.
					bool areAwarded = false;
					bool areUnawarded = false;
                    // The first quoteable found supplies the factory and plural name used in the
                    // object type and description.
                    IQuoteable quoteable = null;

					foreach (Quote quote in quotesSorted)
					{
						List<IQuoteable> quoteables = quoteablesByQuote[quote];

						if (quoteables.Count > 0)
						{
							if (quote.IsPlug || quote.IsDetail)
							{
								areUnawarded = true;
							}
							else
							{
								areAwarded = true;
							}

							if (quoteable == null)
							{
								quoteable =  quoteables[0];
							}

							ArrayList oldValues = oldValuesByQuote[quote];
							ArrayList newValues = GetValuesForTaskName(job, quoteables);

                            notes = PopulateNotesForTaskName(quote, quoteables, oldValues, newValues, notes);
                        }
					}

					// This is reached only with at least one quote. It assumes that some quote had
					// quoteables, otherwise notes is still null.
					if (notes.Length > 2000)
					{
						notes.Length = 2000;
					}

                    string objectType = string.Format("{0} ({1} {2})", QuoteFactory.GetFactory(), ((BusinessObject)quoteable).Factory, reason);

					if (areAwarded && areUnawarded)
					{
                        description = string.Format("Multiple {0} awarded / unawarded (See Notes)", ((BusinessObject)quoteable).PluralReadableName);
                    }
					else if (areAwarded)
					{
                        description = string.Format("Multiple {0} awarded (See Notes)", ((BusinessObject)quoteable).PluralReadableName);
                    }
					else if (areUnawarded)
					{
                        description = string.Format("Multiple {0} unawarded (See Notes)", ((BusinessObject)quoteable).PluralReadableName);
                    }

                    // No provider or format string is passed, because the values in the notes are
                    // already formatted per quoteable.
                    taskName = BusinessObjectFactory.ConstructFormattedLogEntry(objectType, description, FieldName, "see Notes", "see Notes", notes.ToString(), null, null);
                }
			}
            
            return taskName;
		}

		/// <summary>
		/// This returns null when the job is not tracking changes. Callers must allow for that.
		/// </summary>
		private static ArrayList GetValuesForTaskName(Job job, IList<IQuoteable> quoteables)
		{
			ArrayList values = null;

			if (job.IsTrackingChanges && quoteables != null)
			{
				values = new ArrayList(quoteables.Count);

				foreach (IQuoteable quoteable in quoteables)
				{
					// The cost calculators are marked dirty so the unit cost read next reflects
					// the current award.
					if (quoteable.IsAwarded && quoteable is CostItem)
					{
						((CostItem)quoteable).SetCostCalculatorsDirty();
					}

                    // The value read is the unit cost for the quoteable's current cost source, so
                    // reading it before and after an award gives the two sides of the log entry.
                    values.Add(quoteable.GetUnitCostValue(quoteable.CostSource));
				}
			}

			return values;
		}

		/// <summary>
		/// Appends a heading for the quote, then one segment per quoteable with its formatted old
		/// and new unit costs, each closed by "; ". A null builder is created on first use and
		/// returned, so callers can chain calls across quotes. Quoteables whose old and new values
		/// are both null add nothing except possibly the heading.
		/// </summary>
		private static StringBuilder PopulateNotesForTaskName(Quote quote, IList<IQuoteable> quoteables, ArrayList oldValues, ArrayList newValues, StringBuilder notes)
		{
			bool isAwarded = !quote.IsPlug && !quote.IsDetail;
			// This is true whenever the list is not empty, so the plural heading is the one always
			// written.
			bool quoteablesHaveSameType = quoteables.Count > 0;

			for (int i = 0; i < quoteables.Count; i++)
			{
				IQuoteable quoteable = quoteables[i];

				if (notes == null)
				{
					notes = new StringBuilder();
				}

				if (i == 0)
				{
					if (quoteablesHaveSameType)
					{
						notes.AppendFormat("Multiple {0} {1} to '{2}: ", ((BusinessObject)quoteable).PluralReadableName, isAwarded ? "awarded" : "unawarded", quote.Description);
					}
					else
					{
						notes.AppendFormat("{0} {1} to '{2}': ", (BusinessObject)quoteable, isAwarded ? "awarded" : "unawarded", quote.Description);
					}
				}

				// Entries are matched by index, so oldValues and newValues must line up with
				// quoteables.
				if (oldValues[i] != null || newValues[i] != null)
				{
					string formatString = DecimalPrecisionController.GetFormatString(DecimalPrecision.Percent, FieldFormat.Currency, ((BusinessObject)quoteable).DisplayedCurrency, out IFormatProvider provider);

					notes.Append(quoteable);

					if (oldValues[i] != null)
					{
						// A value whose parent object is gone cannot be formatted, so a
						// placeholder text is logged instead.
						if (((UnitQuantity)oldValues[i]).ParentObject == null)
						{
							notes.AppendFormat(" Old Value {0}", "[Could not retrieve value]");
						}
						else
						{
							notes.AppendFormat(" Old Value {0}", string.Format(provider, formatString, ((UnitQuantity)oldValues[i]).DisplayValue));
						}
					}

					if (newValues[i] != null)
					{
						if (((UnitQuantity)newValues[i]).ParentObject == null)
						{
							notes.AppendFormat(" New Value {0}", "[Could not retrieve value]");
						}
						else
						{
							notes.AppendFormat(" New Value {0}", string.Format(provider, formatString, ((UnitQuantity)newValues[i]).DisplayValue));
						}
					}
					
					notes.Append("; ");
				}
			}

			return notes;
		}

		public static void LockItem(IQuoteable quoteable, bool locked)
		{
			quoteable.IsLocked = locked;
		}

		/// <summary>
		/// Sets the lock on each quoteable inside one batch on the factory of the first entry, so
		/// the list is meant to hold a single kind of quoteable. A null or empty list does nothing.
		/// </summary>
		public static void LockItems(ArrayList quoteables, bool locked)
		{
			if (quoteables != null && quoteables.Count > 0)
			{
				BusinessObjectFactory quoteableFactory = ((BusinessObject)quoteables[0]).Factory;

				using (new BatchHelper(((BusinessObject)quoteables[0]).JobAttachedTo, new BusinessObjectFactory[] { quoteableFactory }))
				{
					foreach (IQuoteable quoteable in quoteables)
					{
						quoteable.IsLocked = locked;
					}
				}
			}
		}

		#endregion

		#region Deletion

		/// <summary>
		/// An awarded quote or one with commitments is refused by throwing before the base check,
		/// which is made against the package table.
		/// </summary>
		public override void VerifyCanBeDeleted()
		{
			if (Awarded)
			{
				throw new BusinessObjectDeleteException(UIContent.JobPropertiesValidation, UIContent.QuoteDeleteAwardedQuote);
			}

			if (HasCommitments)
			{
				throw new BusinessObjectDeleteException(UIContent.JobPropertiesValidation, UIContent.QuoteDeleteCommitmentExists);
			}
			
			base.VerifyCanBeDeleted(QuoteItemPackageFactory.GetFactory().TableName);
		}

		/// <summary>
		/// Child items, scope items, packages and notes are deleted first. The returned array
		/// carries the contact, which PostDelete receives as args[0].
		/// </summary>
		protected override object[] DeleteEx(object caller)
		{
			foreach (QuoteItem quoteItem in QuoteItems)
			{
				// Child items, scope items, packages and notes are deleted before the quote
				// itself.
				quoteItem.Delete(this, true);
			}

			// The scope items are copied to a list before deleting, so the loop does not walk a
			// collection that is shrinking.
			foreach (QuoteScopeItem quoteScopeItem in QuoteScopeItems.Cast<QuoteScopeItem>().ToList())
			{
				quoteScopeItem.Delete(this, true);
			}

			foreach (QuoteItemPackage package in Packages)
			{
				package.Delete(this, true);
			}

			foreach (QuoteNote quoteNote in QuoteNotes.OfType<QuoteNote>().ToList())
			{
				quoteNote.Delete(this, true);
			}

			((QuoteFactory)mFactory).RemoveOpenRecords(mJob, this);

			return new object[] { Contact };
		}

		protected override void PostDelete(object caller, object[] args)
		{
			// The contact was captured in DeleteEx, before deletion, so its handler can still be
			// detached.
			Contact contact = (Contact)args[0];
			RemoveContactUpdatedHandler(contact);
			mContactUpdatedHandler = null;
		}

		/// <summary>
		/// The contact handler is detached before base disposal, so a disposed quote no longer
		/// reacts to contact updates.
		/// </summary>
		protected override void Dispose()
		{
			RemoveContactUpdatedHandler(Contact);
			mContactUpdatedHandler = null;

			base.Dispose();
		}
		
		#endregion

		#region Cloning 

		/// <summary>
		/// Copies the quote into job, or moves it when isMove is true. Notes and packages are
		/// always copied. Scope items keep their links within the same job, or are matched by group
		/// description and scope item in another job. Quote items are copied only within the same
		/// job, and a copy to another job gets its contact remapped through the library.
		/// </summary>
		public override BusinessObject CloneTo(Job job, bool isMove, out bool cloned, string parentColumnName, BusinessObject newParent)
		{
			using (new BatchHelper(job, new BusinessObjectFactory[] { mFactory, QuoteItemPackageFactory.GetFactory(), QuoteScopeItemFactory.GetFactory() }))
			{
				Quote res = (Quote)base.CloneTo(job, false, out cloned, parentColumnName, newParent);

				if (cloned)
				{
					// The copy starts unawarded and deletable, and its note caches are cleared so
					// it loads its own notes instead of pointing at the source's.
					res.mIsInitialized = false;
					res.CanBeDeleted = true;
					res.Awarded = false;
					res.mQuoteNote = null;
					res.mQuoteAddressNote = null;
					res.mQuoteBuyerNote = null;
					res.mQuoteSellerNote = null;

                    // The notes are read through this quote's lazy properties and cloned with res
                    // as the parent.
                    QuoteNote.CloneTo(job, isMove, out bool resetDefaults, "ParentUID", res);
                    QuoteAddressNote.CloneTo(job, isMove, out resetDefaults, "ParentUID", res);
					QuoteBuyerNote.CloneTo(job, isMove, out resetDefaults, "ParentUID", res);
					QuoteSellerNote.CloneTo(job, isMove, out resetDefaults, "ParentUID", res);

					foreach (QuoteItemPackage package in Packages)
					{
						package.CloneTo(job, isMove, out resetDefaults, "QuoteUID", res);
					}

                    // This is keyed by quote group description and stays empty for a copy within
                    // the same job.
                    Dictionary<string, List<QuoteGroupScopeItem>> qgCache = new Dictionary<string, List<QuoteGroupScopeItem>>();

                    if (job != mJob)
					{
                        // This maps each quote group in the destination job by its Description.
                        // Groups that do not exist there are dropped. Two groups with the same
                        // description would make ToDictionary throw.
                        qgCache = GetQuoteGroupTags()?.Select(x => x.GetLikeInstance(job, null))?.Where(x => x != null)?.Cast<QuoteGroupTag>().ToDictionary(qg => qg.Description, qg => qg.GetScopeItems());
                    }

                    List<QuoteScopeItem> missingScopeItemsInDest = new List<QuoteScopeItem>();
                                        
                    foreach (QuoteScopeItem quoteScopeItem in this.QuoteScopeItems)
                    {
                        QuoteGroupScopeItem matchingQuoteGroup = null;

                        if (job == mJob)
						{
                            QuoteScopeItem copy = (QuoteScopeItem)quoteScopeItem.CloneTo(job, isMove, out resetDefaults, "QuoteUID", res);
                            // Within one job the copy keeps the source's link to the same quote
                            // group scope item.
                            copy.QuoteGroupScopeItemUID = quoteScopeItem.QuoteGroupScopeItemUID;
                        }
						else
						{
                            List<QuoteGroupScopeItem> matchingQuoteGroupList = null;

                            // If the source group is absent from the destination, the scope item
                            // has no match and is reported below.
                            if (qgCache.TryGetValue(quoteScopeItem.QuoteGroup.Description, out List<QuoteGroupScopeItem> qgscLinkedCache))
                            {
                                matchingQuoteGroupList = quoteScopeItem.QuoteGroupScopeItem.FindMatchingScopeItem(qgscLinkedCache);

                                if(matchingQuoteGroupList != null)
								{
                                    // The lowest row number is taken when several destination
                                    // scope items match.
                                    matchingQuoteGroup = matchingQuoteGroupList.OrderBy(x => x.RowNumber).First();

                                    QuoteScopeItem copy = (QuoteScopeItem)quoteScopeItem.CloneTo(job, isMove, out resetDefaults, "QuoteUID", res);

                                    // A copied exclusion whose amount or percent differs from the
                                    // destination group's value is flagged as a delta.
                                    if (!copy.IsInclusion)
                                    {
                                        if ((copy.IsPercent && matchingQuoteGroup.ConditionPercent != copy.ConditionPercent)
                                            || (!copy.IsPercent && matchingQuoteGroup.ConditionAmount != copy.ConditionAmount)
                                            )
                                        {
                                            copy.IsDelta = true;
                                        }
                                    }

                                    copy.QuoteGroupScopeItemUID = matchingQuoteGroup.UID;
                                    // Each destination scope item is consumed once, so two source
                                    // items never link to the same one.
                                    qgscLinkedCache.Remove(matchingQuoteGroup);                                    
                                }
                            }

                            if (matchingQuoteGroupList == null)
                            {
                                missingScopeItemsInDest.Add(quoteScopeItem);
                            }
						}                     
                    }

                    if (job != mJob)
					{
                        // Destination scope items left unmatched are added to the copy as
                        // inclusions.
                        foreach (QuoteGroupScopeItem remainingInclusion in qgCache.Values.SelectMany(x => x).ToList())
                        {
                            // Each new scope item is created as a default object under res and
                            // then linked to the unmatched destination scope item.
                            QuoteScopeItem remainingScopeItem = (QuoteScopeItem)QuoteScopeItemFactory.GetFactory().CreateDefaultBusinessObject(job, new ArrayList() { res });
                            remainingScopeItem.QuoteUID = res.UID;
                            remainingScopeItem.QuoteGroupScopeItemUID = remainingInclusion.UID;
                            remainingScopeItem.IsInclusion = true;
                        }
                    }

                    if (UIHelper.IsUserInteractionEnabled)
                    {
                        // The message text is built by this function only when it is needed, and
                        // each run also logs it at debug level. Missing items are listed as group
                        // description, a dash and scope item description, sorted by both.
                        Func<string> logFn = () =>
                        {
                            string retVal = this.ToString() + ":" + Environment.NewLine
                                    + string.Join("\n"
                                                    , missingScopeItemsInDest
                                                                        .OrderBy(x => x.QuoteGroup.Description)
                                                                        .ThenBy(x => x.QuoteGroupScopeItem.Description)
                                                                        .Select(x => x.QuoteGroup.Description + " - " + x.QuoteGroupScopeItem.Description)) + " " + Environment.NewLine;

                            LogManager.LogImportant(Level.Debug, retVal);
                            return retVal;
                        };

                        // The missing-item message is accumulated under "CopyQuotes", so several
                        // copies report together.
                        if (missingScopeItemsInDest.Any())
						{
                            ErrorHandler.Instance.AccumulateMessage("CopyQuotes", UIContent.Attention, string.Format(UIContent.MissingQuoteScopeItemsInDestJob, this.mJob.Code, job.Code), logFn);
                        }
                    }
					

                    if (job == mJob)
					{
						res.Description = this.Description + " (Copy)";

						// Quote items are copied only within the same job, so a copy to another
						// job has no quote items.
						using (new BatchHelper(job, QuoteItemFactories.ToArray()))
                        {
                            // Packages were cloned earlier in this batch. The map links each
                            // original package to its copy.
                            Dictionary<BusinessObject, BusinessObject> cloneMap = QuoteItemPackageFactory.GetFactory().GetObjectsClonedInBatch(job);

                            foreach (QuoteItem item in this.QuoteItems)
                            {
                                QuoteItem copy = (QuoteItem)item.CloneTo(job, isMove, out resetDefaults, "QuoteUID", res);
                                QuoteItemPackage pkg = item.Package;

                                if (pkg != null)
                                {
                                    BusinessObject desitinationCopy = null;
                                    cloneMap?.TryGetValue(pkg, out desitinationCopy);
                                    // An item whose package was not cloned ends up with no
                                    // package.
                                    copy.PackageUID = desitinationCopy?.UID ?? Guid.Empty;
                                }
                            }
                        }
                    }
                    else
					{						
						Contact contact = Contact;

						if (contact != null)
						{
							// Try and find exact match in HDLibrary (most likely)
							Job libraryJob = JobFactory.GetFactory().GetJob("HDLibrary");
							Contact contactLikeInstance = (Contact)contact.GetLikeInstance(libraryJob, null);

							if (contactLikeInstance != null)
							{
								// In another job the contact is resolved through the library,
								// because job contact UIDs differ between jobs.
								res.SetContact(((QuoteFactory)mFactory).GetJobContact(job, contactLikeInstance), true, false, true);
							}
						}
					}

					// Initialization is re-enabled only now, so the changes above do not trigger
					// recalculation piecemeal.
					res.mIsInitialized = true;
					res.RequestRecalculation();

					if (isMove)
					{
						// A move is a copy followed by deleting the source.
						Delete();
                    }
                }

				return res;
			}
		}

		#endregion

		#region Other Methods 

		internal string ToStringEx()
		{
			return string.Format("Job='{0}' UID={1} QuoteOrder={2} '{3}'", mJob, UID, QuoteOrder, this);
		}

		protected override void MakeUnique(string originalDescriptor, bool appendNumberToOriginalDescriptor)
		{
			// The descriptor arguments are ignored. Uniqueness comes only from assigning the next
			// QuoteOrder.
			int quoteOrder = GetNextQuoteOrder();
			SetColumnValueDirect("QuoteOrder", quoteOrder);
		}

		private int GetNextQuoteOrder()
		{
			// Starting at -1 gives the first quote in a job the order 0.
			int maxQuoteOrder = -1;

			foreach (Quote quote in mFactory.GetBusinessObjects(mJob))
			{
				if (maxQuoteOrder < quote.QuoteOrder)
				{
					maxQuoteOrder = quote.QuoteOrder;
				}
			}

			// For example, existing orders 0, 1 and 4 give 5; gaps are never reused.
			maxQuoteOrder = maxQuoteOrder + 1;

			return maxQuoteOrder;
		}

		/// <summary>
		/// Subscribes to the contact that ContactUID currently names, so it must run after
		/// ContactUID is written, as SetContact does.
		/// </summary>
		private void AddContactUpdatedHandler()
		{
			if (Contact != null)
			{
				Contact.BusinessObjectUpdated += ContactUpdatedHandler;
			}
		}

		private void RemoveContactUpdatedHandler(Contact contact)
		{
			if (contact != null)
			{
				contact.BusinessObjectUpdated -= ContactUpdatedHandler;
			}
		}

		private BusinessObjectUpdatedEventHandler ContactUpdatedHandler
		{
			get
			{
				if (mContactUpdatedHandler == null)
				{
					mContactUpdatedHandler = HandleContactUpdated;
				}

				return mContactUpdatedHandler;
			}
		}

		/// <summary>
		/// This runs whenever the linked contact reports an update. With all and setCurrency false,
		/// only the contact columns, tags and Do Not Use flag are copied again, and awarded
		/// quoteables are refreshed if the name or phone changed; licence, bond, certification and
		/// currency stay as they are.
		/// </summary>
		private void HandleContactUpdated(BusinessObjectUpdatedEventArgs args)
		{
			Contact contact = args.UpdatedObject as Contact;

			if (contact != null)
			{
				// Update company name in this quote to new company name of Contact if changed...
				// Don't just "takeover" the values from the Contact as the Quote might have custom names specified, just update these
				// custom company name, contact, and telephone # values using the Contact new values
				SetContact(contact, false, false, true);
			}
		}

		/// <summary>
		/// This gives the distinct quote groups of the quote's items, in item order, wrapped in a
		/// new ArrayList.
		/// </summary>
		public ArrayList QuoteGroupTags
        {
            get
            {
                List<QuoteGroupTag> qgList = GetQuoteGroupTags();
                return new ArrayList(qgList);
            }            
        }

        private List<QuoteGroupTag> GetQuoteGroupTags()
        {
            // Items without a group are dropped before de-duplication.
            return QuoteItems.Select(x => x.QuoteGroup).Where(x => x != null).Distinct().ToList();            
        }

        public override string ToString()
		{
			return string.Format("{0} '{1}'", ReadableName, Description);
		}

		/// <summary>
		/// Falls back to the property name when the column has no caption or an empty one.
		/// </summary>
		protected string GetColumnCaption(BusinessObjectFactory factory, string propertyname)
		{
			string label = factory.GetColumnInfo(propertyname).CleanCaption;
	
			if (label == null || label.Length == 0)
			{
				return propertyname;
			}
			else
			{
				return label;
			}
		}

		#endregion

		#region Properties

        [DatabaseColumn("CanBeDeleted", SqlDbType.Bit)]
		public bool CanBeDeleted
		{
			get { return GetColumnBool("CanBeDeleted"); }
			set
			{
				SetColumnValueDirect("CanBeDeleted", value);
				// The cached plug and detail flags depend on CanBeDeleted, so they are recomputed
				// on the next read.
				mIsPlugDetailSet = false;
			}
		}

		/// <summary>
		/// The order is unique per job and read-only to the user; values come from
		/// GetNextQuoteOrder or the constructor.
		/// </summary>
		[DatabaseColumn("QuoteOrder", SqlDbType.Int, 4, IsUnique = true, IsUniqueDescriptor = true, IsReadOnly = true)]
		public int QuoteOrder
		{
			get { return GetColumnInt("QuoteOrder"); }
			set { SetColumnValueDirect("QuoteOrder", value); }
		}

		/// <summary>
		/// Like the other cost inputs in this class, the setter requests recalculation only when
		/// SetColumnValueDirect reports that the value changed.
		/// </summary>
		[DatabaseColumn("ApplyBond", SqlDbType.Bit, 1, HumanReadableIndex = 17)]
		public bool ApplyBond
		{
			get
			{
				return GetColumnBool("ApplyBond");
			}

			set
			{
				if (SetColumnValueDirect("ApplyBond", value))
                {
                    RequestRecalculation();
                }
			}
		}

		[DatabaseColumn("ApplyQuoteTax", SqlDbType.Bit, 1)]
		public bool ApplyQuoteTax
		{
			get
			{
				return GetColumnBool("ApplyQuoteTax");
			}

			set
			{
				if (SetColumnValueDirect("ApplyQuoteTax", value))
                {
                    RequestRecalculation();
                }
			}
		}

		/// <summary>
		/// Awarded follows whether any item is awarded, so a quote with no items becomes unawarded.
		/// </summary>
		internal void UpdateAwarded()
		{
			Awarded = QuoteItems.Any(i => i.Awarded);
		}

		[DatabaseColumn("Awarded", SqlDbType.Bit, 1, HumanReadableIndex = 7, IsReadOnly = true)]
		public bool Awarded
		{
			get
			{
				return GetColumnBool("Awarded");
			}

			set
			{
				SetColumnValueDirect("Awarded", value);
			}
		}

		[DatabaseColumn("AwardedStatus", SqlDbType.NVarChar, 25, IsDatabaseColumn = false, HumanReadableIndex = 7.01f, IsReadOnly = true, IsLocalized = true)]		
		public string AwardedStatus
		{
			get
			{
				string result;

				if (!Awarded)
				{
					result = AwardedNone;
				}
				else if (QuoteItems.Any(i => !i.Awarded))
				{
					result = AwardedPartial;
				}
				else
				{
					result = AwardedAll;
				}

				return result;
			}
		}

		/// <summary>
		/// This is the displayed bond: BondTotal when ApplyBond is on and the rate is non-zero,
		/// otherwise 0. Writing it writes BondTotal, which makes the total the bond driver.
		/// </summary>
		[DatabaseColumn("BondCost", SqlDbType.Float, 8, HumanReadableIndex = 19, IsDatabaseColumn = false, DecimalPrecision = DecimalPrecision.Price, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("BondCost", ViewDependency.ViewQuote)]
		public double BondCost
		{
			get
			{
				if (!ApplyBond || BondCostPer1000 == 0)
				{
					return (double)0;
				}
				else
				{
					return BondTotal;
				}
			}
			set
			{
				BondTotal = value;
			}
		}

		[DatabaseColumn("BondCostPer1000", SqlDbType.Float, 8, HumanReadableIndex = 18, DecimalPrecision = DecimalPrecision.Percent, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("BondCostPer1000", ViewDependency.ViewQuote)]
		public double BondCostPer1000
		{
			get { return GetColumnDouble("BondCostPer1000"); }
			set
			{
				// Writing the rate makes it the driver, and BondTotal is then derived from it.
				BondDriverIsTotal = false;
				if (SetColumnValueDirect("BondCostPer1000", value))
                {
                    RequestRecalculation();
                }
			}
		}

		[DatabaseColumn("BondTotal", SqlDbType.Float, 8, DecimalPrecision = DecimalPrecision.Price, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("BondTotal", ViewDependency.ViewQuote)]
		public double BondTotal
		{
			get { return GetColumnDouble("BondTotal"); }
			set
			{
				// Writing the total makes it the driver, and BondCostPer1000 is then derived from
				// it.
				BondDriverIsTotal = true;
				if (SetColumnValueDirect("BondTotal", value))
                {
                    RequestRecalculation();
                }
			}
		}

		/// <summary>
		/// This chooses which bond value CalculateQuoteTotal derives from the other. True derives
		/// BondCostPer1000 from BondTotal; false derives BondTotal from the rate.
		/// </summary>
		[DatabaseColumn("BondDriverIsTotal", SqlDbType.Bit, 1)]
		public bool BondDriverIsTotal
		{
			get { return GetColumnBool("BondDriverIsTotal"); }
			set
			{
				SetColumnValueDirect("BondDriverIsTotal", value);
			}
		}

		/// <summary>
		/// This is added to the quote conditions only when the seller does not agree, and
		/// IsColumnReadOnly locks it otherwise.
		/// </summary>
		[DatabaseColumn("BuyerCostOfTermsConditions", SqlDbType.Float, 8, HumanReadableIndex = 22, DecimalPrecision = DecimalPrecision.Percent, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("BuyerCostOfTermsConditions", ViewDependency.ViewQuote)]
		public double BuyerCostOfTermsConditions
		{
			get { return GetColumnDouble("BuyerCostOfTermsConditions"); }
			set
			{
				if (SetColumnValueDirect("BuyerCostOfTermsConditions", value))
				{
					RequestRecalculation();
				}
			}
		}

		[DatabaseColumn("BuyerQuote", SqlDbType.Bit, 1, HumanReadableIndex = 25, IsReadOnly = true)]
		public bool BuyerQuote
		{
			get
			{
				return GetColumnBool("BuyerQuote");
			}

			set
			{
				SetColumnValueDirect("BuyerQuote", value);
			}
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 2000, HumanReadableIndex = 1, IsDisplayField = true, IsNullAllowed = false, UseMemoEditor = false, Fixed = FixedColumn.Online, IsLocalized = true)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		/// <summary>
		/// The checks run in priority order: invalid, committed, ignored by the user, incomplete,
		/// then received. For example, a quote the user ignored that also has only a pending
		/// commitment shows CommittedPending.
		/// </summary>
		[DatabaseColumn("QuoteStatus", SqlDbType.NVarChar, 25, IsDatabaseColumn = false, HumanReadableIndex = 2, IsReadOnly = true, IsLocalized = true)]
		public string QuoteStatus
		{
			get
			{
				string retStatus;

				if (!IsValid)
				{
					retStatus = StatusInvalid;
				}
				else if (HasCommitments)
				{
					retStatus = HasNonPendingCommitments ? StatusCommitted : StatusCommittedPending;
				}
				else if (IsIgnoredByUser)
				{
					retStatus = StatusIgnored;
				}
				else if (IsQuoteIncomplete)
				{
					retStatus = StatusIncomplete;
				}
				else
				{
					retStatus = StatusReceived;
				}

				return retStatus;
			}
		}

		internal bool IsQuoteIncomplete
		{
			get
			{
				return QuoteItems.Any(qi => qi.IsIncomplete);
			}
		}

		[DatabaseColumn("BuyerStatus", SqlDbType.NVarChar, 25)]
		public string BuyerStatus
		{
			get { return GetColumnString("BuyerStatus"); }
			set { SetColumnValueDirect("BuyerStatus", value); }
		}

		/// <summary>
		/// A change rechecks the delta, because a currency that differs from the contact's marks
		/// the quote as a delta. No amounts are converted by this setter.
		/// </summary>
		[DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", HumanReadableIndex = 100, IsNullAllowed = false, EnablingProperty="IsCurrencyUIDEnabled", IsCurrencyColumn=true)]
		public override Guid CurrencyUID
		{
			get { return GetColumnGuid("CurrencyUID"); }
			set
			{
				if (SetColumnValueDirect("CurrencyUID", value))
				{
					CalculateIsDelta();
				}
			}
		}
		
		/// <summary>
		/// Adds every resource item, cost item, scope item and package of the quote to a copy of
		/// the base list, so the base's own list is left unchanged.
		/// </summary>
		protected override ArrayList GetCurrencyLinkedObjects()
		{
			ArrayList linkedObjects = base.GetCurrencyLinkedObjects();

            linkedObjects = linkedObjects != null ? new ArrayList(linkedObjects) : new ArrayList();

            linkedObjects.AddRange(QuoteResourceItems);
			linkedObjects.AddRange(QuoteCostItems);
			linkedObjects.AddRange(QuoteScopeItems);
			linkedObjects.AddRange(Packages);

			return linkedObjects;
		}

		/// <summary>
		/// For example, a quote whose totals and bond and buyer costs are all 0 and whose packages
		/// are all 0 asks only if some scope item has a non-zero condition amount.
		/// </summary>
		public override bool IsOkToAskWhenChangingCurrency
		{
			get
			{
				// Asking is suppressed only when every amount on the quote, its packages and its
				// scope items is zero.
				if (IsZero(QuoteTotal) && IsZero(TaxTotal) && IsZero(BondCostPer1000) && IsZero(BondTotal) && IsZero(BuyerCostOfTermsConditions))
				{
					if (!Packages.Any(package => !IsZero(package.Amount)))
					{
						return QuoteScopeItems.Cast<QuoteScopeItem>().Any(scopeItem => !IsZero(scopeItem.ConditionAmount));
					}
				}

				return true;
			}
		}

		/// <summary>
		/// The pick register uses the library job, so a value entered by the user may be a library
		/// contact UID; PreProcessDataColumnEvent maps such a value to a job contact.
		/// </summary>
		[DatabaseColumn("ContactUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 3, FactoryName = "TalvoNix.ResourceServices.ContactFactory", PickRegisterImageName = "AddressBook.svg", UseLibraryJobInPickRegister = true, IsPickSettingColumnValue = true)]
		public Guid ContactUID
		{
			get { return GetColumnGuid("ContactUID"); }
			set
			{
				// Any request that is not an undo counts as a redo here, including an ordinary
				// first edit.
				bool isPerformingUndo = BusinessObjectFactory.CurrentColumnChangeRequest != null && BusinessObjectFactory.CurrentColumnChangeRequest.UndoOfRequestUID != Guid.Empty;
				bool isPerformingRedo = BusinessObjectFactory.CurrentColumnChangeRequest != null && BusinessObjectFactory.CurrentColumnChangeRequest.UndoOfRequestUID == Guid.Empty;

				Job libraryJob = null;

				if (isPerformingUndo || isPerformingRedo)
				{
					if (JobFactory.GetFactory().IsLoaded("HDLibrary"))
					{
						libraryJob = Job.LoadJob("HDLibrary", false, false);
					}
				}

				Guid oldUndoValue = Guid.Empty;

				// The library UID of the current contact is remembered, so that undoing this
				// change can restore it.
				if (isPerformingRedo)
				{
					Contact jobContact = Contact;

					if (jobContact != null && libraryJob != null)
					{
						// The job contact's entry ID holds its library contact's UID as text,
						// which is how the job contact is paired with its library entry.
						Contact libraryContact = ContactFactory.GetFactory().GetContact(libraryJob, new Guid(jobContact.OutlookEntryID));

						if (libraryContact != null)
						{
							oldUndoValue = libraryContact.UID;
						}
					}
				}

				Contact contact = null;

				// During an undo the value is a library contact UID. It is mapped back to the
				// matching job contact.
				if (isPerformingUndo)
				{
					if (libraryJob != null)
					{
						Contact libraryContact = null;

						if (value != Guid.Empty)
						{
							libraryContact = ContactFactory.GetFactory().GetContact(libraryJob, value);
						}

						contact = ((QuoteFactory)mFactory).GetJobContact(mJob, libraryContact);
					}
				}
				else
				{
					// Outside an undo the value is taken as a job contact UID; an empty UID gives
					// no contact.
					contact = GetContact(value);
				}

                // This flag makes SetContact offer to convert currency-dependent values. It is
                // always cleared afterwards.
                mIsCurrencyDependentConversionRequired = true;

                try
                {
                    SetContact(contact, true, true, true);
                }
                finally
                {
                    mIsCurrencyDependentConversionRequired = false;
                }

                if (!BusinessObjectRequestProcessor.IsCurrentRequestUndoRequest)
				{
                    // Assigning a contact marked Do Not Use ignores an unawarded quote. A separate
                    // undo request is recorded for that change.
                    if (!IsIgnoredByUser && SellerDoNotUse && !Awarded)
                    {
                        IsIgnoredByUser = true;
                        IgnoreReason = QuoteIgnoreReasonFactory.GetFactory().GetDoNotUseQuoteIgnoreReason(mJob);

                        IRequest createdRequest = BusinessObjectRequestManager.CreateWorkRequest(new Job[] { mJob }, new Job[] { mJob }, this, "IsIgnoredByUser"
                                                            , true, false, false, false
                                                            , string.Format("Undo setting Ignore on {0}", this), false);

                        mFactory.OnUndoCustomWorkRequest(mJob, BusinessObjectFactory.CurrentRequest.UID, createdRequest);
                    }
				}

				if (isPerformingRedo)
				{
					Guid oldRedoValue = Guid.Empty;
					
					if (libraryJob != null && contact != null)
					{
						Contact libraryContact = ContactFactory.GetFactory().GetContact(libraryJob, new Guid(contact.OutlookEntryID));

						if (libraryContact != null)
						{
							oldRedoValue = libraryContact.UID;
						}
					}

					// Library UIDs, not job UIDs, are stored for undo and redo, so they resolve
					// the same way that undo does.
					mFactory.OnUndoCustomColumnChangeRequest(mJob, BusinessObjectFactory.CurrentRequest.UID, UID, "ContactUID", oldRedoValue, oldUndoValue);
				}
			}
		}

		/// <summary>
		/// The contact is looked up in the job on each read and is null when ContactUID is empty.
		/// </summary>
		public Contact Contact
		{
			get { return GetContact(ContactUID); }
		}

		private Contact GetContact(Guid contactUid)
		{
			return contactUid == Guid.Empty ? null : ContactFactory.GetFactory().GetContact(mJob, contactUid);
		}

		public bool IsContactNotAssigned
		{
			get { return Contact == null; }
		}

		/// <summary>
		/// Links the seller's contact, then overwrites the contact's email, phone, fax and mobile
		/// with the values held by the RFQ seller, and pushes the seller name and phone to awarded
		/// quoteables.
		/// </summary>
		internal void SetContact(RFQSeller seller)
		{
			using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
			{
				SetContact(seller.Contact, true, true, false);

				SellerEMail = seller.Email;
				SellerPhone = seller.Phone;
				SellerFax = seller.FaxNumber;
				SellerMobile = seller.MobilePhone;
				SellerDoNotUse = seller.Contact.DoNotUse;
				RefreshAwardedQuoteableObjectsWithCurrentSellerInfo(); 
			}
		}

		/// <summary>
		/// This is the central contact switch. all also refreshes licence, bond, insurance,
		/// certification and notes from the contact; setCurrency also takes the contact's currency
		/// and, when the ContactUID setter requested it, offers to convert values; updateQuoteable
		/// pushes a changed name or phone to awarded quoteables. A null newContact clears the
		/// seller columns only if a contact was linked before.
		/// </summary>
		internal void SetContact(Contact newContact, bool all, bool setCurrency, bool updateQuoteable)
		{
			using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
			{
				bool someSellerInfoChangedDueToContactUpdate = false;
				// The old currency is captured before the contact changes it, so the conversion
				// below has both ends.
				ICurrency currency = setCurrency && mIsCurrencyDependentConversionRequired ? Currency : null;

				// Detach from contact updated events...
				Contact oldContact = Contact;
				// The handler is detached from the old contact before any switch, so a quote never
				// listens to two contacts.
				RemoveContactUpdatedHandler(oldContact);

				if (newContact != null)
				{
					// Save Contact information in this quote
					SetColumnValueDirect("ContactUID", newContact.UID, true);

					// Only the name and phone changes flag the awarded quoteables for a refresh.
					// These are the fields they copy.
					if (SetColumnValueDirect("Seller", newContact.CompanyName)) { someSellerInfoChangedDueToContactUpdate = true; }
					if (SetColumnValueDirect("ContactName", newContact.GetFullName(false))) { someSellerInfoChangedDueToContactUpdate = true; }
					if (SetColumnValueDirect("FirstName", newContact.FirstName)) { someSellerInfoChangedDueToContactUpdate = true; }
					if (SetColumnValueDirect("LastName", newContact.LastName)) { someSellerInfoChangedDueToContactUpdate = true; }

					SetColumnValueDirect("SellerEMail", newContact.Email);
					SetColumnValueDirect("SellerFax", newContact.BusinessFaxNumber);
					SetColumnValueDirect("SellerMobile", newContact.MobilePhoneNumber);
					SetColumnValueDirect("SellerDoNotUse", newContact.DoNotUse);
					if (SetColumnValueDirect("SellerPhone", newContact.BusinessPhoneNumber)) { someSellerInfoChangedDueToContactUpdate = true; }
					// Tags always follow the contact; they can be edited only while no contact is
					// assigned.
					Tag1UID = newContact.Tag1UID;
					Tag2UID = newContact.Tag2UID;
					Tag3UID = newContact.Tag3UID;

					if (setCurrency)
					{
						SetColumnValueDirect("CurrencyUID", newContact.CurrencyUID);
					}

					AddContactUpdatedHandler();
				}
				else if (oldContact != null)
				{
					// Null out contact information in this quote...
					SetColumnValueDirect("ContactUID", Guid.Empty);

					if (SetColumnValueDirect("Seller", (string)null)) { someSellerInfoChangedDueToContactUpdate = true; }
					if (SetColumnValueDirect("ContactName", (string)null)) { someSellerInfoChangedDueToContactUpdate = true; }
					if (SetColumnValueDirect("FirstName", (string)null)) { someSellerInfoChangedDueToContactUpdate = true; }
					if (SetColumnValueDirect("LastName", (string)null)) { someSellerInfoChangedDueToContactUpdate = true; }

					SetColumnValueDirect("SellerEMail", (string)null);
					SetColumnValueDirect("SellerFax", (string)null);
					SetColumnValueDirect("SellerMobile", (string)null);
					SetColumnValueDirect("SellerDoNotUse", false);

					if (SetColumnValueDirect("SellerPhone", (string)null)) { someSellerInfoChangedDueToContactUpdate = true; }
				}

				if (all) 
				{ 
					RefreshSellerInfo(oldContact, newContact);
				}

				CalculateIsDelta();

				if (updateQuoteable && someSellerInfoChangedDueToContactUpdate)
				{
					RefreshAwardedQuoteableObjectsWithCurrentSellerInfo();
				}

				if (setCurrency && mIsCurrencyDependentConversionRequired)
				{
					ICurrency newCurrency = Currency;

					// The question and the conversion happen only when the currency actually
					// changed.
					if (newCurrency != currency)
					{
						double bondCurrencyConversionRate = 1;
						// A "true" user response means the values are left unconverted.
						bool doNotConvert = true.Equals(BusinessObjectFactory.GetUserResponse("Convert Currency Dependent Values"));

						if (!doNotConvert)
						{
							// Conversion would also scale the per-1000 rate. When the rate drives
							// the bond, it is put back so that only BondTotal converts.
							double savedBondCostPer1000 = BondCostPer1000;
							bondCurrencyConversionRate = ConvertCurrencyDependentColumnValues(currency, newCurrency);

							if (!BondDriverIsTotal)
							{
								SetColumnValueDirect("BondCostPer1000", savedBondCostPer1000);
							}
						}

						RefreshCurrencyDependentColumns();
						// A factor of 1 is passed when nothing was converted.
						OnCurrencyColumnUpdated(doNotConvert ? 1 : bondCurrencyConversionRate);
					}
				}
			}
		}

		public override bool UseSnapshots
		{
			get
			{
				return true;
			}
		}

		protected override void RestoreSnapshotEx(Guid snapshotId)
		{
			Snapshot snapshot = (Snapshot)Snapshots[snapshotId];

			// Seller fields are restored from the snapshot only when the quote had no contact
			// before and has none now. Otherwise they come from the contact.
			if ((Guid)((object[])snapshot.mColumnValues)[(int)mFactory.mColumnValueIndices["ContactUID"]] == Guid.Empty && ContactUID == Guid.Empty)
			{
				string[] sellerFieldNames = new string[] { "Seller", "ContactName", "FirstName", "LastName", "SellerEMail", "SellerDoNotUse", "SellerFax", "SellerPhone", "SellerMobile" };

				foreach (string propertyName in sellerFieldNames)
				{
					SetColumnValueDirect(propertyName, ((object[])snapshot.mColumnValues)[(int)mFactory.mColumnValueIndices[propertyName]]);
				}
			}

			// The driver flags are restored directly, because the Tax and Bond setters would
			// otherwise flip them.
			BondDriverIsTotal = (bool)((object[])snapshot.mColumnValues)[(int)mFactory.mColumnValueIndices["BondDriverIsTotal"]];
			TaxDriverIsTotal = (bool)((object[])snapshot.mColumnValues)[(int)mFactory.mColumnValueIndices["TaxDriverIsTotal"]];

			RemoveSnapshot(snapshotId);
		}

		/// <summary>
		/// Finds every resource and cost item whose AwardeeUID is this quote and copies the current
		/// seller, contact name and phone onto each of them.
		/// </summary>
		private void RefreshAwardedQuoteableObjectsWithCurrentSellerInfo()
		{
			ArrayList quoteableObjectsToUpdate = new ArrayList();

			foreach (QuoteItemFactory quoteItemFactory in QuoteItemFactories)
			{
				quoteableObjectsToUpdate.AddRange(quoteItemFactory.QuoteableFactory.GetBusinessObjects(mJob, "AwardeeUID", UID));
			}

			using (BatchHelper batchHelper = new BatchHelper(mJob, true, new BusinessObjectFactory[] { mFactory }))
			{
				foreach (IQuoteable quoteableObj in quoteableObjectsToUpdate)
				{
					// A batch operation is begun for every quoteable inside the helper's scope.
					batchHelper.BeginBatchOperation();

					quoteableObj.QuotedCompanyName = Seller;
					quoteableObj.QuotedContactName = ContactName;
					quoteableObj.QuotedBusinessPhoneNumber = SellerPhone;
				}
			}
		}

		/// <summary>
		/// Passing the same contact as old and new re-reads its fields, or does nothing when it is
		/// null.
		/// </summary>
		private void RefreshSellerInfo(Contact contact)
		{
			RefreshSellerInfo(contact, contact);
		}

		private void RefreshSellerInfo(Contact oldContact, Contact newContact)
		{
			if (oldContact != null || newContact != null)
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					if (newContact != null)
					{
						SellerBonded = newContact.IsBonded;
						SellerInsured = newContact.IsInsured;
						SellerLicensed = newContact.IsLicensed;
						SellerLicensor = newContact.Licensor;
						SellerLicensorClass = newContact.LicenseClass;
						SellerLIcensorId = newContact.LicenseID;
						SellerBondCompany = newContact.BondCompany;
						SellerBondAgent = newContact.BondAgent;
						SellerBondAgentPhone = newContact.BondPhoneNumber;
						SellerInsuranceCompany = newContact.InsuranceCompany;
						SellerInsuranceAgent = newContact.InsuranceAgent;
						SellerInsurancePhone = newContact.InsurancePhoneNumber;
						SellerDoNotUse = newContact.DoNotUse;

						MBECertification = newContact.MBENumber;
						DBECertification = newContact.DBENumber;
						WBECertification = newContact.WBENumber;
						OBE1Certification = newContact.OtherCertification1Number;
						OBE2Certification = newContact.OtherCertification2Number;
						OBE3Certification = newContact.OtherCertification3Number;
						OBE4Certification = newContact.OtherCertification4Number;
						OBE5Certification = newContact.OtherCertification5Number;
						OBE6Certification = newContact.OtherCertification6Number;
						OBE7Certification = newContact.OtherCertification7Number;

						// All certification flags are cleared first. Then only the first
						// certification the contact holds is set, in the order DBE, MBE, WBE,
						// Other 1 to 7.
						OBE1 = OBE2 = OBE3 = OBE4 = OBE5 = OBE6 = OBE7 = WBE = MBE = DBE = false;

						if (newContact.IsDBE || newContact.IsMBE || newContact.IsWBE || newContact.IsOtherCertification1 || newContact.IsOtherCertification2 || newContact.IsOtherCertification3 || newContact.IsOtherCertification4 || newContact.IsOtherCertification5 || newContact.IsOtherCertification6 || newContact.IsOtherCertification7)
						{
							// For example, a contact that is both MBE and WBE sets only MBE, and
							// QualifiedMBE becomes true.
							if (newContact.IsDBE) { DBE = true; }
							else if (newContact.IsMBE) { MBE = true; }
							else if (newContact.IsWBE) { WBE = true; }
							else if (newContact.IsOtherCertification1) { OBE1 = true; }
							else if (newContact.IsOtherCertification2) { OBE2 = true; }
							else if (newContact.IsOtherCertification3) { OBE3 = true; }
							else if (newContact.IsOtherCertification4) { OBE4 = true; }
							else if (newContact.IsOtherCertification5) { OBE5 = true; }
							else if (newContact.IsOtherCertification6) { OBE6 = true; }
							else if (newContact.IsOtherCertification7) { OBE7 = true; }

							QualifiedMBE = true;
						}
						else
						{
							QualifiedMBE = false;
						}

						SellerAddressNotes = newContact.Notes;

						// The contact's bond rate is scaled by its currency's conversion rate. A
						// contact without a currency uses a factor of 1.
						double bondMultiplier = newContact.Currency == null ? 1 : newContact.Currency.ConversionRate;
						// An unbonded contact always yields a rate of 0. Setting the rate this way
						// also makes the rate the driver.
						BondCostPer1000 = newContact.IsBonded ? newContact.BondRate * bondMultiplier : (double)0;
					}
					else if (oldContact != null)
					{
						SellerBonded = SellerInsured = SellerLicensed = false;
						SellerLIcensorId = SellerLicensorClass = SellerLicensor = null;
						SellerBondAgentPhone = SellerBondAgent = SellerBondCompany = null;
						SellerInsurancePhone = SellerInsuranceAgent = SellerInsuranceCompany = null;
						WBECertification = DBECertification = MBECertification =  OBE4Certification = OBE3Certification = OBE2Certification = OBE1Certification = OBE5Certification = OBE6Certification = OBE7Certification = null;
						OBE1 = OBE2 = OBE3 = OBE4 = OBE5 = OBE6 = OBE7 = WBE = MBE = DBE = false;
						QualifiedMBE = false;
						SellerAddressNotes = null;

						BondCostPer1000 = 0;
					}
				}
			}
		}

		/// <summary>
		/// This can be edited only for an ad hoc contact; otherwise SetContact overwrites it from
		/// the contact.
		/// </summary>
		[DatabaseColumn("Seller", SqlDbType.NVarChar, 200, HumanReadableIndex = 3, EnablingProperty = "UsingAdHocContact")]
		public string Seller
		{
			get { return GetColumnString("Seller"); }
			set { SetColumnValueDirect("Seller", value); }
		}

		/// <summary>
		/// ContactName is rebuilt from FirstName and LastName by their setters, or from the
		/// contact's full name by SetContact.
		/// </summary>
		[DatabaseColumn("ContactName", SqlDbType.NVarChar, 85, HumanReadableIndex = 4, IsReadOnly = true)]
		public string ContactName
		{
			get { return GetColumnString("ContactName"); }
			set { SetColumnValueDirect("ContactName", value); }
		}

		/// <summary>
		/// The name and ContactName are written within one batch operation, which the finally block
		/// closes even if a write throws.
		/// </summary>
		[DatabaseColumn("FirstName", SqlDbType.NVarChar, 30, EnablingProperty = "UsingAdHocContact")]
		public string FirstName
		{
			get { return GetColumnString("FirstName"); }
			set
			{
				try
				{
					mFactory.BeginBatchOperation(mJob);

					if (SetColumnValueDirect("FirstName", value))
					{
						// ContactName is rebuilt from the first and last names only when the first
						// name actually changed.
						SetColumnValueDirect("ContactName", Contact.GetFullName(FirstName, LastName, false));
					}
				}
				finally
				{
					mFactory.EndBatchOperation(mJob);
				}
			}
		}

		[DatabaseColumn("LastName", SqlDbType.NVarChar, 50, EnablingProperty = "UsingAdHocContact")]
		public string LastName
		{
			get { return GetColumnString("LastName"); }
			set
			{
				try
				{
					mFactory.BeginBatchOperation(mJob);

					if (SetColumnValueDirect("LastName", value))
					{
						SetColumnValueDirect("ContactName", Contact.GetFullName(FirstName, LastName, false));
					}
				}
				finally
				{
					mFactory.EndBatchOperation(mJob);
				}
			}
		}

		[DatabaseColumn("QuoteCreateDate", SqlDbType.DateTime, 8, IsDateDefaultNow = true)]
		public DateTime QuoteCreateDate
		{
			get { return GetColumnDateTime("QuoteCreateDate"); }
			// The date is stored in universal time.
			set { SetColumnValueDirect("QuoteCreateDate", value.ToUniversalTime()); }
		}

		[DatabaseColumn("IsIgnoredByUser", SqlDbType.Bit, 1, HumanReadableIndex = 6)]
		public bool IsIgnoredByUser
		{
			get { return GetColumnBool("IsIgnoredByUser"); }
			set
			{
				// An awarded quote cannot be ignored or un-ignored. The value is silently dropped.
				if (!Awarded)
				{
					using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
					{
						SetColumnValueDirect("IsIgnoredByUser", value);

						// Ignored is recomputed at once, because it combines this flag with the
						// quote's validity.
						UpdateIgnored();
					}
				}
			}
		}

		private void UpdateIgnored()
		{
			// The plug and detail quotes are never ignored. Other quotes are ignored when the user
			// says so or when they are invalid.
			Ignored = !IsPlug && !IsDetail && (IsIgnoredByUser || !IsValid);
		}

		[DatabaseColumn("Ignored", SqlDbType.Bit, 1)]
		public bool Ignored
		{
			get
			{
				return GetColumnBool(mIgnoredColumnIndex);
			}

			set
			{
				// The column name passed here is StatusIgnored, whose text "Ignored" matches this
				// property's column. The getter reads the same column through mIgnoredColumnIndex,
				// so both names must stay in step.
				SetColumnValueDirect(StatusIgnored, value);
				// QuoteStatus is computed, not stored, so the status display is told to refresh
				// whenever Ignored is written.
				OnBusinessObjectUpdated("QuoteStatus", string.Empty, QuoteStatus, true);
			}
		}

		/// <summary>
		/// The Ignored getter reads its column through this index, which starts at -1 and is shared
		/// by all quotes.
		/// </summary>
		internal static int mIgnoredColumnIndex = -1;

		/// <summary>
		/// This is enabled only while IsIgnoredByUser is set, and GetDisplayColumnValueEx shows it
		/// as null otherwise.
		/// </summary>
		[DatabaseColumn("IgnoreReasonUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.QuoteServices.QuoteIgnoreReasonFactory", EnablingProperty = "IsIgnoredByUser", HumanReadableIndex = 6.05f)]
		public Guid IgnoreReasonUID
		{
			get { return GetColumnGuid("IgnoreReasonUID"); }
			set { SetColumnValueDirect("IgnoreReasonUID", value); }
		}

		/// <summary>
		/// The reason is null for an empty UID, and setting null clears the UID.
		/// </summary>
		public QuoteIgnoreReason IgnoreReason
		{
			get
			{
				if (this.IgnoreReasonUID.Equals(Guid.Empty))
				{
					return null;
				}
				else
				{
					return QuoteIgnoreReasonFactory.GetFactory().GetBusinessObject(this.mJob, this.IgnoreReasonUID) as QuoteIgnoreReason;
				}
			}

			set
			{
				if (value == null)
				{
					this.IgnoreReasonUID = Guid.Empty;
				}
				else
				{
					this.IgnoreReasonUID = value.UID;

				}
			}
		}

        /// <summary>
        /// This is not stored; it asks the factory whether this quote's record is currently open.
        /// </summary>
        [DatabaseColumn("IsRecordOpen", SqlDbType.Bit, 1, IsDatabaseColumn = false)]
        public bool IsRecordOpen
        {
            get { return ((QuoteFactory)mFactory).IsRecordOpen(mJob, this); }
        }

        [DatabaseColumn("QuoteTotal", SqlDbType.Float, 8, HumanReadableIndex = 10, IsReadOnly = true, DecimalPrecision = DecimalPrecision.Price, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("QuoteTotal", ViewDependency.ViewQuote)]
		public double QuoteTotal
		{
			get { return GetColumnDouble("QuoteTotal"); }
			set { SetColumnValueDirect("QuoteTotal", value); }
		}

		/// <summary>
		/// For example, two awarded items with loaded unit costs of 5 and 100 and quote quantities
		/// of 10 and 2 give 50 + 200 = 250; unawarded items are left out.
		/// </summary>
		[DatabaseColumn("AwardedTotal", SqlDbType.Float, 8, HumanReadableIndex = 10.1f, IsReadOnly = true, IsDatabaseColumn = false, DecimalPrecision = DecimalPrecision.Price, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("AwardedTotal", ViewDependency.ViewQuote)]
		public double AwardedTotal
		{
			get { return QuoteItems.Where(i => i.Awarded).Sum(i => i.LoadedUnitCost * i.QuoteQuantity); }
		}
		
		/// <summary>
		/// The text lives in the note child. The column receives a copy of whatever the note holds
		/// after the write.
		/// </summary>
		[DatabaseColumn("Note", SqlDbType.NVarChar, 4000, IsPlaceholder = true)]
		public string Note
		{
			get
			{
				return QuoteNote.Text;
			}
						
			set
			{
				QuoteNote.Text = value;
				SetColumnValueDirect("Note", QuoteNote.Text);
			}
		}

		[DatabaseColumn("SellerAddressNotes", SqlDbType.NVarChar, 4000, IsPlaceholder = true)]
		public string SellerAddressNotes
		{
			get
			{
				return QuoteAddressNote.Text;
			}
						
			set
			{
				QuoteAddressNote.Text = value;
				SetColumnValueDirect("SellerAddressNotes", QuoteAddressNote.Text);
			}
		}

		[DatabaseColumn("SellerQuoteTerms", SqlDbType.NVarChar, 4000, IsPlaceholder = true)]
		public string SellerQuoteTerms
		{
			get
			{
				return QuoteSellerNote.Text;
			}
						
			set
			{
				QuoteSellerNote.Text = value;
				SetColumnValueDirect("SellerQuoteTerms", QuoteSellerNote.Text);
			}
		}

		[DatabaseColumn("BuyerTermsConditions", SqlDbType.NVarChar, 4000, IsPlaceholder = true)]
		public string BuyerTermsConditions
		{
			get
			{
				return QuoteBuyerNote.Text;
			}

			set
			{
				QuoteBuyerNote.Text = value;
				SetColumnValueDirect("BuyerTermsConditions", QuoteBuyerNote.Text);
			}
		}
		
		private QuoteNote QuoteNote
		{
			get
			{
				if (mQuoteNote == null)
				{
					mQuoteNote = QuoteNoteFactory.GetFactory().GetQuoteNote(mJob, this, "QuoteNote");
				}

				return mQuoteNote;
			}
		}
		
		private QuoteNote QuoteAddressNote
		{
			get
			{
				if (mQuoteAddressNote == null)
				{
					mQuoteAddressNote = QuoteNoteFactory.GetFactory().GetQuoteNote(mJob, this, "QuoteAddressNote");
				}

				return mQuoteAddressNote;
			}
		}
		
		private QuoteNote QuoteSellerNote
		{
			get
			{
				if (mQuoteSellerNote == null)
				{
					mQuoteSellerNote = QuoteNoteFactory.GetFactory().GetQuoteNote(mJob, this, "QuoteSellerNote");
				}

				return mQuoteSellerNote;
			}
		}
		
		private QuoteNote QuoteBuyerNote
		{
			get
			{
				if (mQuoteBuyerNote == null)
				{
					mQuoteBuyerNote = QuoteNoteFactory.GetFactory().GetQuoteNote(mJob, this, "QuoteBuyerNote");
				}

				return mQuoteBuyerNote;
			}
		}
		
		[DatabaseColumn("SellerEMail", SqlDbType.NVarChar, 75, HumanReadableIndex = 11, EnablingProperty = "UsingAdHocContact")]
		public string SellerEMail
		{
			get { return GetColumnString("SellerEMail"); }
			set { SetColumnValueDirect("SellerEMail", value); }
		}

		[DatabaseColumn("SellerDoNotUse", SqlDbType.Bit, 1)]
		public bool SellerDoNotUse
		{
			get { return GetColumnBool("SellerDoNotUse"); }
			set { SetColumnValueDirect("SellerDoNotUse", value); }
		}

		[DatabaseColumn("SellerFax", SqlDbType.NVarChar, 25, HumanReadableIndex = 12, EnablingProperty = "UsingAdHocContact")]
		public string SellerFax
		{
			get { return GetColumnString("SellerFax"); }
			set { SetColumnValueDirect("SellerFax", value); }
		}

		[DatabaseColumn("SellerMobile", SqlDbType.NVarChar, 25, HumanReadableIndex = 12.8f, EnablingProperty = "UsingAdHocContact")]
		public string SellerMobile
		{
			get { return GetColumnString("SellerMobile"); }
			set { SetColumnValueDirect("SellerMobile", value); }
		}

		[DatabaseColumn("SellerLicensed", SqlDbType.Bit, 1, HumanReadableIndex = 13)]
		public bool SellerLicensed
		{
			get
			{
				return GetColumnBool("SellerLicensed");
			}

			set
			{
				SetColumnValueDirect("SellerLicensed", value);
			}
		}

		[DatabaseColumn("SellerInsured", SqlDbType.Bit, 1, HumanReadableIndex = 14)]
		public bool SellerInsured
		{
			get
			{
				return GetColumnBool("SellerInsured");
			}

			set
			{
				SetColumnValueDirect("SellerInsured", value);
			}
		}

		[DatabaseColumn("SellerBonded", SqlDbType.Bit, 1, HumanReadableIndex = 15)]
		public bool SellerBonded
		{
			get
			{
				return GetColumnBool("SellerBonded");
			}

			set
			{
				if (SetColumnValueDirect("SellerBonded", value))
                {
                    RequestRecalculation();
                }
			}
		}
		
		[DatabaseColumn("SellerMinorityType", SqlDbType.NVarChar, 25)]
		public string SellerMinorityType
		{
			get { return GetColumnString("SellerMinorityType"); }
			set { SetColumnValueDirect("SellerMinorityType", value); }
		}

		[DatabaseColumn("SellerTaxRate", SqlDbType.Float, 8, HumanReadableIndex = 21, DecimalPrecision = DecimalPrecision.Tax, FieldFormat = FieldFormat.Percent)]
		public double SellerTaxRate
		{
			get
			{
				return GetColumnDouble("SellerTaxRate");
			}

			set
			{
				// Writing the rate makes it the driver of the tax total.
				TaxDriverIsTotal = false;
				if (SetColumnValueDirect("SellerTaxRate",  value))
                {
                    RequestRecalculation();
                }
			}
		}

		[DatabaseColumn("TaxTotal", SqlDbType.Float, 8, DecimalPrecision = DecimalPrecision.Price, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("TaxTotal", ViewDependency.ViewQuote)]
		public double TaxTotal
		{
			get { return GetColumnDouble("TaxTotal"); }
			set
			{
				// Writing the total makes it the driver, and SellerTaxRate is then derived from
				// it.
				TaxDriverIsTotal = true;
				if (SetColumnValueDirect("TaxTotal", value))
                {
                    RequestRecalculation();
                }
			}
		}

		[DatabaseColumn("TaxDriverIsTotal", SqlDbType.Bit, 1)]
		public bool TaxDriverIsTotal
		{
			get
			{
				return GetColumnBool("TaxDriverIsTotal");
			}
			set
			{
				SetColumnValueDirect("TaxDriverIsTotal", value);
			}
		}

		[DatabaseColumn("RFQUID", SqlDbType.UniqueIdentifier, 16)]
		public Guid RFQUID
		{
			get { return GetColumnGuid("RFQUID"); }
			set { SetColumnValueDirect("RFQUID", value); }
		}

		/// <summary>
		/// The RFQ is null when RFQUID is empty, otherwise it is looked up in this job.
		/// </summary>
		public RFQ RFQ
		{
			get
			{
				Guid emptyGuid = Guid.Empty;

				return emptyGuid.Equals(RFQUID) ? null : RFQFactory.GetFactory().GetRFQ(mJob, RFQUID);
			}
		}

		[DatabaseColumn("RFQDescription", SqlDbType.NVarChar, 50, HumanReadableIndex = 24, IsReadOnly = true)]
		public string RFQDescription
		{
			get { return GetColumnString("RFQDescription"); }
			set { SetColumnValueDirect("RFQDescription", value); }
		}

		[DatabaseColumn("SellerPhone", SqlDbType.NVarChar, 25, HumanReadableIndex = 12.1f, EnablingProperty = "UsingAdHocContact")]
		public string SellerPhone
		{
			get { return GetColumnString("SellerPhone"); }
			set { SetColumnValueDirect("SellerPhone", value); }
		}

		/// <summary>
		/// This is true when any item has a package assigned.
		/// </summary>
		public bool HasAssignedPackages
		{
			get
			{
				return QuoteItems.Any(x => x.PackageUID != Guid.Empty);
			}
		}

		#region Uneditable - calculating quote used to handle zero priced items...

		/// <summary>
		/// Captures the seller fields, currency, bond rate, ignore flag and the sorted UIDs and
		/// saved values of all items before a refresh, so UndoRefresh can put the quote back.
		/// </summary>
		[Serializable]
		internal class SavedValues
		{
			public Guid QuoteUID;
			public Guid CurrencyUID;
			public bool IsSellerBonded;
			public bool IsSellerInsured;
			public bool IsSellerLicensed;
			public string SellerLicensor;
			public string SellerLicensorClass;
			public string SellerLIcensorId;
			public string SellerBondCompany;
			public string SellerBondAgent;
			public string SellerBondAgentPhone;
			public string SellerInsuranceCompany;
			public string SellerInsuranceAgent;
			public string SellerInsurancePhone;
			public string MbeCertification;
			public string DbeCertification;
			public string WbeCertification;
			public string Obe1Certification;
			public string Obe2Certification;
			public string Obe3Certification;
			public string Obe4Certification;
			public string Obe5Certification;
			public string Obe6Certification;
			public string Obe7Certification;
			public bool IsDbe;
			public bool IsMbe;
			public bool IsWbe;
			public bool IsObe1;
			public bool IsObe2;
			public bool IsObe3;
			public bool IsObe4;
			public bool IsObe5;
			public bool IsObe6;
			public bool IsObe7;
			public bool IsQualifiedMbe;
			public string SellerAddressNotes;
			public double BondCostPer1000;
			public bool IsIgnoredByUser;
			private ArrayList mQuoteCostItemUids;
			private ArrayList mQuoteResourceItemUids;
			private ArrayList mQuoteItemSavedValues;

			public SavedValues(Quote quote)
			{
				QuoteUID = quote.UID;
				CurrencyUID = quote.CurrencyUID;
				IsSellerBonded = quote.SellerBonded;
				IsSellerInsured = quote.SellerInsured;
				IsSellerLicensed = quote.SellerLicensed;
				SellerLicensor = quote.SellerLicensor;
				SellerLicensorClass = quote.SellerLicensorClass;
				SellerLIcensorId = quote.SellerLIcensorId;
				SellerBondCompany = quote.SellerBondCompany;
				SellerBondAgent = quote.SellerBondAgent;
				SellerBondAgentPhone = quote.SellerBondAgentPhone;
				SellerInsuranceCompany = quote.SellerInsuranceCompany;
				SellerInsuranceAgent = quote.SellerInsuranceAgent;
				SellerInsurancePhone = quote.SellerInsurancePhone;
				MbeCertification = quote.MBECertification;
				DbeCertification = quote.DBECertification;
				WbeCertification = quote.WBECertification;
				Obe1Certification = quote.OBE1Certification;
				Obe2Certification = quote.OBE2Certification;
				Obe3Certification = quote.OBE3Certification;
				Obe4Certification = quote.OBE4Certification;
				Obe5Certification = quote.OBE5Certification;
				Obe6Certification = quote.OBE6Certification;
				Obe7Certification = quote.OBE7Certification;
				IsDbe = quote.DBE;
				IsMbe = quote.MBE;
				IsWbe = quote.WBE;
				IsObe1 = quote.OBE1;
				IsObe2 = quote.OBE2;
				IsObe3 = quote.OBE3;
				IsObe4 = quote.OBE4;
				IsObe5 = quote.OBE5;
				IsObe6 = quote.OBE6;
				IsObe7 = quote.OBE7;
				IsQualifiedMbe = quote.QualifiedMBE;
				SellerAddressNotes = quote.SellerAddressNotes;
				BondCostPer1000 = quote.BondCostPer1000;
				IsIgnoredByUser = quote.IsIgnoredByUser;

				mQuoteResourceItemUids = new ArrayList();

				ArrayList quoteResourceItems = quote.QuoteResourceItems;

				foreach (QuoteItem item in quoteResourceItems)
				{
					// The UIDs are stored sorted, because UndoRefresh looks them up with
					// BinarySearch.
					int index = mQuoteResourceItemUids.BinarySearch(item.UID);

					if (index < 0)
					{
						mQuoteResourceItemUids.Insert(~index, item.UID);
					}
				}

				mQuoteCostItemUids = new ArrayList();

				ArrayList quoteCostItems = quote.QuoteCostItems;

				foreach (QuoteItem item in quoteCostItems)
				{
					int index = mQuoteCostItemUids.BinarySearch(item.UID);

					if (index < 0)
					{
						mQuoteCostItemUids.Insert(~index, item.UID);
					}
				}

				mQuoteItemSavedValues = new ArrayList();
				// These per-item values from both item factories are restored one by one in
				// UndoRefresh.
				mQuoteItemSavedValues.AddRange(QuoteResourceItemFactory.GetFactory().GetCurrentValuesBeforeRefresh(quote.mJob, quoteResourceItems));
				mQuoteItemSavedValues.AddRange(QuoteCostItemFactory.GetFactory().GetCurrentValuesBeforeRefresh(quote.mJob, quoteCostItems));
			}

			public ArrayList QuoteResourceItemUids
			{
				get
				{
					// The lists are handed out as read-only wrappers, so holders cannot change the
					// saved data.
					return ArrayList.ReadOnly(mQuoteResourceItemUids);
				}
			}

			public ArrayList QuoteCostItemUids
			{
				get
				{
					return ArrayList.ReadOnly(mQuoteCostItemUids);
				}
			}

			public ArrayList QuoteItemSavedValues
			{
				get
				{
					return ArrayList.ReadOnly(mQuoteItemSavedValues);
				}
			}
		}

		/// <summary>
		/// Restores the quote from oldValues. Each seller field is written only where it differs,
		/// the currency is reset and optionally converted back, items created by the refresh are
		/// deleted, and the remaining items restore their own saved values. Comparing before
		/// writing keeps setter side effects, such as recalculation or BEChosen updates, away from
		/// unchanged fields.
		/// </summary>
		internal void UndoRefresh(SavedValues oldValues, bool convertCurrencyDependentValues)		// Uneditable
		{
			if (oldValues.IsSellerBonded != SellerBonded)
			{
				SellerBonded = oldValues.IsSellerBonded;
			}

			if (oldValues.IsSellerInsured != SellerInsured)
			{
				SellerInsured = oldValues.IsSellerInsured;
			}

			if (oldValues.IsSellerLicensed != SellerLicensed)
			{
				SellerLicensed = oldValues.IsSellerLicensed;
			}

			if (oldValues.SellerLicensor != SellerLicensor)
			{
				SellerLicensor = oldValues.SellerLicensor;
			}

			if (oldValues.SellerLicensorClass != SellerLicensorClass)
			{
				SellerLicensorClass = oldValues.SellerLicensorClass;
			}

			if (oldValues.SellerLIcensorId != SellerLIcensorId)
			{
				SellerLIcensorId = oldValues.SellerLIcensorId;
			}

			if (oldValues.SellerBondCompany != SellerBondCompany)
			{
				SellerBondCompany = oldValues.SellerBondCompany;
			}

			if (oldValues.SellerBondAgent != SellerBondAgent)
			{
				SellerBondAgent = oldValues.SellerBondAgent;
			}

			if (oldValues.SellerBondAgentPhone != SellerBondAgentPhone)
			{
				SellerBondAgentPhone = oldValues.SellerBondAgentPhone;
			}

			if (oldValues.SellerInsuranceCompany != SellerInsuranceCompany)
			{
				SellerInsuranceCompany = oldValues.SellerInsuranceCompany;
			}

			if (oldValues.SellerInsuranceAgent != SellerInsuranceAgent)
			{
				SellerInsuranceAgent = oldValues.SellerInsuranceAgent;
			}

			if (oldValues.SellerInsurancePhone != SellerInsurancePhone)
			{
				SellerInsurancePhone = oldValues.SellerInsurancePhone;
			}

			if (oldValues.MbeCertification != MBECertification)
			{
				MBECertification = oldValues.MbeCertification;
			}

			if (oldValues.DbeCertification != DBECertification)
			{
				DBECertification = oldValues.DbeCertification;
			}

			if (oldValues.WbeCertification != WBECertification)
			{
				WBECertification = oldValues.WbeCertification;
			}

			if (oldValues.Obe1Certification != OBE1Certification)
			{
				OBE1Certification = oldValues.Obe1Certification;
			}

			if (oldValues.Obe2Certification != OBE2Certification)
			{
				OBE2Certification = oldValues.Obe2Certification;
			}

			if (oldValues.Obe3Certification != OBE3Certification)
			{
				OBE3Certification = oldValues.Obe3Certification;
			}

			if (oldValues.Obe4Certification != OBE4Certification)
			{
				OBE4Certification = oldValues.Obe4Certification;
			}

			if (oldValues.Obe5Certification != OBE5Certification)
			{
				OBE5Certification = oldValues.Obe5Certification;
			}

			if (oldValues.Obe6Certification != OBE6Certification)
			{
				OBE6Certification = oldValues.Obe6Certification;
			}

			if (oldValues.Obe7Certification != OBE7Certification)
			{
				OBE7Certification = oldValues.Obe7Certification;
			}

			if (oldValues.IsDbe != DBE)
			{
				DBE = oldValues.IsDbe;
			}

			if (oldValues.IsMbe != MBE)
			{
				MBE = oldValues.IsMbe;
			}

			if (oldValues.IsWbe != WBE)
			{
				WBE = oldValues.IsWbe;
			}

			if (oldValues.IsObe1 != OBE1)
			{
				OBE1 = oldValues.IsObe1;
			}

			if (oldValues.IsObe2 != OBE2)
			{
				OBE2 = oldValues.IsObe2;
			}

			if (oldValues.IsObe3 != OBE3)
			{
				OBE3 = oldValues.IsObe3;
			}

			if (oldValues.IsObe4 != OBE4)
			{
				OBE4 = oldValues.IsObe4;
			}

			if (oldValues.IsObe5 != OBE5)
			{
				OBE5 = oldValues.IsObe5;
			}

			if (oldValues.IsObe6 != OBE6)
			{
				OBE6 = oldValues.IsObe6;
			}

			if (oldValues.IsObe7 != OBE7)
			{
				OBE7 = oldValues.IsObe7;
			}
			
			if (oldValues.IsQualifiedMbe != QualifiedMBE)
			{
				QualifiedMBE = oldValues.IsQualifiedMbe;
			}
			
			if (oldValues.SellerAddressNotes != SellerAddressNotes)
			{
				SellerAddressNotes = oldValues.SellerAddressNotes;
			}

			// Writing through the setter also makes the rate the bond driver again.
			if (oldValues.BondCostPer1000 != BondCostPer1000)
			{
				BondCostPer1000 = oldValues.BondCostPer1000;
			}

			if (oldValues.IsIgnoredByUser != IsIgnoredByUser)
			{
				IsIgnoredByUser = oldValues.IsIgnoredByUser;
			}

			if (oldValues.CurrencyUID != CurrencyUID)
			{
				Currency currency = CurrencyFactory.GetFactory().GetCurrency(mJob, oldValues.CurrencyUID);
				Currency currencyBeforeRefresh = (Currency)Currency;

				// The currency column is written directly, so only the optional conversion below
				// adjusts amounts.
				SetColumnValueDirect("CurrencyUID", oldValues.CurrencyUID);

				if (convertCurrencyDependentValues)
				{
					ConvertCurrencyDependentColumnValues(currencyBeforeRefresh, currency);
				}
			}

			#region Changed Due to Refresh...

			ArrayList quoteResourceItemsAfterRefresh = new ArrayList(QuoteResourceItems);

			for (int i = 0; i < quoteResourceItemsAfterRefresh.Count; i++)
			{
				// Items created by the refresh, whose UIDs were not saved, are deleted to undo it.
				if (oldValues.QuoteResourceItemUids.BinarySearch(((QuoteItem)quoteResourceItemsAfterRefresh[i]).UID) < 0)
				{
					((QuoteItem)quoteResourceItemsAfterRefresh[i]).Delete();
				}
			}

			ArrayList quoteCostItemItemsAfterRefresh = new ArrayList(QuoteCostItems);

			for (int i = 0; i < quoteCostItemItemsAfterRefresh.Count; i++)
			{
				if (oldValues.QuoteCostItemUids.BinarySearch(((QuoteItem)quoteCostItemItemsAfterRefresh[i]).UID) < 0)
				{
					((QuoteItem)quoteCostItemItemsAfterRefresh[i]).Delete();
				}
			}

			foreach (QuoteItem.SavedValues itemValues in oldValues.QuoteItemSavedValues)
			{
				QuoteItem item = ((QuoteItemFactory)BusinessObjectManager.Instance.GetFactory(itemValues.TableName)).GetQuoteItem(mJob, itemValues.QuoteItemUID);

				// Items that were deleted meanwhile are skipped.
				if (item != null && !item.IsDeleted)
				{
					// Each item restores without its own currency conversion.
					item.UndoRefresh(itemValues, false);
				}
			}

			#endregion

			CalculateIsDelta();
		}

		/// <summary>
		/// Re-synchronises the quote with its contact, quote groups and items according to the
		/// flags. With refreshItems it creates quote items for group members not yet on the quote
		/// and adds them to createdQuoteItems. It returns false only when that step newly
		/// introduced a parent and child cost item together.
		/// </summary>
		internal bool Refresh(bool refreshQuantities, bool refreshSellerInfo, bool refreshSellerCurrency, bool refreshItems, bool refreshUtilizedItems, bool refreshUnitPrices, bool refreshAdjustments, bool convertCurrencyDependentValues, ArrayList createdQuoteItems)
		{
			// A quote with commitments is left untouched, and this is reported as success.
			if (HasCommitments)
			{
				return true;
			}

			bool success = true;

			using (new BatchHelper(mJob, QuoteItemFactories.ToArray()))
			{
				if (refreshSellerInfo)
				{
					RefreshSellerInfo(Contact);

					// A refreshed seller marked Do Not Use causes an unawarded quote to be
					// ignored, just as assigning such a contact does.
					if (!Awarded && !IsIgnoredByUser && SellerDoNotUse)
					{
						IsIgnoredByUser = true;
						IgnoreReason = QuoteIgnoreReasonFactory.GetFactory().GetDoNotUseQuoteIgnoreReason(mJob);
					}
				}

				if (refreshItems)
				{
					bool isBothSuperiorAndSubordinatesSetBefore = IsBothSuperiorAndSubordinates;

					// The groups are collected sorted and without duplicates, so each group is
					// expanded only once.
					List<Guid> quoteGroupUIDs = new List<Guid>();

					foreach (QuoteItem quoteResourceItem in QuoteResourceItems)
					{
						if (quoteResourceItem.QuoteGroupUID != Guid.Empty)
						{
							int index = quoteGroupUIDs.BinarySearch(quoteResourceItem.QuoteGroupUID);

							if (index < 0)
							{
								quoteGroupUIDs.Insert(~index, quoteResourceItem.QuoteGroupUID);
							}
						}
					}

					QuoteItemFactory quoteResourceItemFactory = QuoteResourceItemFactory.GetFactory();

					foreach (Guid quoteGroupUID in quoteGroupUIDs)
					{
						foreach (Resource resource in quoteResourceItemFactory.GetQuoteableObjects(mJob, quoteGroupUID))
						{
							bool isGood = true;

							// When only utilized items are wanted, resources with a utilization
							// count of zero are skipped.
							if (refreshUtilizedItems && resource.UtilizationCount.Value == 0)
							{
								isGood = false;
							}

							if (isGood)
							{
								// IsValidToCreate is called with mixing allowed, so only
								// quoteables already on the quote are skipped.
								bool success2 = IsValidToCreate(resource, quoteResourceItemFactory, true, out string shortError, out string detailedError);

								if (success2)
								{
									QuoteItem quoteResourceItem = quoteResourceItemFactory.CreateQuoteItem(mJob, resource, this);

									if (quoteResourceItem != null)
									{
										createdQuoteItems.Add(quoteResourceItem);
									}
								}
							}
						}
					}

					List<Guid> quoteGroupUids = new List<Guid>();

					foreach (QuoteItem quoteCostItem in QuoteCostItems)
					{
						if (quoteCostItem.QuoteGroupUID != Guid.Empty)
						{
							int index = quoteGroupUids.BinarySearch(quoteCostItem.QuoteGroupUID);

							if (index < 0)
							{
								quoteGroupUids.Insert(~index, quoteCostItem.QuoteGroupUID);
							}
						}
					}

					ArrayList costItemsSorted = new ArrayList();

                    QuoteItemFactory quoteCostItemItemFactory = QuoteCostItemFactory.GetFactory();

                    foreach (Guid quoteGroupUid in quoteGroupUids)
					{                        
                        foreach (CostItem costItem in quoteCostItemItemFactory.GetQuoteableObjects(mJob, quoteGroupUid))
                        {
                            // Mixing is allowed here as well; a parent and child introduced
                            // together are detected after all items are created.
                            bool success2 = IsValidToCreate(costItem, quoteCostItemItemFactory, true, out string shortError, out string detailedError);

                            if (success2)
                            {
                                // The cost items are de-duplicated and sorted before their quote
                                // items are created.
                                int index = costItemsSorted.BinarySearch(costItem);

                                if (index < 0)
                                {
                                    costItemsSorted.Insert(~index, costItem);
                                }
                            }
                        }
                    }

					foreach (CostItem costItem in costItemsSorted)
					{
						QuoteItem quoteCostItem = quoteCostItemItemFactory.CreateQuoteItem(mJob, costItem, this);

						if (quoteCostItem != null)
						{
							createdQuoteItems.Add(quoteCostItem);
						}
					}

					IsBothSuperiorAndSubordinates = HasBothParentAndChildCostItems();

					// This fails only when the refresh newly introduced parent and child cost
					// items together. If the mix was already there, it is not a failure.
					success = !IsBothSuperiorAndSubordinates || isBothSuperiorAndSubordinatesSetBefore;
				}

				// Each item factory then refreshes this quote's items with the same flags.
				foreach (QuoteItemFactory quoteItemFactory in QuoteItemFactories)
				{
					quoteItemFactory.RefreshBusinessObjects(mJob, quoteItemFactory.GetQuoteItems(mJob, this), refreshQuantities, refreshSellerInfo, refreshSellerCurrency, refreshItems, refreshUtilizedItems, refreshUnitPrices, refreshAdjustments, convertCurrencyDependentValues);
				}

				if (refreshSellerCurrency)
				{
					Currency currencyBeforeRefresh = (Currency)Currency;

					// A quote without a contact reverts to the job's default currency.
					SetColumnValueDirect("CurrencyUID", Contact != null ? Contact.CurrencyUID : CurrencyFactory.GetFactory().GetDefaultCurrency(mJob).UID);

					Currency currency = (Currency)Currency;

					if (convertCurrencyDependentValues && currencyBeforeRefresh != null && currency != null && currencyBeforeRefresh != currency)
					{
						ConvertCurrencyDependentColumnValues(currencyBeforeRefresh, currency);
					}
				}

				// One recalculation request covers all the changes; inside this batch it may only
				// mark the quote dirty.
				RequestRecalculation();
			}

			return success;
		}

		#endregion

		/// <summary>
		/// When this is on, item taxes join the base used for the quote tax, bond and total; when
		/// off, GetQuoteItemsExtendedPrice reports item taxes of 0.
		/// </summary>
		[DatabaseColumn("TaxIncluded", SqlDbType.Bit, 1)]
		public bool TaxIncluded
		{
			get { return GetColumnBool("TaxIncluded"); }
			set
			{
				if (SetColumnValueDirect("TaxIncluded", value))
                {
                    RequestRecalculation();
                }
			}
		}

		/// <summary>
		/// Each certification flag setter writes its flag and recomputes BEChosen in one batch;
		/// DBE, MBE and WBE use their BEDesc constants as column names.
		/// </summary>
		[DatabaseColumn("DBE", SqlDbType.Bit, 1, IsCaptionDynamic = true)]
		public bool DBE
		{
			get { return GetColumnBool(BEDescDBE); }
			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect(BEDescDBE, value);
					UpdateBEChosen();
				}
			}
		}

		[DatabaseColumn("MBE", SqlDbType.Bit, 1, IsCaptionDynamic = true)]
		public bool MBE
		{
			get { return GetColumnBool(BEDescMBE); }
			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect(BEDescMBE, value);
                    UpdateBEChosen();
                }
			}
		}

		[DatabaseColumn("WBE", SqlDbType.Bit, 1, IsCaptionDynamic = true)]
		public bool WBE
		{
			get 
            { 
                return GetColumnBool(BEDescWBE); 
            }

			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect(BEDescWBE, value);
                    UpdateBEChosen();
                }
            }
		}

		[DatabaseColumn("OBE1", SqlDbType.Bit, 1, IsCaptionDynamic = true)]
		public bool OBE1
		{
			get { return GetColumnBool("OBE1"); }
			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect("OBE1", value);
					UpdateBEChosen();
				}
			}
		}

		[DatabaseColumn("OBE2", SqlDbType.Bit, 1, IsCaptionDynamic = true)]
		public bool OBE2
		{
			get { return GetColumnBool("OBE2"); }
			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect("OBE2", value);
					UpdateBEChosen();
				}
			}
		}

		[DatabaseColumn("OBE3", SqlDbType.Bit, 1, IsCaptionDynamic = true)]
		public bool OBE3
		{
			get { return GetColumnBool("OBE3"); }
			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect("OBE3", value);
					UpdateBEChosen();
				}
			}
		}
		
		[DatabaseColumn("OBE4", SqlDbType.Bit, 1, IsCaptionDynamic = true)]
		public bool OBE4
		{
			get { return GetColumnBool("OBE4"); }
			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect("OBE4", value);
					UpdateBEChosen();
				}
			}
		}
		
		[DatabaseColumn("OBE5", SqlDbType.Bit, 1, IsCaptionDynamic = true)]
		public bool OBE5
		{
			get { return GetColumnBool("OBE5"); }
			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect("OBE5", value);
					UpdateBEChosen();
				}
			}
		}
		
		[DatabaseColumn("OBE6", SqlDbType.Bit, 1, IsCaptionDynamic = true)]
		public bool OBE6
		{
			get { return GetColumnBool("OBE6"); }
			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect("OBE6", value);
					UpdateBEChosen();
				}
			}
		}
		
		[DatabaseColumn("OBE7", SqlDbType.Bit, 1, IsCaptionDynamic = true)]
		public bool OBE7
		{
			get { return GetColumnBool("OBE7"); }
			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect("OBE7", value);
					UpdateBEChosen();
				}
			}
		}

		private void UpdateBEChosen()
		{
			SetColumnValueDirect("BEChosen", GetMinorityTypeString());

			// Awarded quoteables carry their own copy of the business enterprise type, so it is
			// pushed to them when it changes.
			if (Awarded)
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { CostItemFactory.GetFactory(), ResourceFactory.GetFactory() }))
				{
					// VALIDATE IS MBE TYPES FOR ALREADY AWARDED ITEMS AS THEY CAN PASS ON TO LATER
					// CHANGED QUOTES AS THE AWARDS ARE FROM QUOTEABLE OBJECTS...
					foreach (QuoteItem quoteItem in QuoteItems)
					{
						if (quoteItem.QuoteableObject.AwardeeUID == UID)
						{
							// The awardee type is taken from the quote item's minority type,
							// stored as an int.
							quoteItem.QuoteableObject.AwardeeDBEType = (int)quoteItem.MinorityType;
						}
					}
				}
			}
		}
		
		[DatabaseColumn("SellerTermsConditions", SqlDbType.NVarChar, 200)]
		public string SellerTermsConditions
		{
			get { return GetColumnString("SellerTermsConditions"); }
			set { SetColumnValueDirect("SellerTermsConditions", value); }
		}

		[DatabaseColumn("SellerLicensor", SqlDbType.NVarChar, 200)]
		public string SellerLicensor
		{
			get { return GetColumnString("SellerLicensor"); }
			set { SetColumnValueDirect("SellerLicensor", value); }
		}

		[DatabaseColumn("SellerLicensorClass", SqlDbType.NVarChar, 200)]
		public string SellerLicensorClass
		{
			get { return GetColumnString("SellerLicensorClass"); }
			set { SetColumnValueDirect("SellerLicensorClass", value); }
		}

		[DatabaseColumn("SellerLIcensorId", SqlDbType.NVarChar, 200)]
		public string SellerLIcensorId
		{
			get { return GetColumnString("SellerLIcensorId"); }
			set { SetColumnValueDirect("SellerLIcensorId", value); }
		}

		[DatabaseColumn("SellerBondCompany", SqlDbType.NVarChar, 200)]
		public string SellerBondCompany
		{
			get { return GetColumnString("SellerBondCompany"); }
			set { SetColumnValueDirect("SellerBondCompany", value); }
		}

		[DatabaseColumn("SellerBondAgent", SqlDbType.NVarChar, 200)]
		public string SellerBondAgent
		{
			get { return GetColumnString("SellerBondAgent"); }
			set { SetColumnValueDirect("SellerBondAgent", value); }
		}

		[DatabaseColumn("SellerBondAgentPhone", SqlDbType.NVarChar, 25)]
		public string SellerBondAgentPhone
		{
			get { return GetColumnString("SellerBondAgentPhone"); }
			set { SetColumnValueDirect("SellerBondAgentPhone", value); }
		}

		[DatabaseColumn("SellerInsuranceCompany", SqlDbType.NVarChar, 200)]
		public string SellerInsuranceCompany
		{
			get { return GetColumnString("SellerInsuranceCompany"); }
			set { SetColumnValueDirect("SellerInsuranceCompany", value); }
		}

		[DatabaseColumn("SellerInsuranceAgent", SqlDbType.NVarChar, 200)]
		public string SellerInsuranceAgent
		{
			get { return GetColumnString("SellerInsuranceAgent"); }
			set { SetColumnValueDirect("SellerInsuranceAgent", value); }
		}

		[DatabaseColumn("SellerInsurancePhone", SqlDbType.NVarChar, 25)]
		public string SellerInsurancePhone
		{
			get { return GetColumnString("SellerInsurancePhone"); }
			set { SetColumnValueDirect("SellerInsurancePhone", value); }
		}

		[DatabaseColumn("MBECertification", SqlDbType.NVarChar, 200, IsCaptionDynamic = true)]
		public string MBECertification
		{
			get { return GetColumnString("MBECertification"); }
			set { SetColumnValueDirect("MBECertification", value); }
		}

		[DatabaseColumn("DBECertification", SqlDbType.NVarChar, 200, IsCaptionDynamic = true)]
		public string DBECertification
		{
			get { return GetColumnString("DBECertification"); }
			set { SetColumnValueDirect("DBECertification", value); }
		}

		[DatabaseColumn("WBECertification", SqlDbType.NVarChar, 200, IsCaptionDynamic = true)]
		public string WBECertification
		{
			get { return GetColumnString("WBECertification"); }
			set { SetColumnValueDirect("WBECertification", value); }
		}

		[DatabaseColumn("OBE1Certification", SqlDbType.NVarChar, 200, IsCaptionDynamic = true)]
		public string OBE1Certification
		{
			get { return GetColumnString("OBE1Certification"); }
			set { SetColumnValueDirect("OBE1Certification", value); }
		}

		[DatabaseColumn("OBE2Certification", SqlDbType.NVarChar, 200, IsCaptionDynamic = true)]
		public string OBE2Certification
		{
			get { return GetColumnString("OBE2Certification"); }
			set { SetColumnValueDirect("OBE2Certification", value); }
		}

		[DatabaseColumn("OBE3Certification", SqlDbType.NVarChar, 200, IsCaptionDynamic = true)]
		public string OBE3Certification
		{
			get { return GetColumnString("OBE3Certification"); }
			set { SetColumnValueDirect("OBE3Certification", value); }
		}
		
		[DatabaseColumn("OBE4Certification", SqlDbType.NVarChar, 200, IsCaptionDynamic = true)]
		public string OBE4Certification
		{
			get { return GetColumnString("OBE4Certification"); }
			set { SetColumnValueDirect("OBE4Certification", value); }
		}
		
		[DatabaseColumn("OBE5Certification", SqlDbType.NVarChar, 200, IsCaptionDynamic = true)]
		public string OBE5Certification
		{
			get { return GetColumnString("OBE5Certification"); }
			set { SetColumnValueDirect("OBE5Certification", value); }
		}
		
		[DatabaseColumn("OBE6Certification", SqlDbType.NVarChar, 200, IsCaptionDynamic = true)]
		public string OBE6Certification
		{
			get { return GetColumnString("OBE6Certification"); }
			set { SetColumnValueDirect("OBE6Certification", value); }
		}
		
		[DatabaseColumn("OBE7Certification", SqlDbType.NVarChar, 200, IsCaptionDynamic = true)]
		public string OBE7Certification
		{
			get { return GetColumnString("OBE7Certification"); }
			set { SetColumnValueDirect("OBE7Certification", value); }
		}

		[DatabaseColumn("IgnoreForAutoAward", SqlDbType.Bit, 1)]
		public bool IgnoreForAutoAward
		{
			get { return GetColumnBool("IgnoreForAutoAward"); }
			set { SetColumnValueDirect("IgnoreForAutoAward", value); }
		}

		[DatabaseColumn("TempContact", SqlDbType.Bit, 1)]
		public bool TempContact
		{
			get { return GetColumnBool("TempContact"); }
			set { SetColumnValueDirect("TempContact", value); }
		}

		[DatabaseColumn("TempContactName", SqlDbType.NVarChar, 50)]
		public string TempContactName
		{
			get { return GetColumnString("TempContactName"); }
			set { SetColumnValueDirect("TempContactName", value); }
		}

		[DatabaseColumn("TempEmail", SqlDbType.Bit, 1)]
		public bool TempEmail
		{
			get { return GetColumnBool("TempEmail"); }
			set { SetColumnValueDirect("TempEmail", value); }
		}

		[DatabaseColumn("TempEmailName", SqlDbType.NVarChar, 50)]
		public string TempEmailName
		{
			get { return GetColumnString("TempEmailName"); }
			set { SetColumnValueDirect("TempEmailName", value); }
		}

		[DatabaseColumn("TempContactPhone", SqlDbType.Bit, 1)]
		public bool TempContactPhone
		{
			get { return GetColumnBool("TempContactPhone"); }
			set { SetColumnValueDirect("TempContactPhone", value); }
		}

		[DatabaseColumn("TempContactPhoneName", SqlDbType.NVarChar, 50)]
		public string TempContactPhoneName
		{
			get { return GetColumnString("TempContactPhoneName"); }
			set { SetColumnValueDirect("TempContactPhoneName", value); }
		}

		[DatabaseColumn("TempFax", SqlDbType.Bit, 1)]
		public bool TempFax
		{
			get { return GetColumnBool("TempFax"); }
			set { SetColumnValueDirect("TempFax", value); }
		}

		[DatabaseColumn("TempFaxName", SqlDbType.NVarChar, 20)]
		public string TempFaxName
		{
			get { return GetColumnString("TempFaxName"); }
			set { SetColumnValueDirect("TempFaxName", value); }
		}

		[DatabaseColumn("TempMobile", SqlDbType.Bit, 1)]
		public bool TempMobile
		{
			get { return GetColumnBool("TempMobile"); }
			set { SetColumnValueDirect("TempMobile", value); }
		}

		[DatabaseColumn("TempMobileName", SqlDbType.NVarChar, 20)]
		public string TempMobileName
		{
			get { return GetColumnString("TempMobileName"); }
			set { SetColumnValueDirect("TempMobileName", value); }
		}

		[DatabaseColumn("QuoteOrigin", SqlDbType.NVarChar, 50, IsReadOnly = true)]
		public string QuoteOrigin
		{
			get { return GetColumnString("QuoteOrigin"); }
			set { SetColumnValueDirect("QuoteOrigin", value); }
		}

		/// <summary>
		/// This is derived from the flags by GetMinorityTypeString and is read-only to the user.
		/// </summary>
		[DatabaseColumn("BEChosen", SqlDbType.NVarChar, 10, HumanReadableIndex = 16, IsReadOnly=true)]
		public string BEChosen
		{
			get { return GetColumnString("BEChosen"); }
			set { SetColumnValueDirect("BEChosen", value); }
		}

		[DatabaseColumn("SellerAgrees", SqlDbType.Bit, 1)]
		public bool SellerAgrees
		{
			get { return GetColumnBool("SellerAgrees"); }
			set
			{
				if (SetColumnValueDirect("SellerAgrees", value))
                {
                    RequestRecalculation();
                }
			}
		}

		/// <summary>
		/// This is the inverse of SellerAgrees and writes the same column.
		/// </summary>
		public bool SellerAgreesWithException
		{
			get
			{
				return !SellerAgrees;
			}

			set
			{
				if (SetColumnValueDirect("SellerAgrees", !value))
				{
					RequestRecalculation();
				}
			}
		}
		
		/// <summary>
		/// This is a stored result of Recalculate, and its setter does not request recalculation.
		/// </summary>
		[DatabaseColumn("ExtendedPrice", SqlDbType.Float, 8, IsReadOnly = true, DecimalPrecision = DecimalPrecision.Price, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("ExtendedPrice", ViewDependency.ViewQuote)]
		public double ExtendedPrice
		{
			get
			{
				return GetColumnDouble("ExtendedPrice");
			}

			set
			{
				SetColumnValueDirect("ExtendedPrice", value);
			}
		}

		[DatabaseColumn("ItemTaxes", SqlDbType.Float, 8, IsReadOnly = true, DecimalPrecision = DecimalPrecision.Price, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("ItemTaxes", ViewDependency.ViewQuote)]
		public double ItemTaxes
		{
			get
			{
				return GetColumnDouble("ItemTaxes");
			}

			set
			{
				SetColumnValueDirect("ItemTaxes", value);
			}
		}

		/// <summary>
		/// CalculateQuoteTotal writes this through the setter; the recalculation it requests there
		/// is dropped, because Recalculate is running.
		/// </summary>
		[DatabaseColumn("QuoteTaxes", SqlDbType.Float, 8, IsReadOnly = true, DecimalPrecision = DecimalPrecision.Price, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("QuoteTaxes", ViewDependency.ViewQuote)]
		public double QuoteTaxes
		{
			get
			{
				return GetColumnDouble("QuoteTaxes");
			}

			set
			{
				if (SetColumnValueDirect("QuoteTaxes", value))
                {
                    RequestRecalculation();
                }
			}
		}

		[DatabaseColumn("ItemConditions", SqlDbType.Float, 8, HumanReadableIndex = 9, IsReadOnly = true, DecimalPrecision = DecimalPrecision.Price, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("ItemConditions", ViewDependency.ViewQuote)]
		public double ItemConditions
		{
			get
			{
				return GetColumnDouble("ItemConditions");
			}

			set
			{
				SetColumnValueDirect("ItemConditions", value);
			}
		}

		/// <summary>
		/// CalculateQuoteConditions writes the column directly, so only outside writes through this
		/// setter trigger recalculation.
		/// </summary>
		[DatabaseColumn("QuoteConditions", SqlDbType.Float, 8, IsReadOnly = true, DecimalPrecision = DecimalPrecision.Price, FieldFormat = FieldFormat.Currency)]
		[ViewDependentColumn("QuoteConditions", ViewDependency.ViewQuote)]
		public double QuoteConditions
		{
			get
			{
				return GetColumnDouble("QuoteConditions");
			}

			set
			{
				if (SetColumnValueDirect("QuoteConditions", value))
                {
                    RequestRecalculation();
                }
			}
		}

		[DatabaseColumn("QuoteConditionsIncludedInUnawarded", SqlDbType.Bit, 1)]
		public bool QuoteConditionsIncludedInUnawarded
		{
			get { return GetColumnBool("QuoteConditionsIncludedInUnawarded"); }
			set
			{
				if (SetColumnValueDirect("QuoteConditionsIncludedInUnawarded", value))
                {
                    RequestRecalculation();
                }
			}
		}

		[DatabaseColumn("QuoteConditionsWeighted", SqlDbType.Bit, 1)]
		public bool QuoteConditionsWeighted
		{
			get { return GetColumnBool("QuoteConditionsWeighted"); }
			set
			{
				if (SetColumnValueDirect("QuoteConditionsWeighted", value))
                {
                    RequestRecalculation();
                }
			}
		}

		[DatabaseColumn("QualifiedMBE", SqlDbType.Bit, 1)]
		public bool QualifiedMBE
		{
			get { return GetColumnBool("QualifiedMBE"); }
			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect("QualifiedMBE", value);

					// Qualifying with no certification chosen defaults the quote to DBE.
					if (value && !DBE && !MBE && !WBE && !OBE1 && !OBE2 && !OBE3 && !OBE4 && !OBE5 && !OBE6 && !OBE7)
					{
						SetColumnValueDirect(BEDescDBE, true);
					}

					UpdateBEChosen();
				}
			}
		}

		/// <summary>
		/// Returns the first flag set, in the order DBE, MBE, WBE, Other 1 to 7, or None when the
		/// quote is not qualified. For example, QualifiedMBE with MBE and OBE2 set gives MBE.
		/// </summary>
		private string GetMinorityTypeString()
		{
			string minorityTypeString = BEDescNone;

			if (QualifiedMBE)
			{
				if (DBE)
				{
					minorityTypeString = BEDescDBE;
				}
				else if (MBE)
				{
					minorityTypeString = BEDescMBE;
				}
				else if (WBE)
				{
					minorityTypeString = BEDescWBE;
				}
				else if (OBE1)
				{
					minorityTypeString = BEDescOBE1;
				}
				else if (OBE2)
				{
					minorityTypeString = BEDescOBE2;
				}
				else if (OBE3)
				{
					minorityTypeString = BEDescOBE3;
				}
				else if (OBE4)
				{
					minorityTypeString = BEDescOBE4;
				}
				else if (OBE5)
				{
					minorityTypeString = BEDescOBE5;
				}
				else if (OBE6)
				{
					minorityTypeString = BEDescOBE6;
				}
				else if (OBE7)
				{
					minorityTypeString = BEDescOBE7;
				}
			}

			return minorityTypeString;
		}

		/// <summary>
		/// Any string that matches no BEDesc constant, including BEDescNone and null, gives None.
		/// </summary>
		internal static MinorityTypes GetMinorityType(string minorityTypeString)
		{
			switch (minorityTypeString)
			{
				case BEDescDBE:		return MinorityTypes.DisadvantagedBusinessEnterprise;
				case BEDescMBE:		return MinorityTypes.MinorityBusinessEnterprise;
				case BEDescWBE:		return MinorityTypes.WomenBusinessEnterprise;
				case BEDescOBE1:	return MinorityTypes.OtherBusinessEnterprise1;
				case BEDescOBE2:	return MinorityTypes.OtherBusinessEnterprise2;
				case BEDescOBE3:	return MinorityTypes.OtherBusinessEnterprise3;
				case BEDescOBE4:	return MinorityTypes.OtherBusinessEnterprise4;
				case BEDescOBE5:	return MinorityTypes.OtherBusinessEnterprise5;
				case BEDescOBE6:	return MinorityTypes.OtherBusinessEnterprise6;
				case BEDescOBE7:	return MinorityTypes.OtherBusinessEnterprise7;
				default:			return MinorityTypes.None;
			}
		}

		/// <summary>
		/// This is written through SetSafeDbGuidDirect and can be edited only while no contact is
		/// assigned.
		/// </summary>
		[DatabaseColumn("Tag1UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory", HumanReadableIndex = 26, EnablingProperty = "IsContactNotAssigned")]
		public Guid Tag1UID
		{
			get
			{
				return GetColumnGuid("Tag1UID");
			}

			set
			{
				SetSafeDbGuidDirect("Tag1UID", value);
			}
		}

		/// <summary>
		/// The tag is null for an empty UID, and setting null clears the UID.
		/// </summary>
		public UserTag Tag1
		{
			get 
			{
				return Tag1UID == Guid.Empty ? null : UserTagFactory.GetFactory().GetUserTag(mJob, Tag1UID);
			}

			set
			{
				if (value == null)
				{
					Tag1UID = Guid.Empty;
				}
				else
				{
					Tag1UID = value.UID;
				}
			}
		}

		[DatabaseColumn("Tag2UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory", HumanReadableIndex = 27, EnablingProperty = "IsContactNotAssigned")]
		public Guid Tag2UID
		{
			get
			{
				return GetColumnGuid("Tag2UID");
			}

			set
			{
				SetSafeDbGuidDirect("Tag2UID", value);
			}
		}

		public UserTag Tag2
		{
			get 
			{
				return Tag2UID == Guid.Empty ? null : UserTagFactory.GetFactory().GetUserTag(mJob, Tag2UID);
			}

			set
			{
				if (value == null)
				{
					Tag2UID = Guid.Empty;
				}
				else
				{
					Tag2UID = value.UID;
				}
			}
		}

		[DatabaseColumn("Tag3UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory", HumanReadableIndex = 28, EnablingProperty = "IsContactNotAssigned")]
		public Guid Tag3UID
		{
			get
			{
				return GetColumnGuid("Tag3UID");
			}

			set
			{
				SetSafeDbGuidDirect("Tag3UID", value);
			}
		}

		public UserTag Tag3
		{
			get 
			{
				return Tag3UID == Guid.Empty ? null : UserTagFactory.GetFactory().GetUserTag(mJob, Tag3UID);
			}

			set
			{
				if (value == null)
				{
					Tag3UID = Guid.Empty;
				}
				else
				{
					Tag3UID = value.UID;
				}
			}
		}

		[DatabaseColumn("LastChangedBy", SqlDbType.NVarChar, 50, HumanReadableIndex = 5.001f, IsReadOnly = true)]
		public string LastChangedBy
		{
			get { return GetColumnString("LastChangedBy"); }
			set { SetColumnValueDirect("LastChangedBy", value); }
		}

		[DatabaseColumn("LastChanged", SqlDbType.DateTime, 8, HumanReadableIndex = 5, IsReadOnly = true, IsDateDefaultNow=true)]
		public DateTime LastChanged
		{
			get { return GetColumnDateTime("LastChanged"); }
			set { SetColumnValueDirect("LastChanged", value); }
		}

		/// <summary>
		/// CalculateItemsTotal writes this during Recalculate.
		/// </summary>
		[DatabaseColumn("ItemsTotal", SqlDbType.Float, 8)]
		public double ItemsTotal
		{
			get { return GetColumnDouble("ItemsTotal"); }
			set { SetColumnValueDirect("ItemsTotal", value); }
		}

		public List<QuoteItemPackage> Packages
		{
			get
			{
				List<QuoteItemPackage> packages = new List<QuoteItemPackage>();

				// A deleted quote reports no packages.
				if (!IsDeleted)
				{
					packages.AddRange(QuoteItemPackageFactory.GetFactory().GetBusinessObjects(mJob, "QuoteUID", UID).Cast<QuoteItemPackage>());
				}

				return packages;
			}
		}

		public ArrayList QuoteScopeItems
		{
			get
			{
				// A deleted quote returns the shared empty list, which callers must not modify.
				if (IsDeleted)
				{
					return BusinessObjectFactory.mEmptyArrayList;
				}
				else
				{
                    return QuoteScopeItemFactory.GetFactory().GetBusinessObjects(mJob, "QuoteUID", UID);
				}
			}
		}

		public ArrayList QuoteResourceItems
		{
			get
			{
				if (IsDeleted)
				{
					return BusinessObjectFactory.mEmptyArrayList;
				}
				else
				{
					return QuoteResourceItemFactory.GetFactory().GetBusinessObjects(mJob, "QuoteUID", UID);
				}
			}
		}
		
		public ArrayList QuoteCostItems
		{
			get
			{
				if (IsDeleted)
				{
					return BusinessObjectFactory.mEmptyArrayList;
				}
				else
				{
					return QuoteCostItemFactory.GetFactory().GetBusinessObjects(mJob, "QuoteUID", UID);
				}
			}
		}
		
		public ArrayList QuoteNotes
		{
			get
			{
				if (IsDeleted)
				{
					return BusinessObjectFactory.mEmptyArrayList;
				}
				else
				{
					return QuoteNoteFactory.GetFactory().GetBusinessObjects(mJob, "ParentUID", UID);
				}
			}
		}
				
		private static List<QuoteItem> mEmptyItemList = new List<QuoteItem>(0);
        
		/// <summary>
		/// Each read builds a new list, with resource items first and cost items second, following
		/// QuoteItemFactories.
		/// </summary>
		public List<QuoteItem> QuoteItems
		{
			get
			{
				if (IsDeleted)
				{
					// A deleted quote returns a shared empty list. Callers must not add to it.
					return mEmptyItemList;
				}
				else
				{
					List<QuoteItem> quoteItems = new List<QuoteItem>();

					foreach (QuoteItemFactory quoteItemFactory in QuoteItemFactories)
					{
						quoteItems.AddRange((QuoteItem[])quoteItemFactory.GetBusinessObjects(mJob, "QuoteUID", UID).ToArray(typeof(QuoteItem)));
					}

					return quoteItems;
				}
			}
		}

		public bool IsPlug
		{
			get
			{
				SetIsPlugDetailFlags();
				return mIsPlug;
			}
		}

		public bool IsDetail
		{
			get
			{
				SetIsPlugDetailFlags();
				return mIsDetail;
			}
		}

		private void SetIsPlugDetailFlags()
		{
			// The plug and detail flags are computed once and cached. Only the CanBeDeleted setter
			// clears the cache, so a later Description change is not seen.
			if (!mIsPlugDetailSet)
			{
				// Only quotes that cannot be deleted are recognised as plug or detail, by their
				// exact Description.
				if (!CanBeDeleted)
				{
					if (Description == DescriptionPlug)
					{
						mIsPlug = true;
					}
					else if (Description == DescriptionDetail)
					{
						mIsDetail = true;
					}
				}

				mIsPlugDetailSet = true;
			}
		}

		/// <summary>
		/// Returns the distinct quoteables of this quote's items for one factory, sorted by their
		/// own comparison; GetQuoteableCandidates and HasBothParentAndChildCostItems rely on that
		/// order for binary search.
		/// </summary>
		public IQuoteable[] GetQuoteableObjects(QuoteItemFactory quoteItemFactory)
		{
			return quoteItemFactory.GetQuoteItems(mJob, this).Cast<QuoteItem>().Select(quoteItem => quoteItem.QuoteableObject).Distinct().OrderBy(quoteable => quoteable).ToArray();
		}

		public List<BusinessObject> GetQuoteableCandidates(QuoteItemFactory quoteItemFactory, ICollection quoteGroupTags)
		{
			return GetQuoteableCandidates(quoteItemFactory, quoteGroupTags, false);
		}

		/// <summary>
		/// Collects the quoteables of the given quote groups that this quote does not have yet,
		/// optionally only resources with a non-zero utilization count, as a sorted list without
		/// duplicates.
		/// </summary>
		public List<BusinessObject> GetQuoteableCandidates(QuoteItemFactory quoteItemFactory, ICollection quoteGroupTags, bool utilizedOnly)
		{
			List<BusinessObject> newQuoteables = new List<BusinessObject>();

			foreach (QuoteGroupTag quoteGroupTag in quoteGroupTags)
			{
				IQuoteable[] existingQuoteables = GetQuoteableObjects(quoteItemFactory);

				foreach (BusinessObject businessObj in quoteItemFactory.GetQuoteableObjects(mJob, quoteGroupTag))
				{
					// The binary search relies on GetQuoteableObjects returning its result sorted.
					if (Array.BinarySearch(existingQuoteables, businessObj) < 0)
					{
						bool include = true;

						if (utilizedOnly)
						{
							Resource resource = businessObj as Resource;

							if (resource != null && resource.UtilizationCount.Value == 0)
							{
								include = false;
							}
						}

						if (include)
						{
							// The candidates are kept sorted and unique across all the quote
							// groups.
							int index = newQuoteables.BinarySearch(businessObj);

							if (index < 0)
							{
								newQuoteables.Insert(~index, businessObj);
							}
						}
					}
				}
			}

			return newQuoteables;
		}

		public override bool IsValidated
		{
			get
			{
				return mIsValidated;
			}
		}

		/// <summary>
		/// The quote is also passed to the quote group factory, which updates the quote-changed
		/// information of its groups.
		/// </summary>
		public override void UpdateSecurityFields(string userName, DateTime time)
		{
			base.UpdateSecurityFields(userName, time);
			QuoteGroupTagFactory.GetFactory().SetQuoteGroupTagsQuoteLastChanged(mJob, this);
		}

		#region Special properties and functions for Quote stuff

		public bool HasBothParentAndChildCostItems()
		{
			return HasBothParentAndChildCostItems(null);
		}

		/// <summary>
		/// Merges the candidates into this quote's sorted cost items, skipping nulls and
		/// duplicates, and asks the cost item factory whether the combined set holds both a parent
		/// and its child.
		/// </summary>
		public bool HasBothParentAndChildCostItems(List<CostItem> candidateCostItems)
		{
			List<CostItem> quotableObjectsForQuote = GetQuoteableObjects(QuoteCostItemFactory.GetFactory()).Cast<CostItem>().ToList();
			List<CostItem> combinedCandidateCostItems = quotableObjectsForQuote.ToList();

			if (candidateCostItems != null)
			{
				foreach (CostItem candidate in candidateCostItems)
				{
					if (candidate != null)
					{
						int index = combinedCandidateCostItems.BinarySearch(candidate);

						if (index < 0)
						{
							combinedCandidateCostItems.Insert(~index, candidate);
						}
					}
				}
			}

			return CostItemFactory.GetFactory().HasBothParentAndChildCostItems(combinedCandidateCostItems);
		}

		public bool HasZeroPriceNonPackagedItemsThatAreAwarded
		{
			get
			{
				// Only items outside packages that are both incomplete and awarded count.
				return QuoteItems.Any(qi => qi.Package == null && qi.IsIncomplete && qi.Awarded);
			}
		}

		public bool HasCommitments
		{
			get
			{
				// Any commitment detail, pending or not, counts as a commitment.
				return CommitmentDetailFactory.GetFactory().GetCommitmentDetails(mJob, this).Length > 0;
			}
		}

		/// <summary>
		/// At least one detail must belong to a committed commitment; pending commitments alone
		/// give false.
		/// </summary>
		public bool HasNonPendingCommitments
		{
			get
			{
				return CommitmentDetailFactory.GetFactory().GetCommitmentDetails(mJob, this).Any(d => d.Commitment.IsCommitted);
			}
		}

		public bool IsEmpty
		{
			get
			{
				return QuoteItems.Count == 0;
			}
		}

		public bool IsValid
		{
			get
			{
				// An empty quote, or one holding both a parent and a child cost item, is invalid.
				return !IsBothSuperiorAndSubordinates && !IsEmpty;
			}
		}

		[DatabaseColumn("IsDelta", SqlDbType.Bit, 1, IsDelta = true)]
		public override bool IsDelta
		{
			get { return GetColumnBool("IsDelta"); }
			set { SetColumnValueDirect("IsDelta", value); }
		}

		[DatabaseColumn("QuoteSource", SqlDbType.NVarChar, 200, HumanReadableIndex = 30, IsReadOnly = true)]
		public string QuoteSource
		{
			get { return GetColumnString("QuoteSource"); }
			set { SetColumnValueDirect("QuoteSource", value); }
		}

		internal void CalculateIsDelta()
		{
			bool isDelta = false;
			Contact contact = Contact;

			// A quote whose currency differs from its contact's currency is a delta, even when no
			// item is.
			if (contact != null && contact.CurrencyUID != CurrencyUID)
			{
				isDelta = true;
			}

			if (!isDelta)
			{
                if (QuoteItems.Any(item => item.IsDelta))
                {
                    isDelta = true;
                }					
			}

			IsDelta = isDelta;
		}

		/// <summary>
		/// Lists the delta reasons one per line, sorted and without duplicates: the currency
		/// caption, then each delta item's reasons. A quote that is not a delta gives an empty
		/// string.
		/// </summary>
		public override string GetIsDeltaText()
        {
            HashSet<string> captions = new HashSet<string>();

            if (IsDelta)
			{
				Contact contact = Contact;

				if (contact != null && contact.CurrencyUID != CurrencyUID)
				{
					string caption = mFactory.GetColumnInfo("CurrencyUID")?.CleanCaption;

					if (caption != null)
					{
						captions.Add(caption.Trim());
					}
				}

				foreach (QuoteItem item in QuoteItems)
				{
					if (item.IsDelta)
					{
						captions.UnionWith(item.GetIsDeltaReasons());
					}
				}
			}

			StringBuilder sb = new StringBuilder();

			foreach (string caption in captions.OrderBy(x => x))
			{
				sb.AppendLine(caption);
			}

			return sb.ToString().Trim();
		}

		/// <summary>
		/// Checks or rewrites a proposed value before it is stored; returning false rejects it.
		/// Ignoring an awarded quote and using a reserved localized description add validation
		/// errors, and a contact UID may be swapped for the matching job contact's UID through the
		/// ref parameter.
		/// </summary>
		public override bool PreProcessDataColumnEvent(string columnName, InputSource inputSource, ref object proposedValue, ref ValidationResult validationResult)
        {
            if (columnName == "IsIgnoredByUser")
            {
                if (Awarded && (bool)proposedValue)
                {
					validationResult.AddError(columnName, GetHumanReadableName(columnName), UIContent.QuoteValidateAwarded);
					return false;
                }
            }
			else if (columnName == "Description" && proposedValue != null)
			{
				string propValue = (string)proposedValue;

				if (mFactory.MapLocalizedValue(columnName, propValue, true) != null)
				{
					validationResult.AddError(columnName, GetHumanReadableName(columnName), string.Format(UIContent.ValidateStringReservedWord, propValue));
					return false;
				}
			}
			else if (columnName == "ContactUID")
			{
				Guid empty = Guid.Empty;

				// Only non-empty values entered outside the business object thread are checked. A
				// library contact is mapped to its job contact.
				if (!empty.Equals(proposedValue) && !BusinessObjectFactory.IsBusinessObjectThread)
				{
					JobFactory jobFactory = JobFactory.GetFactory();

					if (!jobFactory.IsLoaded("HDLibrary"))
					{
						// The value is rejected when the library job is not loaded.
						return false;
					}

					// A UID that already names a job contact passes unchanged.
					Contact contact = ContactFactory.GetFactory().GetContact(mJob, (Guid)proposedValue);

					if (contact == null)
					{
						Contact libraryContact = ContactFactory.GetFactory().GetContact(Job.LoadJob("HDLibrary", true, false), (Guid)proposedValue);

                        // Contacts that are missing or inactive in the library are rejected.
                        if (libraryContact == null || !libraryContact.IsActive)
                        {
							return false;
                        }

						Contact jobContact = ((QuoteFactory)mFactory).GetJobContact(mJob, libraryContact);
						proposedValue = jobContact.UID;
					}
				}
			}

            return base.PreProcessDataColumnEvent(columnName, inputSource, ref proposedValue, ref validationResult);
		}

		/// <summary>
		/// The factory is chosen by the quoteable's runtime type; anything other than a resource or
		/// cost item gives null.
		/// </summary>
		internal static QuoteItemFactory GetQuoteItemFactory(IQuoteable quoteable)
		{
			if (quoteable is Resource)
			{
				return QuoteResourceItemFactory.GetFactory();
			}
			else if (quoteable is CostItem)
			{
				return QuoteCostItemFactory.GetFactory();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// This returns the factory opposite to the one GetQuoteItemFactory picks.
		/// </summary>
		internal static QuoteItemFactory GetOtherQuoteItemFactory(IQuoteable quoteable)
		{
			if (quoteable is Resource)
			{
				return QuoteCostItemFactory.GetFactory();
			}
			else if (quoteable is CostItem)
			{
				return QuoteResourceItemFactory.GetFactory();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The kind of list is judged by its first entry: quote group tags are expanded into
		/// candidates, and quoteables are checked one by one. A null or empty list is refused, and
		/// a first entry of any other type passes.
		/// </summary>
		internal bool IsValidToCreate(List<BusinessObject> businessObjects, QuoteItemFactory quoteItemFactory, bool allowSuperiorSubordinateCostItems, out string errorMessageShort, out string errorMessageDetailed)
		{
			errorMessageShort = null;
			errorMessageDetailed = null;

			if (businessObjects != null && businessObjects.Count > 0)
			{
				if (businessObjects[0] is QuoteGroupTag)
				{
					// Quote group tags are expanded into their candidate quoteables. Those are
					// checked with parent and child items allowed.
					return IsValidToCreate(GetQuoteableCandidates(quoteItemFactory, businessObjects), quoteItemFactory, true, out errorMessageShort, out errorMessageDetailed);
				}
				else if (businessObjects[0] is IQuoteable)
				{
					bool areAllCostItems = true;

					foreach (BusinessObject businessObject in businessObjects)
					{
						IQuoteable quoteable = (IQuoteable)businessObject;

						if (areAllCostItems && !(quoteable is CostItem))
						{
							areAllCostItems = false;
						}

						if (!IsValidToCreate(quoteable, quoteItemFactory, allowSuperiorSubordinateCostItems, out errorMessageShort, out errorMessageDetailed))
						{
							return false;
						}
					}

					// A parent together with its child is refused only when all entries are cost
					// items and mixing is not allowed.
					if (areAllCostItems && !allowSuperiorSubordinateCostItems && HasBothParentAndChildCostItems(businessObjects.Cast<CostItem>().ToList()))
					{
						errorMessageShort = UIContent.QuoteSuperiorAndSubordinatesNotAllowed;
						return false;
					}
				}
			}
			else
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// This succeeds when at least one quoteable of the group passes. The detailed message
		/// collects an indented line for each rejected quoteable that gave a reason.
		/// </summary>
		internal bool IsValidToCreate(QuoteGroupTag quoteGroup, QuoteItemFactory quoteItemFactory, out string errorMessageShort, out string errorMessageDetailed)
		{
			errorMessageShort = null;
			errorMessageDetailed = null;
			bool foundCandidate = false;

			foreach (IQuoteable quoteable in quoteItemFactory.GetQuoteableObjects(mJob, quoteGroup))
			{
				if (IsValidToCreate(quoteable, quoteItemFactory, true, out string tmpErrorMessageShort, out string tmpErrorMessageDetailed))
				{
					foundCandidate = true;
				}
				else if (tmpErrorMessageShort != null)
				{
					if (errorMessageDetailed != null)
					{
						errorMessageDetailed += "\n";
					}

					errorMessageDetailed += "    " + tmpErrorMessageShort;

					if (tmpErrorMessageDetailed != null)
					{
						errorMessageDetailed += string.Format(" ({0})", tmpErrorMessageDetailed);
					}
				}
			}

			if (!foundCandidate)
			{
				// The short message names the group. The details list why each quoteable was
				// rejected.
				errorMessageShort = string.Format("{0} '{1}':", quoteGroup.ReadableName, quoteGroup.ToString());

				if (errorMessageDetailed == null)
				{
					errorMessageDetailed = "    " + string.Format(UIContent.QuoteErrorNoAssignedItemsFound, quoteItemFactory.QuoteableFactory.HumanReadableName);
				}
			}

			return foundCandidate;
		}

		internal bool IsValidToCreate(IQuoteable quoteable, QuoteItemFactory quoteItemFactory, bool allowSuperiorSubordinateCostItems, out string errorMessageShort, out string errorMessageDetailed)
		{
			errorMessageShort = null;
			errorMessageDetailed = null;

			// An existing quote item for the quoteable makes it a duplicate.
			if (quoteItemFactory.GetQuoteItem(mJob, quoteable, this) != null)
			{
				errorMessageShort = UIContent.QuoteDupItem;
				errorMessageDetailed = quoteable.ToString();
			}
			else if (quoteable is CostItem && !allowSuperiorSubordinateCostItems && FindInTree((CostItem)quoteable))
			{
				errorMessageShort = UIContent.QuoteSuperiorAndSubordinatesNotAllowed;
			}

			// Any error message, short or detailed, makes the check fail.
			return errorMessageShort == null && errorMessageDetailed == null;
		}

		private bool FindInTree(CostItem costItem)
		{			
            return costItem.FindInTree(new ArrayList(GetQuoteableObjects(QuoteCostItemFactory.GetFactory())));
		}

		/// <summary>
		/// Sums the items' extended prices and returns their taxes and conditions through out
		/// parameters. Non-package items contribute their price, tax at their own rate and their
		/// condition amount. Packaged items contribute only their package Amount, and no tax or
		/// conditions.
		/// </summary>
		internal double GetQuoteItemsExtendedPrice(bool useQuoteableQuantities, out double totalItemTaxes, out double totalItemConditions)
		{
			double extendedPrice = 0;
			totalItemTaxes = 0;
			totalItemConditions = 0;

			bool taxIncluded = TaxIncluded;
			HashSet<QuoteItemPackage> packagesProcessed = new HashSet<QuoteItemPackage>();

			foreach (QuoteItem quoteItem in QuoteItems)
			{
				QuoteItemPackage package = quoteItem.Package;

				if (package == null)
				{
					double itemExtendedPrice = quoteItem.ExtendedPrice;
					// For example, an item priced 1000 at an 8 percent tax rate adds 1000 to the
					// price and, when TaxIncluded is on, 80 to the taxes.
					double itemTaxes = itemExtendedPrice * quoteItem.TaxRate / 100;
					double itemConditions = quoteItem.CondAdjustAmount;

					if (useQuoteableQuantities)
					{
						// This scales each item to the quantity of its quoteable. For example, a
						// QuoteQuantity of 10 against a QuoteableQuantity of 5 gives a ratio of
						// 0.5, so an extended price of 1000 counts as 500. GetGoodValue guards the
						// division when QuoteQuantity is 0.
						double ratio = GetGoodValue(quoteItem.QuoteableQuantity / quoteItem.QuoteQuantity);
						
						itemExtendedPrice *= ratio;
						itemTaxes *= ratio;

						// Only percent-based conditions scale with quantity. Fixed condition
						// amounts are kept whole.
						if (quoteItem.CondAdjustPercentFlag)
						{
							itemConditions *= ratio;
						}
					}

					extendedPrice += itemExtendedPrice;

					if (taxIncluded)
					{
						totalItemTaxes += itemTaxes;
					}

					totalItemConditions += itemConditions;
				}
				else
				{
					// A package counts once, however many items share it. Packages with a
					// user-specified price are left out of this sum.
					if (!packagesProcessed.Contains(package) && quoteItem.GetPackageCalculationType() != PackageCalculationType.UserSpecifiedPrice)
					{
						packagesProcessed.Add(package);
						extendedPrice += package.Amount;
					}
				}
			}

			return extendedPrice;
		}

		/// <summary>
		/// Recomputes the seller tax rate, bond rate per 1000 and quote conditions against
		/// quoteable quantities rather than quoted ones; Recalculate passes them to each item's
		/// loaded unit cost.
		/// </summary>
		internal void GetQuoteableQuantityRates(out double sellerTaxRate, out double bondCostPer1000, out double quoteSpecialConditions)
		{
			double totalItemTaxes;
			double totalItemConditions;
			double sumExtendedPrice = GetQuoteItemsExtendedPrice(true, out totalItemTaxes, out totalItemConditions);

			if (TaxIncluded)
			{
				sumExtendedPrice += totalItemTaxes;
			}

			if (TaxDriverIsTotal)
			{
				// This is the same derivation as in CalculateQuoteTotal, but on quoteable
				// quantities, so the rate can differ from the stored SellerTaxRate.
				sellerTaxRate = IsZero(sumExtendedPrice) ? 0 : 100 * TaxTotal / sumExtendedPrice;
			}
			else
			{
				sellerTaxRate = SellerTaxRate;
			}

			if (ApplyQuoteTax && sellerTaxRate != 0)
			{
				// For example, a base of 10000 at a 5 percent rate becomes 10500 before the bond
				// rate is derived from it.
				sumExtendedPrice += sumExtendedPrice * sellerTaxRate / 100;
			}

			if (BondDriverIsTotal)
			{
				// The per-1000 bond rate is re-derived against the quoteable-quantity base. When
				// BondDriverIsTotal is false, the stored rate is used unchanged.
				bondCostPer1000 = IsZero(sumExtendedPrice) ? 0 : 1000 * BondTotal * CurrencyFactory.GetFactory().GetCurrency(mJob, CurrencyUID).ConversionRate / sumExtendedPrice;
			}
			else
			{
				bondCostPer1000 = BondCostPer1000;
			}

			QuoteItem[] itemsGettingQuoteConditions;
			quoteSpecialConditions = GetSpecialConditionsWithQuoteableQuantity(GetSpecialConditionsExtendedPrice(true, out itemsGettingQuoteConditions));
		}

        /// <summary>
        /// For example, two unpackaged items of 10 × 5 and 4 × 25, plus two items that share a
        /// package with an Amount of 300, give 50 + 100 + 300 = 450.
        /// </summary>
        public double GetSpecialConditionsExtendedPrice(bool useQuoteableQuantities, out QuoteItem[] itemsGettingQuoteConditions)
        {
			if (Awarded)
            {
                // Once a quote is awarded, only its awarded, non-suspended items carry the quote
                // conditions.
                itemsGettingQuoteConditions = GetAwardedItems(false).ToArray();
            }
            else
            {
                itemsGettingQuoteConditions = GetQuoteItems(false).ToArray();
            }

            // Non-package items contribute quantity times unit price. Each distinct package
            // contributes its Amount once.
            return itemsGettingQuoteConditions.Where(item => !item.IsPackage).Sum(i => (useQuoteableQuantities ? i.QuoteableQuantity : i.QuoteQuantity) * i.UnitPrice)
                + itemsGettingQuoteConditions.Where(item => item.IsPackage).Select(item => item.Package).Distinct().Sum(p => p.Amount);
        }

        private double GetSpecialConditionsWithQuoteableQuantity(double sumExtendedPrice)
		{
			double quoteSpecialConditions = QuoteConditions;

			// When the seller agrees, this returns the stored QuoteConditions unchanged.
			if (!SellerAgrees)
			{
				IEnumerable<QuoteScopeItem> scopeItems = QuoteScopeItems.Cast<QuoteScopeItem>().Where(scope => !scope.IsInclusion);

				// Only when some exclusion is a percentage are the conditions recomputed against
				// the given base.
				if (scopeItems.Any(scope => scope.IsPercent))
				{
					double buyerCondPercent = BuyerCostOfTermsConditions;

					// For example, a base of 10000, one 5 percent exclusion and one fixed
					// exclusion of 200 give 500 + 200 = 700. BuyerCostOfTermsConditions is then
					// added to that.
					double scopeItemsCost = scopeItems.Sum(scope => scope.IsPercent ? sumExtendedPrice * scope.ConditionPercent / 100 : scope.ConditionAmount);

					quoteSpecialConditions = buyerCondPercent + scopeItemsCost;
				}
			}

			return quoteSpecialConditions;
		}

		/// <summary>
		/// Builds QuoteTotal from ExtendedPrice step by step: item taxes if included, quote tax,
		/// bond cost, item conditions and, when the seller does not agree, quote conditions. Along
		/// the way it derives the tax rate or total and the bond rate or total, whichever is not
		/// the driver.
		/// </summary>
		private void CalculateQuoteTotal()
		{
			double sumExtendedPrice = ExtendedPrice;

			if (TaxIncluded)
			{
				sumExtendedPrice += ItemTaxes;
			}

			if (TaxDriverIsTotal)
			{
				// When the tax total drives, the rate is derived from it. For example, a base of
				// 10000 with a TaxTotal of 500 gives a SellerTaxRate of 5. A zero base gives a
				// rate of 0 and avoids dividing by zero.
				SetColumnValueDirect("SellerTaxRate", sumExtendedPrice == 0 ? (double)0 : 100 * TaxTotal / sumExtendedPrice);
			}
			else
			{
				// When the rate drives, the total is derived from it. For example, a base of 10000
				// at a 5 percent rate gives a TaxTotal of 500.
				SetColumnValueDirect("TaxTotal", sumExtendedPrice * SellerTaxRate / 100);
			}

			// Quote-level tax joins the total only when ApplyQuoteTax is on and the rate is
			// non-zero. Otherwise QuoteTaxes is forced to 0.
			QuoteTaxes = (ApplyQuoteTax && SellerTaxRate != 0) ? TaxTotal : 0;
			sumExtendedPrice += QuoteTaxes;

			if (BondDriverIsTotal)
			{
				// The bond rate is per 1000 of base, in the rate's currency terms. For example, a
				// BondTotal of 2400 on a base of 200000 with a ConversionRate of 1 gives 12.
				SetColumnValueDirect("BondCostPer1000", sumExtendedPrice == 0 ? (double)0 : 1000 * BondTotal * Currency.ConversionRate / sumExtendedPrice);
			}
			else
			{
				// This is the inverse of the line above. A base of 200000 at 12 per 1000 with a
				// ConversionRate of 1 gives a BondTotal of 2400. A larger ConversionRate lowers
				// the total.
				SetColumnValueDirect("BondTotal", sumExtendedPrice * BondCostPer1000 / Currency.ConversionRate / 1000);
			}

			// Let the grid know that BondCost should be refreshed as 0% might be 20% and visa versa
			OnBusinessObjectUpdated("BondCost", BondCost);

			// BondCost, not BondTotal, is added, so the bond counts only when ApplyBond is on and
			// the rate is non-zero.
			sumExtendedPrice += BondCost;
			sumExtendedPrice += ItemConditions;

			// Quote conditions are charged only when the seller does not agree to the terms.
			if (!SellerAgrees && QuoteConditions != 0)
			{
				sumExtendedPrice += QuoteConditions;
			}

			// For example, 10000 with no item taxes, a 5 percent quote tax applied, a bond applied
			// at 10 per 1000 with a conversion rate of 1, and 200 of item conditions gives 10000 +
			// 500 + 105 + 200 = 10805.
			SetColumnValueDirect("QuoteTotal", sumExtendedPrice);
		}

		protected internal void CalculateQuoteConditions()
		{
			double sumQuoteConditions = 0;

			// Inclusions never add cost. Only exclusions and the buyer's cost of terms count, and
			// only when the seller does not agree.
			if (!SellerAgrees)
			{
				sumQuoteConditions = BuyerCostOfTermsConditions;
				sumQuoteConditions += QuoteScopeItems.Cast<QuoteScopeItem>().Where(i => !i.IsInclusion).Sum(i => i.ConditionAmount);
			}

			// For example, a buyer cost of 150 and exclusions of 200 and 50 give 400 when the
			// seller does not agree; inclusions add nothing.
			SetColumnValueDirect("QuoteConditions", sumQuoteConditions);
		}

		private void CalculateItemsTotal()
		{
			double resourceItemsTotal = QuoteResourceItemFactory.GetFactory().GetItemsTotal(mJob, this);
			double costItemsTotal = QuoteCostItemFactory.GetFactory().GetItemsTotal(mJob, this);
			ItemsTotal = resourceItemsTotal + costItemsTotal;
		}

        public bool HasAwardedItems
        {
            get
            {
                // Items whose quoteable is suspended in quotes never count as awarded here.
                return this.QuoteItems.Any(item => !item.QuoteableObject.IsSuspendedInQuotes && item.Awarded);
            }
        }

        /// <summary>
        /// Gives the awarded items, leaving out suspended quoteables unless includeSuspended is
        /// true.
        /// </summary>
        public IEnumerable<QuoteItem> GetAwardedItems(bool includeSuspended)
        {
            return GetQuoteItems(includeSuspended).Where(item => item.Awarded);
        }

        public IEnumerable<QuoteItem> GetQuoteItems(bool includeSuspended)
        {
            if (includeSuspended)
            {
                return this.QuoteItems;
            }
            else
			{
                return this.QuoteItems.Where(item => !item.QuoteableObject.IsSuspendedInQuotes);
            }
        }

        #endregion

        #region IComparable Interface

        /// <summary>
        /// Award code sorts and binary-searches quotes with this comparison, so the plug and detail
        /// quotes come first there.
        /// </summary>
        public override int CompareTo(object obj)
		{
			// A non-Quote compares as less than this quote.
			int compareResult = -1;
			Quote other = obj as Quote;

			if (other != null)
			{
				if (!other.IsDeleted && !IsDeleted)
				{
					// The plug quote sorts first, then the detail quote, then the rest by UID.
					// Deleted quotes compare by UID only.
					if (IsPlug)
					{
						compareResult = other.IsPlug ? 0 : -1;
					}
					else if (other.IsPlug)
					{
						compareResult = 1;
					}
					else if (IsDetail)
					{
						compareResult = other.IsDetail ? 0 : -1;
					}
					else if (other.IsDetail)
					{
						compareResult = 1;
					}
					else
					{
						compareResult = UID.CompareTo(other.UID);
					}
				}
				else
				{
					compareResult = UID.CompareTo(other.UID);
				}
			}

			return compareResult;
		}

		#endregion

		/// <summary>
		/// Plug and detail quotes have no record view.
		/// </summary>
		public override bool CanBeDisplayedInRecord
		{
			get
			{
				return base.CanBeDisplayedInRecord && !IsPlug && !IsDetail;
			}
		}

		/// <summary>
		/// Plug, detail and committed quotes are read-only throughout. Otherwise each dependent
		/// column is locked while the flag that enables it is off, for example bond values without
		/// ApplyBond, tax values without ApplyQuoteTax and temporary names without their Temp flag.
		/// </summary>
		public override bool IsColumnReadOnly(string columnName, InputSource inputSource)
		{
			if (IsPlug || IsDetail)
			{
				return true;
			}
			else if (HasCommitments)
			{
				return true;
			}
			else if ((columnName == "BondCostPer1000" || columnName == "BondTotal" || columnName == "BondCost") && !ApplyBond)
			{
				return true;
			}
			else if (columnName == "BuyerCostOfTermsConditions" && !SellerAgreesWithException)
			{
				return true;
			}
			else if (columnName == "SellerQuoteTerms" && !SellerAgreesWithException)
			{
				return true;
			}
			else if ((columnName == "QuoteConditionsIncludedInUnawarded" || columnName == "QuoteConditionsWeighted") && !SellerAgreesWithException)
			{
				return true;
			}
			else if ((columnName == "SellerTaxRate" || columnName == "TaxTotal") && !ApplyQuoteTax)
			{
				return true;
			}
			else if ((columnName == BEDescDBE || columnName == BEDescMBE || columnName == BEDescWBE || columnName == "OBE1" || columnName == "OBE2" || columnName == "OBE3" || columnName == "OBE4" || columnName == "OBE5" || columnName == "OBE6" || columnName == "OBE7") && !QualifiedMBE)
			{
				return true;
			}
			else if (columnName == "TempContactName" && !TempContact)
			{
				return true;
			}
			else if (columnName == "TempEmailName" && !TempEmail)
			{
				return true;
			}
			else if (columnName == "TempContactPhoneName" && !TempContactPhone)
			{
				return true;
			}
			else if (columnName == "TempFaxName" && !TempFax)
			{
				return true;
			}
			else if (columnName == "TempMobileName" && !TempMobile)
			{
				return true;
			}
			else if (columnName == "IsIgnoredByUser" && Awarded)
			{
				return true;
			}

			return base.IsColumnReadOnly(columnName, inputSource);
		}

		public bool IsAwardable
		{
			get
			{
				// The plug and detail quotes stay awardable even when flagged as ignored.
				return !Ignored || IsPlug || IsDetail;
			}
		}

		/// <summary>
		/// Writing this flag recomputes Ignored in the same batch, because a quote with both a
		/// parent and a child cost item is invalid.
		/// </summary>
		[DatabaseColumn("IsBothSuperiorAndSubordinates", SqlDbType.Bit, 1)]
		public bool IsBothSuperiorAndSubordinates
		{
			get
			{
				return GetColumnBool("IsBothSuperiorAndSubordinates");
			}

			set
			{
				using (new BatchHelper(mJob, new BusinessObjectFactory[] { mFactory }))
				{
					SetColumnValueDirect("IsBothSuperiorAndSubordinates", value);
					UpdateIgnored();
				}
			}
		}

		[DatabaseColumn("OptionalCode", SqlDbType.NVarChar, 50, HumanReadableIndex = 6.1f)]
		public string OptionalCode
		{
			get
			{
				return GetColumnString("OptionalCode");
			}

			set
			{
				SetColumnValueDirect("OptionalCode", value);
			}
		}

		[DatabaseColumn("QuoteDate", SqlDbType.DateTime, 8, HumanReadableIndex = 6.2f, IsDateDefaultNow = true, UseDateTimeEditor = true, IsDateOnly = true)]
		public DateTime QuoteDate
		{
			get
			{
				return GetColumnDateTime("QuoteDate");
			}

			set
			{
				SetColumnValueDirect("QuoteDate", value);
			}
		}

		/// <summary>
		/// This stores a QuoteSourceEnum value as an int, where 0 means no source.
		/// </summary>
		[DatabaseColumn("QuoteSourceId", SqlDbType.Int, 4, IsEnumeration = true)]
		public int QuoteSourceId
		{
			get
			{
				return GetColumnInt("QuoteSourceId");
			}

			set
			{
				SetColumnValueDirect("QuoteSourceId", value);
			}
		}

		[DatabaseColumn("QuoteSourceByUser", SqlDbType.NVarChar, 50, HumanReadableIndex = 6.3f, IsDatabaseColumn = false, UsePredefinedValues = true, IsLocalized = true)]
		public string QuoteSourceByUser
		{
			get
			{
				// Id 0 means no source was chosen.
				if (QuoteSourceId == 0)
				{
					return null;
				}
				else
				{
					return Enum.GetName(typeof(QuoteSourceEnum), (QuoteSourceEnum)QuoteSourceId);
				}
			}

			set
			{
				if (value == null)
				{
					QuoteSourceId = 0;
				}
				else
				{
					// The old text is read first so the update event can report it; parsing is
					// case-sensitive.
					string oldValue = QuoteSourceByUser;

					// Names that are not in QuoteSourceEnum are ignored, and the current value is
					// kept.
					if (Enum.TryParse(value, false, out QuoteSourceEnum parsedEnum))
					{
						QuoteSourceId = (int)parsedEnum;

						OnBusinessObjectUpdated("QuoteSourceByUser", oldValue, QuoteSourceByUser);
					}
				}
			}
		}

		[DatabaseColumn("ExternalRef", SqlDbType.NVarChar, 1000, HumanReadableIndex = 6.4f, UseMemoEditor = false, IsHyperlinkingAllowed = true)]
		public string ExternalRef
		{
			get
			{
				return GetColumnString("ExternalRef");
			}

			set
			{
				SetColumnValueDirect("ExternalRef", value);
			}
		}
		#endregion
	}
}
