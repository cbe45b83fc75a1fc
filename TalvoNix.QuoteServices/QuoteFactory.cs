/*
 * Manages Quote records for each job through one shared factory instance. It registers localized
 * column values and static event handlers, builds quotes from quote groups, cost items, library
 * seller defaults or RFQ sellers, copies quotes between jobs, and answers copy and insert
 * requests. Batch-finished events from the cost item, resource, employment and quote item
 * factories drive a per-job set of dirty quotes. That set is recalculated only once none of those
 * factories still has a batch running for the job. A lock-guarded per-job map records which
 * clients have each quote open; it is passed to new users through job state and pruned when a
 * client drops. Job load, readiness and closing, currency rate changes, commitment changes and
 * UpgradeData each refresh or rewrite quote data in their own way.
 */
using System;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;
using TalvoNix.ResourceServices;
using TalvoNix.CostItemServices;
using TalvoNix.UserInterface;
using TalvoNix.UnitConversionServices;
using System.Collections;
using System.Collections.Specialized;
using TalvoNix.NetworkServices.Common;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using TalvoNix.DataAccess;
using TalvoNix.PayItemServices;

namespace TalvoNix.QuoteServices
{
    public class QuoteFactory : TalvoNix.ResourceServices.ContactUserFactory, IRefreshableFactory
    {
        #region Public Static Methods

        /// <summary>
        /// Returns the single instance built by the static field initializer below. Every static
        /// handler in this class also works through that instance, so callers and handlers share
        /// the same dirty-quote and open-record state.
        /// </summary>
        public static QuoteFactory GetFactory()
        {
            return sInstance;
        }

        #endregion

        #region Public Non-Static Methods

        /// <summary>
        /// Tells the framework which dialog class to open when a user registers or edits a quote.
        /// </summary>
        public override Type GetRegisterDialogType()
        {
            return typeof(TalvoNix.QuoteServices.GUI.QuoteDialog);
        }

        /// <summary>
        /// One-time setup for the shared instance. Init registers a Quote prototype and the
        /// "Quotes" table name. Each AddLocalizedColumnValues call then maps stored column values
        /// to their localized display text. Last, the static handlers are subscribed to job, cost
        /// item and remote-client events. The handler on RemoveCostDetails is attached earlier, in
        /// the constructor.
        /// </summary>
        public static void Initialize()
        {
            sInstance.Init(new Quote(), "Quotes");
            // Each array alternates a stored value with its localized text. For example, the
            // stored value "Plug" is paired with UIContent.QuoteDescriptionPlug. These Description
            // values match the literals used by CreatePlugAndDetailQuotes and by the private
            // CreateQuote.
            sInstance.AddLocalizedColumnValues("Description", new string[] {
                "Detail", UIContent.QuoteDescriptionDetail,
                "Plug", UIContent.QuoteDescriptionPlug,
                "[No Quote Group]", UIContent.QuoteDescriptionNoQuoteGroup,
                "From Seller Default", UIContent.QuoteDescriptionSellerDefault
            });
            sInstance.AddLocalizedColumnValues("QuoteStatus", new string[] {
                "Received", UIContent.QuoteStatusReceived,
                "Incomplete", UIContent.QuoteStatusIncomplete,
                "Ignored", UIContent.QuoteStatusIgnored,
                "Invalid", UIContent.QuoteStatusInvalid,
                "Committed", UIContent.QuoteStatusCommitted,
                "CommittedPending", UIContent.QuoteStatusCommittedPending
            });
            sInstance.AddLocalizedColumnValues("AwardedStatus", new string[] {
                "None", UIContent.QuoteAwardStatusNone,
                "Partial", UIContent.QuoteAwardStatusPartial,
                "All", UIContent.QuoteAwardStatusAll
            });
            // The stored keys come from the enum member names via ToString. They are the same
            // names that mPredefinedQuoteSources offers as choices, so every predefined choice has
            // a localized caption.
            sInstance.AddLocalizedColumnValues("QuoteSourceByUser", new string[] {
                QuoteSourceEnum.Email.ToString(), UIContent.QuoteSourceEnums_Email,
                QuoteSourceEnum.Fax.ToString(), UIContent.QuoteSourceEnums_Fax,
                QuoteSourceEnum.Hardcopy.ToString(), UIContent.QuoteSourceEnums_HardCopy,
                QuoteSourceEnum.Other.ToString(), UIContent.QuoteSourceEnums_Other,
                QuoteSourceEnum.Phone.ToString(), UIContent.QuoteSourceEnums_Phone
            });

            // Static handlers are attached here rather than in the constructor. They run against
            // sInstance, so they only act once Initialize has set that instance up.
            ModifiedJobStateLoader.ModifiedJobStateCreated += new ModifiedJobStateLoader.ModifiedJobStateCreatedEventHandler(HandleModifiedJobStateCreated);
            CostItem.IsAwardedToPackagePriceQuote += new CostItem.IsAwardedToPackagePriceQuoteEventHandler(HandleIsAwardedToPackagePriceQuote);
            BusinessObjectFactory.RemoteClientDisconnected += new BusinessObjectFactory.RemoteClientDisconnectedHandler(HandleRemoteClientDisconnected);
            // Unlike the lines above, this subscribes an instance method of the shared factory.
            // That method queues RemoveQuotesWork for the job.
            JobFactory.GetFactory().RemoveQuotes += new JobEventHandler(sInstance.HandleRemoveQuotes);
        }

        /// <summary>
        /// Copies the column index of "Ignored" into a static field on Quote, so quote objects can
        /// read that column by index without a name lookup. This happens before the base class
        /// caches its own indices, and it relies on mColumnValueIndices already holding an entry
        /// for "Ignored".
        /// </summary>
        protected override void CacheColumnIndices()
        {
            Quote.mIgnoredColumnIndex = (int)mColumnValueIndices["Ignored"];

            base.CacheColumnIndices();
        }

        /// <summary>
        /// Only QuoteSourceId is bound to an enum type, QuoteSourceEnum. Every other column falls
        /// back to the base factory's answer.
        /// </summary>
        public override Type GetEnumeration(string columnName)
        {
            if (columnName == "QuoteSourceId")
                return typeof(QuoteSourceEnum);
            else
                return base.GetEnumeration(columnName);
        }

        /// <summary>
        /// Names of every QuoteSourceEnum member, in the order Enum.GetValues returns them. For
        /// example, Email yields "Email". The array is built once, when the type initializes, and
        /// is shared by every call below.
        /// </summary>
        internal static readonly string[] mPredefinedQuoteSources = System.Enum.GetValues(typeof(QuoteSourceEnum)).Cast<QuoteSourceEnum>().Select(driver => System.Enum.GetName(typeof(QuoteSourceEnum), driver)).ToArray<string>();
        /// <summary>
        /// Supplies the enum names as the fixed choices for the QuoteSourceByUser column. All other
        /// columns defer to the base implementation.
        /// </summary>
        protected override object[] GetPredefinedValuesInternal(string columnName)
        {
            if (columnName == "QuoteSourceByUser")
            {
                return mPredefinedQuoteSources;
            }
            
            return base.GetPredefinedValuesInternal(columnName);
        }

        #endregion

        #region Static Non-Public Methods

        /// <summary>
        /// Static bridge from BusinessObjectFactory.RemoteClientDisconnected. It removes the
        /// dropped client from every open-record list kept by the shared instance.
        /// </summary>
        private static void HandleRemoteClientDisconnected(Guid clientUid)
        {
            sInstance.RemoveOpenRecordsForDroppedClient(clientUid);
        }

        /// <summary>
        /// When a new user attaches to an already loaded job, the current quote-to-clients
        /// open-record map is stored in that user's job state under "OpenQuoteRecords".
        /// HandleJobLoadedEx reads it back from that same key. Passing true creates an empty map if
        /// the job has none yet, so the stored value is never missing for a loaded job.
        /// </summary>
        private static void HandleModifiedJobStateCreated(Job job, ModifiedJobState state, bool isForNewUser)
        {
            if (isForNewUser && job.IsLoaded)
                state.SetAdditionalData("OpenQuoteRecords", sInstance.GetOpenRecordLists(job, true));
        }

        /// <summary>
        /// Answers whether an awarded cost item's award came from a package-priced quote item. It
        /// looks up the quote named by AwardeeUID, then the first QuoteCostItem in it whose ItemUID
        /// matches the cost item. For example, with an awarded cost item, a matching item whose
        /// IsPackage is true, and QuoteConditions of 5, it returns true and sets
        /// hasSpecialConditions to true. A null or unawarded item, a missing quote or no matching
        /// item all give false for both results.
        /// </summary>
        private static bool HandleIsAwardedToPackagePriceQuote(CostItem costItem, out bool hasSpecialConditions)
        {
            bool isPackageQuote = false;
            hasSpecialConditions = false;
            if (costItem != null && costItem.IsAwarded)
            {
                //Get the awarded quote
                Quote quote = sInstance.GetQuote(costItem.JobAttachedTo, costItem.AwardeeUID);
                if (quote != null)
                {
                    // Will need to change this code if multiple awards per item is ever supported.
                    // When this code was written, there was no need to optimize this for subsequent calls,
                    // as one item and one quote are the only quote item/quote possible
                    //Find the awarded quote item of the awarded quote
                    QuoteCostItem quoteItem = quote.QuoteCostItems.OfType<QuoteCostItem>().Where(item => item.ItemUID == costItem.UID).FirstOrDefault();
                    // The null-conditional operator turns a missing quote item into false instead
                    // of a null dereference.
                    isPackageQuote = (quoteItem?.IsPackage) ?? false;
                    if (quoteItem != null)
                    {
                        //Check the special conditions value
                        if (!BusinessObject.IsZero(quote.QuoteConditions))
                            hasSpecialConditions = true;
                    }
                }
            }
            // hasSpecialConditions is set independently of the package flag. It can be true while
            // the return value is false, when the matched item is not a package.
            return isPackageQuote;
        }
        #endregion

        #region Member Variables

        /// <summary>
        /// Created when the type first initializes. Its constructor subscribes to JobFactory, so
        /// JobFactory.GetFactory must be usable by then.
        /// </summary>
        private static readonly QuoteFactory sInstance = new QuoteFactory();
        /// <summary>
        /// Response code string that callers use to identify the "set quote to ignored by user"
        /// response.
        /// </summary>
        public const string SetQuoteToIgnoredByUserResponseCode = "Set Quote to Ignored By User";
        /// <summary>
        /// Column names that GetCaption answers directly with the minority setup caption.
        /// </summary>
        private static readonly HashSet<string> mMinorityCertificationColumnNames = new HashSet<string>();
        /// <summary>
        /// Column names of the form "&lt;type&gt;Certification…" that GetCaption formats into the
        /// certification-number caption.
        /// </summary>
        private static readonly HashSet<string> mMinorityCertificationNumberColumnNames = new HashSet<string>();
        /// <summary>
        /// Factories whose BatchOperationFinished event can trigger the recalculation of dirty
        /// quotes. It is filled by InitBatchOperationFinishedHandlers during PostInit, and
        /// HandleBatchOperationFinished checks every one of them.
        /// </summary>
        private BusinessObjectFactory[] mFactoriesHandlingBatchOperationFinished;
        /// <summary>
        /// Maps a Job to a sorted, duplicate-free ArrayList of quotes waiting for Recalculate.
        /// Entries are added by SetQuoteDirty, consumed by RecalculateDirtyQuotes and dropped when
        /// the job closes.
        /// </summary>
        private HybridDictionary mDirtyQuotes = new HybridDictionary();
        /// <summary>
        /// Scratch list used only inside HandleJobReady. It collects awarded cost items whose total
        /// changed during an upgrade, and it is cleared before that method returns.
        /// </summary>
        private List<CostItem> mUpgradedCostItems = new List<CostItem>();
        /// <summary>
        /// Scratch list used only inside HandleJobReady. It collects awarded resources whose unit
        /// cost changed during an upgrade, and it is cleared alongside the cost item list.
        /// </summary>
        private List<Resource> mUpgradedResources = new List<Resource>();

        #endregion

        #region Private Constructor

        /// <summary>
        /// Private, so the static field is the only instance. The RemoveCostDetails subscription
        /// uses an instance method, so it is attached here rather than in Initialize.
        /// </summary>
        private QuoteFactory()
        {
            JobFactory.GetFactory().RemoveCostDetails += new JobEventHandler(HandleRemoveCostDetails);
        }

        #endregion

        #region Non-Public Methods

        /// <summary>
        /// Runs after the base factory is initialized. It registers enabling dependencies between
        /// columns with the base class, resets the contact lookup's null text, and then hooks the
        /// batch-finished handlers. Those handlers need the other factories, so this must happen
        /// after Init.
        /// </summary>
        protected override void PostInit()
        {
            base.PostInit();
            foreach (string columnName in ReadableColumnNames)
            {
                // Ties every readable column to CanBeDeleted, so a change in that flag makes the
                // base re-evaluate whether each column is enabled.
                base.AddEnablingDependency("CanBeDeleted", columnName);
            }
            foreach (string columnName in base.ColumnNames)
            {
                // Ties every column, readable or not, to QuoteStatus in the same way. A status
                // change can therefore alter whether any field is editable.
                base.AddEnablingDependency("QuoteStatus", columnName);
            }
            // Temp contact name is based off contact name.
            base.AddEnablingDependency("TempContact", new string[] { "ContactName", "TempContactName" });
            // Each temporary seller field below is paired with the seller column it copies. The
            // temporary field also links to its matching "…Name" column, following the same
            // pattern as TempContact above.
            base.AddEnablingDependency("TempContactName", new string[] { "ContactName" });

            base.AddEnablingDependency("TempContactPhone", new string[] { "SellerPhone", "TempContactPhoneName" });
            base.AddEnablingDependency("TempContactPhoneName", new string[] { "SellerPhone" });

            base.AddEnablingDependency("TempEmail", new string[] { "SellerEMail", "TempEmailName" });
            base.AddEnablingDependency("TempEmailName", new string[] { "SellerEMail" });

            base.AddEnablingDependency("TempFax", new string[] { "SellerFax", "TempFaxName" });
            base.AddEnablingDependency("TempFaxName", new string[] { "SellerFax" });

            base.AddEnablingDependency("TempMobile", new string[] { "SellerMobile", "TempMobileName" });
            base.AddEnablingDependency("TempMobileName", new string[] { "SellerMobile" });

            // The two bond columns are linked to ApplyBond one at a time, using the single-column
            // overload.
            base.AddEnablingDependency("ApplyBond", "BondCostPer1000");
            base.AddEnablingDependency("ApplyBond", "BondCost");

            // Links ApplyQuoteTax with the seller tax rate column.
            base.AddEnablingDependency("ApplyQuoteTax", "SellerTaxRate");

            // Links QualifiedMBE with each minority-category column: DBE, MBE, WBE and OBE1
            // through OBE7.
            base.AddEnablingDependency("QualifiedMBE", new string[] { "DBE", "MBE", "WBE", "OBE1", "OBE2", "OBE3", "OBE4", "OBE5", "OBE6", "OBE7" });

            //Re-Set Lookup Null String with Localized Version
            GetColumnInfo("ContactUID").LookupNullString = UIContent.LookupContactAdHoc;

            // Must come after base.PostInit, because the handlers are attached to other factories
            // through their GetFactory accessors.
            InitBatchOperationFinishedHandlers();
        }

        /// <summary>
        /// For a certification-number column, the text before "Certification" is the setup key. For
        /// example, "DBECertification" gives "DBE", whose setup caption is formatted into
        /// Quotes_MinorityCertificationNumber. Such column names must contain "Certification",
        /// because that IndexOf result is passed to Remove. Columns in neither set use the base
        /// caption.
        /// </summary>
        public override string GetCaption(Job job, string columnName)
        {
            //Strip columnName of Certification (i.e. DBECertification -> DBE) and put into setup caption
            if (mMinorityCertificationColumnNames.Contains(columnName))
                return CustomTitlesManager.GetMinoritySetupCaption(columnName);

            //Strip columnName of 'Certification' part, get corresponding setup item caption, and insert it into the string format to get the final caption
            // (DBECertification -> "DBE Certification Number")
            if (mMinorityCertificationNumberColumnNames.Contains(columnName))
            {
                string certificationType = CustomTitlesManager.GetMinoritySetupCaption(columnName.Remove(columnName.IndexOf("Certification")));
                return String.Format(DefaultColumnCaptions.Quotes_MinorityCertificationNumber, certificationType);
            }

            return base.GetCaption(job, columnName);
        }

        /// <summary>
        /// Quote rows are carried into jobs created from an existing job.
        /// </summary>
        public override bool IsDataCopiedToNewJobs
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Supplies the GUI action consumer that handles user actions on this factory's records.
        /// </summary>
        protected override BusinessObjectFactoryActionConsumer CreateActionConsumer()
        {
            return new GUI.QuoteFactoryActionConsumer(this);
        }

        /// <summary>
        /// Builds a Quote from an existing row's column values, such as when a job is loaded.
        /// </summary>
        protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
        {
            return new Quote(job, columnValues, this);
        }

        /// <summary>
        /// A default quote uses Quote.QuoteOrderDefault as its order. Every creation path in this
        /// class goes through here.
        /// </summary>
        protected override BusinessObject CreateDefaultBusinessObject(Job job)
        {
            return CreateQuote(job, Quote.QuoteOrderDefault);
        }

        /// <summary>
        /// CreateCommand builds the new Quote with the given order, and GetCommand carries the same
        /// order in its QuoteOrder column value. CreateCommand reports IsAlwaysCreateNew as true.
        /// </summary>
        public Quote CreateQuote(Job job, int order)
        {
            return (Quote)CreateBusinessObject(job, new CreateCommand(job, order), new GetCommand(order));
        }

        /// <summary>
        /// Builds one quote covering the quoteable cost items and resources of the given quote
        /// group tags, inside a batch over this factory and both quote item factories. Tags that
        /// cannot be found are skipped. A null array gives an empty quote with the default
        /// description. Only resources are filtered by utilization when nonZeroUtilizationOnly is
        /// set; cost items are always added. If any found tag has scope items, SellerAgrees is set
        /// to false.
        /// </summary>
        public Quote CreateQuote(Job job, Guid[] quoteGroupTagUIDs, bool nonZeroUtilizationOnly)
        {
            Quote newQuote = null;
            QuoteResourceItemFactory quoteResourceItemFactory = QuoteResourceItemFactory.GetFactory();
            QuoteCostItemFactory quoteCostItemFactory = QuoteCostItemFactory.GetFactory();

            using (new BatchHelper(job, this, quoteResourceItemFactory, quoteCostItemFactory))
            {
                ArrayList costItems = new ArrayList();
                ArrayList resources = new ArrayList();

                // The quote exists before any items, because every CreateQuote…Item call below
                // attaches to it.
                newQuote = (Quote)CreateDefaultBusinessObject(job);

                // Figure out the items for the new quote.
                bool containsScopeItems = false;
                if (quoteGroupTagUIDs != null)
                {
                    List<string> qgtDescriptions = new List<string>();
                    foreach (Guid qgtUid in quoteGroupTagUIDs)
                    {
                        QuoteGroupTag qgt = QuoteGroupTagFactory.GetFactory().GetQuoteGroupTag(job, qgtUid);
                        if (qgt != null)
                        {
                            qgtDescriptions.Add(qgt.Description);
                            costItems.AddRange(quoteCostItemFactory.GetQuoteableObjects(job, qgtUid));
                            resources.AddRange(quoteResourceItemFactory.GetQuoteableObjects(job, qgtUid));
                            if (!containsScopeItems && qgt.GetScopeItems().Count > 0)
                                containsScopeItems = true;
                        }
                    }
                    // Descriptions are sorted before they are joined. Tags described "Steel" and
                    // "Concrete" therefore give "Concrete; Steel", whatever order the UIDs came
                    // in.
                    qgtDescriptions.Sort();
                    newQuote.Description = String.Join("; ", qgtDescriptions.ToArray());
                }

                // Create the CostItem items.
                foreach (CostItem costItem in costItems)
                {
                    quoteCostItemFactory.CreateQuoteCostItem(job, costItem, newQuote);
                }

                // Create the ResourceItem items.
                foreach (Resource resource in resources)
                {
                    if (!nonZeroUtilizationOnly || resource.IsUtilized)
                        quoteResourceItemFactory.CreateQuoteResourceItem(job, resource, newQuote);
                }
                // Computed only after all items exist, because it depends on the quote's cost
                // items having both parents and children among them.
                newQuote.IsBothSuperiorAndSubordinates = newQuote.HasBothParentAndChildCostItems();
                if (containsScopeItems)
                    newQuote.SellerAgrees = false;

                return newQuote;
            }
        }

        /// <summary>
        /// Same as the tag-based overload, but the caller chooses the cost items directly. Each
        /// item is added without any quoteable or utilization check. The description stays at its
        /// default.
        /// </summary>
        public Quote CreateQuoteForCostItems(Job job, ArrayList costItems)
        {
            Quote newQuote = null;
            QuoteCostItemFactory quoteCostItemFactory = QuoteCostItemFactory.GetFactory();

            using (new BatchHelper(job, this, quoteCostItemFactory))
            {
                newQuote = (Quote)CreateDefaultBusinessObject(job);

                // Create the CostItem items.
                foreach (CostItem costItem in costItems)
                {
                    quoteCostItemFactory.CreateQuoteCostItem(job, costItem, newQuote);
                }

                newQuote.IsBothSuperiorAndSubordinates = newQuote.HasBothParentAndChildCostItems();

                return newQuote;
            }
        }

        /// <summary>
        /// Creates quotes from each library contact's default seller settings, inside one batch
        /// over this factory and both item factories. When eachQuoteGroup is false, each contact
        /// gets at most one combined quote. Otherwise each contact gets one quote per quote group
        /// with a group-level setting, one per group that has only resource-level settings, and one
        /// for resources without a group. The private CreateQuote returns null when nothing is
        /// quoteable, so such quotes are skipped. Contacts with no settings produce nothing.
        /// </summary>
        public ArrayList CreateQuotesUsingDefaultSellerData(Job job, ArrayList libraryContacts, bool eachQuoteGroup)
        {
            ArrayList newQuotes = new ArrayList();
            if (libraryContacts != null && libraryContacts.Count > 0)
            {
                QuoteResourceItemFactory quoteResourceItemFactory = QuoteResourceItemFactory.GetFactory();
                QuoteCostItemFactory quoteCostItemFactory = QuoteCostItemFactory.GetFactory();

                using (new BatchHelper(job, this, quoteCostItemFactory, quoteResourceItemFactory))
                {
                    foreach (Contact libraryContact in libraryContacts)
                    {
                        ArrayList sellerSettings = libraryContact.DefaultSellerSettings;
                        if (sellerSettings.Count > 0)
                        {
                            if (!eachQuoteGroup)
                            {
                                // All Seller Default records are combined to one quote.
                                List<CostItem> combinedCostItems;
                                List<Resource> combinedResources;
                                Dictionary<Resource, DefaultSellerSetting> combinedResourceSellerSettings;
                                List<Resource> combinedResourcesWithMismatches;
                                CombineDefaultSellerSettings(job, sellerSettings, out combinedCostItems, out combinedResources, out combinedResourceSellerSettings, out combinedResourcesWithMismatches);

                                // quoteGroup and quoteGroupSellerSetting are both null here, so
                                // the description falls back to the contact descriptor. Cost items
                                // get no price or adjustment from settings on this path.
                                Quote newQuote = CreateQuote(job, combinedCostItems, combinedResources, libraryContact, null, combinedResourceSellerSettings, null, combinedResourcesWithMismatches);
                                if (newQuote != null)
                                    newQuotes.Add(newQuote);
                            }
                            else
                            {
                                // Each Quote Group is a separate quote, and a single quote contains all data in the Seller Default records for that Quote Group.
                                // Data with No Quote Groups is combined into a single quote.
                                Dictionary<Resource, DefaultSellerSetting> resourceSellerSettings;
                                Dictionary<QuoteGroupTag, DefaultSellerSetting> quoteGroupSellerSettings;
                                Dictionary<QuoteGroupTag, List<Resource>> resourcesByQuoteGroups;
                                List<Resource> resourcesWithoutQuoteGroup, resourcesWithMismatchedUoM;
                                GroupDefaultSellerSettings(job, sellerSettings, out resourceSellerSettings, out quoteGroupSellerSettings, out resourcesByQuoteGroups, out resourcesWithoutQuoteGroup, out resourcesWithMismatchedUoM);

                                // A group with its own setting quotes everything quoteable in that
                                // group. Resource-level settings in resourceSellerSettings still
                                // take precedence for those resources in the private CreateQuote.
                                if (quoteGroupSellerSettings.Count > 0)
                                {
                                    ArrayList quoteGroups = new ArrayList(quoteGroupSellerSettings.Keys);
                                    // Sorting the keys gives a stable creation order, and so a
                                    // stable quote order, regardless of dictionary enumeration
                                    // order.
                                    quoteGroups.Sort();
                                    foreach (QuoteGroupTag quoteGroup in quoteGroups)
                                    {
                                        DefaultSellerSetting quoteGroupSellerSetting = quoteGroupSellerSettings[quoteGroup];

                                        // Get all the items that for this quote group.
                                        List<CostItem> quoteableCostItems = new List<CostItem>();
                                        foreach (CostItem costItem in quoteCostItemFactory.GetQuoteableObjects(job, quoteGroup))
                                        {
                                            quoteableCostItems.Add(costItem);
                                        }
                                        List<Resource> quoteableResources = new List<Resource>();
                                        foreach (Resource resource in quoteResourceItemFactory.GetQuoteableObjects(job, quoteGroup))
                                        {
                                            quoteableResources.Add(resource);
                                        }

                                        Quote newQuote = CreateQuote(job, quoteableCostItems, quoteableResources, libraryContact, quoteGroup, resourceSellerSettings, quoteGroupSellerSetting, resourcesWithMismatchedUoM);
                                        if (newQuote != null)
                                            newQuotes.Add(newQuote);
                                    }
                                }

                                // Groups that also had a group-level setting were removed from
                                // resourcesByQuoteGroups by GroupDefaultSellerSettings. These
                                // quotes therefore hold only the individually configured resources
                                // of groups without their own setting.
                                if (resourcesByQuoteGroups.Count > 0)
                                {
                                    ArrayList quoteGroups = new ArrayList(resourcesByQuoteGroups.Keys);
                                    quoteGroups.Sort();
                                    foreach (QuoteGroupTag quoteGroup in quoteGroups)
                                    {
                                        List<Resource> quoteableResources;
                                        if (resourcesByQuoteGroups.TryGetValue(quoteGroup, out quoteableResources) && quoteableResources != null)
                                        {
                                            Quote newQuote = CreateQuote(job, null, quoteableResources, libraryContact, quoteGroup, resourceSellerSettings, null, resourcesWithMismatchedUoM);
                                            if (newQuote != null)
                                                newQuotes.Add(newQuote);
                                        }
                                    }
                                }

                                // Resources With No QuoteGroups
                                if (resourcesWithoutQuoteGroup.Count > 0)
                                {
                                    // With no group and no group setting, this quote's description
                                    // becomes the contact descriptor.
                                    Quote newQuote = CreateQuote(job, null, resourcesWithoutQuoteGroup, libraryContact, null, resourceSellerSettings, null, resourcesWithMismatchedUoM);
                                    if (newQuote != null)
                                        newQuotes.Add(newQuote);
                                }
                            }
                        }
                    }

                    // The warning is shown once for the whole batch, and only if user interaction
                    // is allowed. The loop stops at the first quote flagged
                    // IsBothSuperiorAndSubordinates.
                    if (UIHelper.IsUserInteractionAllowed && newQuotes.Count > 0)
                    {
                        bool foundNoErrors = true;
                        foreach (Quote newQuote in newQuotes)
                        {
                            if (newQuote.IsBothSuperiorAndSubordinates)
                            {
                                foundNoErrors = false;
                                break;
                            }
                        }

                        if (!foundNoErrors)
                        {
                            ErrorHandler.Instance.ShowMessage(UIContent.QuoteSuperiorAndSubordinatesWarning);
                        }
                    }
                }
            }

            return newQuotes;
        }

        /// <summary>
        /// Partitions one contact's default seller settings. Each setting is resolved with
        /// GetLikeItem to the matching object in this job. A utilized, quoteable Resource records
        /// its setting, with later settings for the same resource overwriting earlier ones. The
        /// resource then goes into its group's list or the ungrouped list, and also into the
        /// mismatched-UoM list when units differ. A QuoteGroupTag records a group-level setting.
        /// Other results, including null, are ignored. All output lists stay sorted and
        /// duplicate-free.
        /// </summary>
        public static void GroupDefaultSellerSettings(Job job, ArrayList defaultSellerSettings, out Dictionary<Resource, DefaultSellerSetting> resourceSettings, out Dictionary<QuoteGroupTag, DefaultSellerSetting> quoteGroupSettings, out Dictionary<QuoteGroupTag, List<Resource>> resourcesByQuoteGroups, out List<Resource> resourcesWithoutQuoteGroup, out List<Resource> resourcesWithMismatchedUoM)
        {
            resourceSettings = new Dictionary<Resource, DefaultSellerSetting>();
            quoteGroupSettings = new Dictionary<QuoteGroupTag, DefaultSellerSetting>();
            resourcesByQuoteGroups = new Dictionary<QuoteGroupTag, List<Resource>>();
            resourcesWithoutQuoteGroup = new List<Resource>();
            resourcesWithMismatchedUoM = new List<Resource>();

            foreach (DefaultSellerSetting sellerSetting in defaultSellerSettings)
            {
                BusinessObject likeItem = sellerSetting.GetLikeItem(job);
                if (likeItem is Resource)
                {
                    Resource resource = (Resource)likeItem;
                    if (resource.IsUtilized && resource.IsQuoteable)
                    {
                        resourceSettings[resource] = sellerSetting;

                        QuoteGroupTag quoteGroup = resource.QuoteGroup;
                        if (quoteGroup == null)
                        {
                            // BinarySearch returns the bitwise complement of the insertion point
                            // when the item is absent. For example, searching for B in [A, C]
                            // returns ~1 = -2, and ~(-2) = 1 inserts B between them. A
                            // non-negative result means B is already present and nothing is added.
                            // This only works because the list is kept sorted by the same
                            // comparison.
                            int index = resourcesWithoutQuoteGroup.BinarySearch(resource);
                            if (index < 0)
                                resourcesWithoutQuoteGroup.Insert(~index, resource);
                        }
                        else
                        {
                            List<Resource> resources;
                            if (!resourcesByQuoteGroups.TryGetValue(quoteGroup, out resources) || resources == null)
                            {
                                resources = new List<Resource>();
                                resourcesByQuoteGroups[quoteGroup] = resources;
                            }
                            int index = resources.BinarySearch(resource);
                            if (index < 0)
                                resources.Insert(~index, resource);
                        }

                        // The private CreateQuote later looks resources up in this list with
                        // BinarySearch. It must therefore stay sorted.
                        if (IsMismatchedUoM(sellerSetting, resource))
                        {
                            int index = resourcesWithMismatchedUoM.BinarySearch(resource);
                            if (index < 0)
                                resourcesWithMismatchedUoM.Insert(~index, resource);
                        }
                    }
                }
                else if (likeItem is QuoteGroupTag)
                {
                    quoteGroupSettings[(QuoteGroupTag)likeItem] = sellerSetting;
                }
            }

            // Resources that are also in a Quote Group entry, don't appear in the Resources list.
            foreach (QuoteGroupTag quoteGroup in quoteGroupSettings.Keys)
            {
                // Groups with a group-level setting get a whole-group quote, so their individually
                // configured resources are not given a second, resource-only quote. Their entries
                // in resourceSettings remain and still override the group setting for pricing.
                resourcesByQuoteGroups.Remove(quoteGroup);
            }
        }

        /// <summary>
        /// Flattens all of one contact's settings into a single set of items for one combined
        /// quote. A resource setting adds that resource if it is utilized and quoteable. A quote
        /// group setting adds every quoteable cost item and resource of the group, and records the
        /// group's setting against each of those resources. Settings are processed in order, so a
        /// later setting overwrites an earlier one for the same resource. The resources list stays
        /// sorted and duplicate-free; the cost items list is appended in encounter order.
        /// </summary>
        public static void CombineDefaultSellerSettings(Job job, ArrayList defaultSellerSettings, out List<CostItem> costItems, out List<Resource> resources, out Dictionary<Resource, DefaultSellerSetting> resourceSettings, out List<Resource> resourcesWithMismatchedUoM)
        {
            costItems = new List<CostItem>();
            resources = new List<Resource>();
            resourceSettings = new Dictionary<Resource, DefaultSellerSetting>();
            resourcesWithMismatchedUoM = new List<Resource>();

            foreach (DefaultSellerSetting sellerSetting in defaultSellerSettings)
            {
                BusinessObject likeItem = sellerSetting.GetLikeItem(job);
                if (likeItem is Resource)
                {
                    Resource resource = (Resource)likeItem;
                    if (resource.IsUtilized && resource.IsQuoteable)
                    {
                        int index = resources.BinarySearch(resource);
                        if (index < 0)
                            resources.Insert(~index, resource);
                        resourceSettings[resource] = sellerSetting;

                        if (IsMismatchedUoM(sellerSetting, resource))
                        {
                            index = resourcesWithMismatchedUoM.BinarySearch(resource);
                            if (index < 0)
                                resourcesWithMismatchedUoM.Insert(~index, resource);
                        }
                    }
                }
                else if (likeItem is QuoteGroupTag)
                {
                    QuoteGroupTag quoteGroup = (QuoteGroupTag)likeItem;
                    // Get all the items that for this quote group.
                    foreach (CostItem costItem in QuoteCostItemFactory.GetFactory().GetQuoteableObjects(job, quoteGroup))
                    {
                        costItems.Add(costItem);
                    }
                    // Resources added through a group are not filtered by utilization or checked
                    // for unit mismatch here. The private CreateQuote still skips any that are not
                    // utilized.
                    foreach (Resource resource in QuoteResourceItemFactory.GetFactory().GetQuoteableObjects(job, quoteGroup))
                    {
                        int index = resources.BinarySearch(resource);
                        if (index < 0)
                            resources.Insert(~index, resource);
                        resourceSettings[resource] = sellerSetting;
                    }
                }
            }
        }

        /// <summary>
        /// Copies quotes from srcJob into destJob. resourceUidsByQuote maps a source quote UID to
        /// pairs of source quote resource item UID and destination resource UID.
        /// costItemUidsByQuote maps a source quote UID to source quote cost item UIDs, each with a
        /// list of destination cost item UIDs, so one source item can fan out to several. Only
        /// destination objects that still exist and are quoteable receive items. The new quotes are
        /// returned in sorted source-UID order.
        /// </summary>
        public ArrayList CopyQuotes(Job srcJob, Job destJob, Dictionary<Guid, Dictionary<Guid, Guid>> resourceUidsByQuote, Dictionary<Guid, Dictionary<Guid, List<Guid>>> costItemUidsByQuote)
        {
            ArrayList newQuotes = new ArrayList();
            List<Guid> quoteUIDs = new List<Guid>();
            // Sort the Quote UIDs
            foreach (Guid quoteUid in resourceUidsByQuote.Keys)
            {
                int index = quoteUIDs.BinarySearch(quoteUid);
                if (index < 0)
                    quoteUIDs.Insert(~index, quoteUid);
            }
            foreach (Guid quoteUid in costItemUidsByQuote.Keys)
            {
                int index = quoteUIDs.BinarySearch(quoteUid);
                if (index < 0)
                    quoteUIDs.Insert(~index, quoteUid);
            }

            QuoteCostItemFactory quoteCostItemFactory = QuoteCostItemFactory.GetFactory();
            QuoteResourceItemFactory quoteResourceItemFactory = QuoteResourceItemFactory.GetFactory();
            ResourceFactory resourceFactory = ResourceFactory.GetFactory();
            CostItemFactory costItemFactory = CostItemFactory.GetFactory();
            QuoteGroupTagFactory quoteGroupTagFactory = QuoteGroupTagFactory.GetFactory();
            QuoteScopeItemFactory quoteScopeItemFactory = QuoteScopeItemFactory.GetFactory();
            // One batch spans every factory touched by the copy: the quotes, both item kinds, the
            // underlying cost items and resources, the quote group tags and the scope items.
            using (new BatchHelper(destJob, this, quoteCostItemFactory, quoteResourceItemFactory, costItemFactory, resourceFactory, quoteGroupTagFactory, quoteScopeItemFactory))
            {
                foreach (Guid quoteUid in quoteUIDs)
                {
                    // UIDs that no longer resolve in the source job are skipped without producing
                    // a quote.
                    Quote srcQuote = GetQuote(srcJob, quoteUid);
                    if (srcQuote != null)
                    {
                        // For those items that still exist in the 'to' job, build the map of old (from) item to the new (copy to) item
                        Dictionary<QuoteResourceItem, Resource> resourceCopyMap = new Dictionary<QuoteResourceItem, Resource>();
                        Dictionary<Guid, Guid> resourceUidMap;
                        if (resourceUidsByQuote.TryGetValue(quoteUid, out resourceUidMap) && resourceUidMap != null)
                        {
                            foreach (KeyValuePair<Guid, Guid> pair in resourceUidMap)
                            {
                                QuoteResourceItem srcItem = quoteResourceItemFactory.GetQuoteResourceItem(srcJob, pair.Key);
                                if (srcItem != null)
                                {
                                    Resource destResource = resourceFactory.GetResource(destJob, pair.Value);
                                    if (destResource != null && destResource.IsQuoteable)
                                    {
                                        resourceCopyMap[srcItem] = destResource;
                                    }
                                }
                            }
                        }
                        List<CostItem> allCostItems = new List<CostItem>();
                        Dictionary<QuoteCostItem, List<CostItem>> costItemCopyMap = new Dictionary<QuoteCostItem, List<CostItem>>();
                        Dictionary<Guid, List<Guid>> costItemUidMap;
                        if (costItemUidsByQuote.TryGetValue(quoteUid, out costItemUidMap) && costItemUidMap != null)
                        {
                            foreach (KeyValuePair<Guid, List<Guid>> pair in costItemUidMap)
                            {
                                QuoteCostItem srcItem = quoteCostItemFactory.GetQuoteCostItem(srcJob, pair.Key);
                                if (srcItem != null)
                                {
                                    List<CostItem> destCostItems = new List<CostItem>();
                                    foreach (Guid destItemUid in pair.Value)
                                    {
                                        CostItem destCostItem = costItemFactory.GetCostItem(destJob, destItemUid);
                                        if (destCostItem != null && destCostItem.IsQuoteable)
                                        {
                                            destCostItems.Add(destCostItem);
                                        }
                                    }
                                    if (destCostItems.Count > 0)
                                    {
                                        // Each destination list is sorted before it is stored, so
                                        // the copied items for one source item are created in a
                                        // stable order.
                                        destCostItems.Sort();
                                        costItemCopyMap[srcItem] = destCostItems;
                                        allCostItems.AddRange(destCostItems);
                                    }
                                }
                            }
                            allCostItems.Sort();
                        }

                        bool canBeDeleted;
                        // Create the target Quote and then the target QuoteItems
                        Quote destQuote = (Quote)srcQuote.CloneTo(destJob, false, out canBeDeleted);
                        // Items, the QuoteSource text and the group timestamps are only set up
                        // when CloneTo reports canBeDeleted. Otherwise the cloned quote is still
                        // recalculated and returned, but without copied items.
                        if (canBeDeleted)
                        {
                            destQuote.QuoteSource = srcJob.Code;
                            ArrayList quoteGroupUidsForCopiedItems = new ArrayList();

                            // QuoteResourceItems
                            List<QuoteResourceItem> copiedQuoteResourceItems = new List<QuoteResourceItem>(resourceCopyMap.Keys);
                            // Source items are sorted so that the destination items are created in
                            // a deterministic order.
                            copiedQuoteResourceItems.Sort();

                            foreach (QuoteResourceItem srcQuoteItem in copiedQuoteResourceItems)
                            {
                                Resource destResource = resourceCopyMap[srcQuoteItem];
                                // IsQuoteable is checked again, as it was when the map was built.
                                if (destResource.IsQuoteable)
                                {
                                    QuoteResourceItem destQuoteItem = quoteResourceItemFactory.CreateQuoteResourceItem(destJob, destResource, destQuote);
                                    // Values are copied after creation, so the source item's
                                    // column values replace the defaults that
                                    // CreateQuoteResourceItem set.
                                    destQuoteItem.CopyColumnValues(srcQuoteItem, true);
                                    if (destQuoteItem.QuoteGroup != null && !quoteGroupUidsForCopiedItems.Contains(destQuoteItem.QuoteGroup))
                                        quoteGroupUidsForCopiedItems.Add(destQuoteItem.QuoteGroup);
                                }
                            }

                            // QuoteCostItems
                            List<QuoteCostItem> copiedQuoteCostItems = new List<QuoteCostItem>(costItemCopyMap.Keys);
                            copiedQuoteCostItems.Sort();

                            foreach (QuoteCostItem srcQuoteItem in copiedQuoteCostItems)
                            {
                                // One source quote cost item can produce several destination quote
                                // cost items, one for each mapped destination cost item, and each
                                // gets the same copied values.
                                foreach (CostItem destCostItem in costItemCopyMap[srcQuoteItem])
                                {
                                    if (destCostItem.IsQuoteable)
                                    {
                                        QuoteCostItem destQuoteItem = quoteCostItemFactory.CreateQuoteCostItem(destJob, destCostItem, destQuote);
                                        destQuoteItem.CopyColumnValues(srcQuoteItem, true);
                                        if (destQuoteItem.QuoteGroup != null && !quoteGroupUidsForCopiedItems.Contains(destQuoteItem.QuoteGroup))
                                            quoteGroupUidsForCopiedItems.Add(destQuoteItem.QuoteGroup);
                                    }
                                }
                            }

                            // Update QuoteGroupTag.QuoteLastChanged for the Quote Groups of the copies.
                            quoteGroupTagFactory.SetQuoteGroupTagsQuoteLastChanged(destJob, quoteGroupUidsForCopiedItems, BusinessObjectRequestProcessor.CurrentRequest.Time);
                        }
                        // Recomputed for every copied quote, including those that got no items,
                        // and then a recalculation is requested.
                        destQuote.IsBothSuperiorAndSubordinates = destQuote.HasBothParentAndChildCostItems();
                        destQuote.RequestRecalculation();
                        newQuotes.Add(destQuote);
                    }
                }
            }

            return newQuotes;
        }

        /// <summary>
        /// A seller default's unit counts as different from the resource's when either side lacks a
        /// unit of measure or a measurement type. It also counts as different when the seller's
        /// measurement type, resolved into the resource's job with GetLikeInstance, is a different
        /// object. For unit-based measurement types (IsUnit), the units themselves must also
        /// resolve to the same object. For example, a seller unit of "ton" whose like instance is
        /// the job's "ton" matches, while a like instance of "kg" does not.
        /// </summary>
        private static bool IsMismatchedUoM(DefaultSellerSetting sellerSetting, Resource resource)
        {
            UnitOfMeasure sellerUom = sellerSetting.UnitOfMeasure;
            UnitOfMeasure resourceUom = resource.UnitOfMeasure;

            // a missing unit of measure or measurement type counts as a mismatch
            return (sellerUom == null
                || resourceUom == null
                || sellerUom.MeasurementType == null
                || resourceUom.MeasurementType == null
                || ((BusinessObject)sellerUom.MeasurementType).GetLikeInstance(resource.JobAttachedTo, null) !=
                    resourceUom.MeasurementType
                || (sellerUom.MeasurementType.IsUnit &&
                    ((BusinessObject)sellerUom).GetLikeInstance(resource.JobAttachedTo, null) != resourceUom));
        }
        /// <summary>
        /// Builds one quote from seller-default data, creating it lazily at the first eligible
        /// item. It returns null when no cost item is quoteable and no resource is both utilized
        /// and quoteable. The description is the group description when there is a group, "[No
        /// Quote Group]" when there is only a group setting, and otherwise the contact descriptor,
        /// or "From Seller Default" without a contact.
        /// </summary>
        private Quote CreateQuote(Job job, List<CostItem> costItems, List<Resource> resources, Contact libraryContact, QuoteGroupTag quoteGroup, Dictionary<Resource, DefaultSellerSetting> resourceSellerSettings, DefaultSellerSetting quoteGroupSellerSetting, List<Resource> resourcesWithMismatchedUoM)
        {
            Quote newQuote = null;

            string quoteDescription;
            if (quoteGroup != null)
                quoteDescription = quoteGroup.Description;
            else if (quoteGroupSellerSetting != null)
                quoteDescription = "[No Quote Group]";
            else
                quoteDescription = (libraryContact == null) ? "From Seller Default" : libraryContact.ContactDescriptor;

            // The finally block runs even if item creation throws. The quote's
            // mIsUsingDefaultSellerSettings flag is therefore never left set on a partly built
            // quote.
            try
            {
                if (costItems != null && costItems.Count > 0)
                {
                    QuoteCostItemFactory quoteCostItemFactory = QuoteCostItemFactory.GetFactory();
                    foreach (CostItem costItem in costItems)
                    {
                        if (costItem.IsQuoteable)
                        {
                            if (newQuote == null)
                            {
                                newQuote = (Quote)CreateDefaultBusinessObject(job);
                                // The flag is raised while items are being populated from seller
                                // defaults, and it is lowered in the finally block.
                                newQuote.mIsUsingDefaultSellerSettings = true;
                                newQuote.Description = quoteDescription;

                                // Maps the library contact to its counterpart in this job. If
                                // there is none, the quote gets Guid.Empty as its contact.
                                Contact contact = GetJobContact(job, libraryContact);
                                newQuote.ContactUID = (contact != null) ? contact.UID : Guid.Empty;
                                // A seller marked DoNotUse still gets a quote, but the quote is
                                // ignored by the user and given the job's "do not use" ignore
                                // reason.
                                if (contact != null && contact.DoNotUse)
                                {
                                    newQuote.IsIgnoredByUser = true;
                                    newQuote.IgnoreReason = QuoteIgnoreReasonFactory.GetFactory().GetDoNotUseQuoteIgnoreReason(job);
                                }
                            }

                            QuoteCostItem quoteItem = quoteCostItemFactory.CreateQuoteCostItem(job, costItem, newQuote);
                            // Cost items only take pricing from a group-level setting;
                            // resource-level settings never apply to them. A plug-value price type
                            // copies the cost item's plug unit cost. A non-zero adjustment percent
                            // is copied as the conditional adjustment.
                            if (quoteGroupSellerSetting != null)
                            {
                                if (quoteGroupSellerSetting.DefaultQuotedPriceType.IsPlugValue)
                                    quoteItem.UnitPrice = (UnitQuantity)costItem.PlugUnitCost.Clone(quoteItem, true);
                                if (quoteGroupSellerSetting.SellerAdjustmentPercent != 0)
                                    quoteItem.CondAdjustPercent = quoteGroupSellerSetting.SellerAdjustmentPercent;
                            }
                        }
                    }
                }
                if (resources != null && resources.Count > 0)
                {
                    QuoteResourceItemFactory quoteResourceItemFactory = QuoteResourceItemFactory.GetFactory();
                    foreach (Resource resource in resources)
                    {
                        if (resource.IsUtilized && resource.IsQuoteable)
                        {
                            if (newQuote == null)
                            {
                                newQuote = (Quote)CreateDefaultBusinessObject(job);
                                newQuote.mIsUsingDefaultSellerSettings = true;
                                newQuote.Description = quoteDescription;

                                Contact contact = GetJobContact(job, libraryContact);
                                newQuote.ContactUID = (contact != null) ? contact.UID : Guid.Empty;
                                if (contact != null && contact.DoNotUse)
                                {
                                    newQuote.IsIgnoredByUser = true;
                                    newQuote.IgnoreReason = QuoteIgnoreReasonFactory.GetFactory().GetDoNotUseQuoteIgnoreReason(job);
                                }
                            }

                            QuoteResourceItem quoteItem = quoteResourceItemFactory.CreateQuoteResourceItem(job, resource, newQuote);
                            DefaultSellerSetting resourceSellerSetting;
                            // A resource-level setting overrides the group-level setting for that
                            // resource. The group setting is only used when the resource has no
                            // entry of its own.
                            if (resourceSellerSettings.TryGetValue(resource, out resourceSellerSetting) && resourceSellerSetting != null)
                            {
                                if (resourceSellerSetting.DefaultQuotedPriceType.IsChargeRate)
                                {
                                    UnitQuantity value = resource.ChargeRate1;
                                    // The sales tax amount is removed for taxed resources. For
                                    // example, a charge rate of 110 with a sales tax amount of 10
                                    // gives a unit price of 100.
                                    if (resource is TaxedResource)
                                        value -= ((TaxedResource)resource).SalesTaxAmount;
                                    quoteItem.UnitPrice = (UnitQuantity)value.Clone(quoteItem, true);

                                }
                                else if (resourceSellerSetting.DefaultQuotedPriceType.IsSellerListPrice)
                                {
                                    // The seller list price is only used when the resource is
                                    // absent from the sorted mismatched-UoM list. For a resource
                                    // whose unit differs, the price is set to zero rather than
                                    // carrying a price in the wrong unit.
                                    if (resourcesWithMismatchedUoM.BinarySearch(resource) < 0)
                                    {
                                        quoteItem.UnitPrice = (UnitQuantity)resourceSellerSetting.SellerListPrice.Clone(quoteItem, true);
                                    }
                                    else
                                    {
                                        quoteItem.UnitPrice = quoteItem.ZeroUnitQuantityObject;
                                    }
                                }

                                if (resourceSellerSetting.SellerAdjustmentPercent != 0)
                                    quoteItem.CondAdjustPercent = resourceSellerSetting.SellerAdjustmentPercent;
                            }
                            else if (quoteGroupSellerSetting != null)
                            {
                                if (quoteGroupSellerSetting.DefaultQuotedPriceType.IsPlugValue)
                                    quoteItem.UnitPrice = (UnitQuantity)resource.PlugUnitCost.Clone(quoteItem, true);
                                if (quoteGroupSellerSetting.SellerAdjustmentPercent != 0)
                                    quoteItem.CondAdjustPercent = quoteGroupSellerSetting.SellerAdjustmentPercent;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (newQuote != null)
                {
                    // Computed once all items exist, because it depends on the quote's cost item
                    // hierarchy.
                    newQuote.IsBothSuperiorAndSubordinates = newQuote.HasBothParentAndChildCostItems();
                    newQuote.mIsUsingDefaultSellerSettings = false;
                }
            }

            return newQuote;
        }
        /// <summary>
        /// Creates one quote per RFQ seller, inside a batch over this factory and both item
        /// factories. Each quote takes its description and RFQ link from the seller's RFQ and its
        /// contact from the seller. It is marked ignored when the seller is flagged DoNotUse. All
        /// of the RFQ's resources and cost items are added, with resources optionally limited to
        /// utilized ones. The parent-and-child warning is shown at most once after all sellers are
        /// processed.
        /// </summary>
        public ArrayList CreateQuotes(Job job, ArrayList sellers, bool nonZeroUtilizationOnly)
        {
            ArrayList newQuotes = new ArrayList();
            if (sellers != null && sellers.Count > 0)
            {
                QuoteResourceItemFactory quoteResourceItemFactory = QuoteResourceItemFactory.GetFactory();
                QuoteCostItemFactory quoteCostItemFactory = QuoteCostItemFactory.GetFactory();
                using (new BatchHelper(job, this, quoteCostItemFactory, quoteResourceItemFactory))
                {
                    bool foundNoErrors = true;

                    foreach (RFQSeller rfqseller in sellers)
                    {
                        RFQ rfq = rfqseller.RFQ;
                        Quote quote = (Quote)CreateDefaultBusinessObject(job);
                        quote.Description = rfq.Description;
                        quote.RFQDescription = rfq.Description;
                        quote.RFQUID = rfq.UID;
                        quote.SetContact(rfqseller);
                        if (quote.SellerDoNotUse)
                        {
                            quote.IsIgnoredByUser = true;
                            quote.IgnoreReason = QuoteIgnoreReasonFactory.GetFactory().GetDoNotUseQuoteIgnoreReason(quote.JobAttachedTo);
                        }

                        // Create the ResourceItem items.
                        foreach (RFQResource rfqResource in rfq.RFQResources)
                        {
                            // An RFQ entry whose quoteable object no longer resolves is skipped.
                            Resource resource = (Resource)rfqResource.QuoteableObject;
                            if (resource != null)
                            {
                                if (!nonZeroUtilizationOnly || resource.IsUtilized)
                                    quoteResourceItemFactory.CreateQuoteResourceItem(job, resource, quote);
                            }
                        }
                        // Create the CostItem items.
                        foreach (RFQCostItem rfqCostItem in rfq.RFQCostItems)
                        {
                            CostItem costItem = (CostItem)rfqCostItem.QuoteableObject;
                            if (costItem != null)
                            {
                                quoteCostItemFactory.CreateQuoteCostItem(job, costItem, quote);
                            }
                        }
                        quote.IsBothSuperiorAndSubordinates = quote.HasBothParentAndChildCostItems();
                        if (quote.IsBothSuperiorAndSubordinates)
                        {
                            foundNoErrors = false;
                        }
                        newQuotes.Add(quote);
                    }

                    if (UIHelper.IsUserInteractionAllowed && !foundNoErrors)
                    {
                        ErrorHandler.Instance.ShowMessage(UIContent.QuoteSuperiorAndSubordinatesWarning);
                    }
                }
            }
            return newQuotes;
        }

        /// <summary>
        /// Finds a quote by its QuoteOrder value through a GetCommand.
        /// </summary>
        public Quote GetQuote(Job job, int order)
        {
            return (Quote)GetBusinessObject(job, new GetCommand(order));
        }

        /// <summary>
        /// Finds a quote by UID; the result is null when no such quote exists.
        /// </summary>
        public Quote GetQuote(Job job, Guid UID)
        {
            return (Quote)GetBusinessObject(job, UID);
        }

        /// <summary>
        /// Finds a quote by its unique descriptor through the base factory lookup.
        /// </summary>
        public Quote GetQuote(Job job, string uniquedescriptor)
        {
            return (Quote)GetBusinessObject(job, uniquedescriptor);
        }

        /// <summary>
        /// Gathers the quote of every resource item and cost item belonging to the tag. A quote is
        /// added once for each of its items in the tag, so the list can contain the same quote more
        /// than once. A null job or tag gives an empty list.
        /// </summary>
        public ArrayList GetQuotesForQuoteGroupTag(Job job, QuoteGroupTag quoteGroupTag)
        {
            ArrayList quotes = new ArrayList();

            if (job != null && quoteGroupTag != null)
            {
                ArrayList resourceItems = QuoteResourceItemFactory.GetFactory().GetQuoteItems(job, quoteGroupTag);
                if (resourceItems != null && resourceItems.Count > 0)
                {
                    foreach (QuoteItem item in resourceItems)
                        quotes.Add(item.Quote);
                }

                ArrayList costItems = QuoteCostItemFactory.GetFactory().GetQuoteItems(job, quoteGroupTag);
                if (costItems != null && costItems.Count > 0)
                {
                    foreach (QuoteItem item in costItems)
                        quotes.Add(item.Quote);
                }
            }

            return quotes;
        }

        /// <summary>
        /// Collects awardable quotes in sorted order, using the same BinarySearch-and-insert
        /// pattern so each appears once.
        /// </summary>
        public ArrayList GetAwardableQuotes(Job job)
        {
            ArrayList quotes = new ArrayList();
            foreach (Quote quote in GetBusinessObjects(job))
            {
                if (quote.IsAwardable)
                {
                    int index = quotes.BinarySearch(quote);
                    if (index < 0)
                        quotes.Insert(~index, quote);
                }
            }

            return quotes;
        }

        /// <summary>
        /// Collects quotes with Ignored set, in sorted order and without duplicates.
        /// </summary>
        public ArrayList GetIgnoredQuotes(Job job)
        {
            ArrayList quotes = new ArrayList();
            foreach (Quote quote in GetBusinessObjects(job))
            {
                if (quote.Ignored)
                {
                    int index = quotes.BinarySearch(quote);
                    if (index < 0)
                        quotes.Insert(~index, quote);
                }
            }

            return quotes;
        }

        /// <summary>
        /// Handles creation started from a typed Description. "Plug" and "Detail" are reserved for
        /// the undeletable quotes and are compared case-insensitively, so "plug" is rejected too. A
        /// reserved word sets aborted and shows a validation error. For any Description the method
        /// returns null without calling the base class. Other columns go to the base
        /// implementation.
        /// </summary>
        protected override List<BusinessObject> PreCreateBusinessObjects(Job job, ArrayList defaultParents, string columnName, ref object proposedValue, out bool aborted)
        {
            aborted = false;
            if (columnName == "Description")
            {
                string desc = proposedValue as string;
                ValidationResult validationResult = new ValidationResult();
                foreach (string reservedWord in new string[] { "Plug", "Detail" })
                {
                    if (String.Compare(desc, reservedWord, true) == 0)
                    {
                        validationResult.AddError(columnName, GetColumnInfo("Description").CleanCaption,
                            string.Format(UIContent.ValidateStringReservedWord, reservedWord));
                    }
                }
                if (validationResult.ContainsErrors)
                {
                    aborted = true;
                    ErrorHandler.Instance.ShowValidationError(validationResult);
                }
                return null;
            }

            return base.PreCreateBusinessObjects(job, defaultParents, columnName, ref proposedValue, out aborted);
        }

        protected override void GetUserResponsesEx(ColumnChangeRequest request) 
        {
            // Only a contact change is considered, and only while the "HDLibrary" job is loaded.
            if (request.mColumnName == "ContactUID" && JobFactory.GetFactory().IsLoaded("HDLibrary"))
            {
                foreach (ColumnChangeInfo info in request.ColumnChangeInfos)
                {
                    Quote quote = request.GetBusinessObject(info) as Quote;
                    if (quote != null && IsOkToAskWhenChangingCurrency(quote))
                    {
                        // The proposed value of a ContactUID change is expected to be a Guid.
                        Contact contact = ContactFactory.GetFactory().GetContact(request.Job, (Guid)info.mProposedValue);

                        // The question is asked only when the new contact's currency differs from
                        // the quote's. The answer is stored under "Convert Currency Dependent
                        // Values" for the change to read later.
                        if (contact != null && quote.CurrencyUID != contact.CurrencyUID)
                        {
                            bool convert = this.IsCurrencyDependentValuesConversionRequired(quote, quote.Currency, contact.Currency, false);
                            request.SetUserResponse("Convert Currency Dependent Values", convert);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks the framework to pass the source rows to GetAllowedInsertAction as an ArrayList.
        /// </summary>
        public override bool UseArrayListInGetAllowedInsertAction
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Decides what a drop or paste may do. If the first row is a Quote or an RFQSeller,
        /// LikeCopy is allowed only when every row belongs to this job. Otherwise, with a Quote as
        /// the destination, each quote item factory is asked in turn, and the first non-None answer
        /// is kept. A null, empty or non-ArrayList source leaves the action at zero.
        /// </summary>
        public override BusinessObjectFactory.InsertActionFlags GetAllowedInsertAction(Job job, object source, object dest)
        {
            BusinessObjectFactory.InsertActionFlags action = 0;
            ArrayList sourceRows = source as ArrayList;
            if (sourceRows != null && sourceRows.Count > 0)
            {
                if (sourceRows[0] is Quote)
                {
                    bool allRowsAreObjects = true;
                    for (int i = 0; (allRowsAreObjects && i < sourceRows.Count); ++i)
                    {
                        // Only the first row's type is tested, so every row is cast on the
                        // assumption that it has the same type.
                        if (((Quote)sourceRows[i]).JobAttachedTo != job)
                        {
                            allRowsAreObjects = false;
                            break;
                        }
                    }
                    if (allRowsAreObjects)
                    {
                        action = BusinessObjectFactory.InsertActionFlags.LikeCopy;
                    }
                }
                else if (sourceRows[0] is RFQSeller)
                {
                    bool allRowsAreObjects = true;
                    for (int i = 0; (allRowsAreObjects && i < sourceRows.Count); ++i)
                    {
                        if (((RFQSeller)sourceRows[i]).JobAttachedTo != job)
                        {
                            allRowsAreObjects = false;
                            break;
                        }
                    }
                    if (allRowsAreObjects)
                    {
                        action = BusinessObjectFactory.InsertActionFlags.LikeCopy;
                    }
                }
                else if (dest is Quote)
                {
                    // The best we can do is ask each QuoteItem factory if they can do it...
                    foreach (QuoteItemFactory factory in Quote.QuoteItemFactories)
                    {
                        // Once a factory has returned an action, later factories are not asked and
                        // cannot replace it.
                        if (action == BusinessObjectFactory.InsertActionFlags.None) // Can't override acquired action here
                        {
                            action = factory.GetAllowedInsertAction(job, source, dest);
                        }
                    }
                }
            }
            return action;
        }

        /// <summary>
        /// Runs before an insert that targets parent objects. The first object decides the route. A
        /// quoteable object goes to its own quote item factory. A QuoteGroupTag is offered to every
        /// quote item factory, and asking stops at the first one that returns false. Other inserts
        /// proceed without checks.
        /// </summary>
        protected override bool PreInsertBusinessObjects(Job job, ArrayList parentObjects, ArrayList objects, BusinessObjectFactory.InsertActionFlags action, Hashtable userResponses)
        {
            bool proceed = true;
            if ((parentObjects != null) && ((action & BusinessObjectFactory.InsertActionFlags.DestIsParent) > 0))
            {
                // We have to search preferentially by quoteable objects because virtual objects will ultimately drive us to a
                // Quote vs. QuoteGroupTag Copy, and we'll get the wrong processing.

                QuoteItemFactory factory = Quote.GetQuoteItemFactory(objects[0] as IQuoteable);
                if (factory != null)
                {
                    proceed = factory.PreInsertObjects(job, parentObjects, objects, action, userResponses);
                }
                else if (objects[0] is QuoteGroupTag)
                {
                    foreach (QuoteItemFactory quoteItemFactory in Quote.QuoteItemFactories)
                    {
                        if (proceed)
                            proceed = quoteItemFactory.PreInsertObjects(job, parentObjects, objects, action, userResponses);
                    }
                }
            }

            return proceed;
        }

        protected override ArrayList InsertBusinessObjects(Job job, ArrayList parentObjects, ArrayList objects, BusinessObjectFactory.InsertActionFlags action, Hashtable userResponses)
        {
            ArrayList insertedObjects = new ArrayList();

            // Constraints on this factory are disabled for the duration of the batch, and the
            // batch is begun explicitly before any object is created.
            using (BatchHelper batchHelper = new BatchHelper(job, true, this))
            {
                batchHelper.DisableConstraints(this);
                batchHelper.BeginBatchOperation();

                if ((action & BusinessObjectFactory.InsertActionFlags.LikeCopy) > 0) // LikeCopy
                {
                    if (objects != null && objects.Count > 0)
                    {
                        if (objects[0] is Quote)
                        {
                            foreach (BusinessObject obj in objects)
                            {
                                bool canBeDeleted;
                                // Each source quote is cloned into the target job. The
                                // canBeDeleted result is not used on this path.
                                insertedObjects.Add(obj.CloneTo(job, false, out canBeDeleted));
                            }
                        }
                        else if (objects[0] is RFQSeller)
                        {
                            // RFQ sellers dropped as a copy become quotes through CreateQuotes,
                            // with no utilization filter applied.
                            insertedObjects.AddRange(CreateQuotes(job, objects, false));
                        }
                    }
                }
                else if ((parentObjects != null) && ((action & BusinessObjectFactory.InsertActionFlags.DestIsParent) > 0)) // Parent Condition
                {
                    // For a parent insert, the first object's quote item factory does all of the
                    // work. If there is no such factory, the result stays empty.
                    QuoteItemFactory factory = Quote.GetQuoteItemFactory(objects[0] as IQuoteable);
                    if (factory != null)
                    {
                        insertedObjects = factory.InsertObjects(job, parentObjects, objects, action, userResponses);
                    }
                }
            }

            return insertedObjects;
        }

        /// <summary>
        /// Passes only the newly created quote items to the GUI action consumer. Any inserted
        /// quotes are filtered out by OfType.
        /// </summary>
        protected override void PostInsertBusinessObjects(IEnumerable<BusinessObject> insertedObjects)
        {
            GUI.QuoteFactoryActionConsumer.HandleQuoteItemsCreated(insertedObjects.OfType<QuoteItem>().ToList<QuoteItem>());
        }

        public override bool HasSecurityFields
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Ensures that the two undeletable quotes exist and returns them as [plug, detail].
        /// Existing ones are searched only among quotes with CanBeDeleted false. A missing one is
        /// created with CanBeDeleted false, the reserved description, and not ignored. Calling this
        /// again returns the same quotes rather than new ones.
        /// </summary>
        public Quote[] CreatePlugAndDetailQuotes(Job job)
        {
            Quote plug = null, detail = null;
            ArrayList businessObjects = GetBusinessObjects(job, "CanBeDeleted", false);
            foreach (Quote quote in businessObjects)
            {
                if (plug != null && detail != null)
                    break;

                if (quote.IsPlug)
                    plug = quote;
                else if (quote.IsDetail)
                    detail = quote;
            }
            if (plug == null)
            {
                plug = (Quote)this.CreateDefaultBusinessObject(job);
                plug.CanBeDeleted = false;
                plug.Description = "Plug";
                plug.IsIgnoredByUser = false;
            }
            if (detail == null)
            {
                detail = (Quote)this.CreateDefaultBusinessObject(job);
                detail.CanBeDeleted = false;
                detail.Description = "Detail";
                detail.IsIgnoredByUser = false;
            }

            return new Quote[] { plug, detail };
        }

        /// <summary>
        /// Sets each ordinary quote's Awarded flag to whether any quoteable object in any item
        /// factory has that quote's UID as its AwardeeUID. Once one factory reports a match, the
        /// remaining factories are not queried. Plug and detail quotes are left unchanged.
        /// </summary>
        public void ReconcileAwardedFlags(Job job)
        {
            using (new BatchHelper(job, this))
            {
                foreach (Quote quote in GetBusinessObjects(job))
                {
                    if (!quote.IsPlug && !quote.IsDetail) // Set, but always false for these
                    {
                        bool isAwarded = false;
                        foreach (QuoteItemFactory factory in Quote.QuoteItemFactories)
                        {
                            if (!isAwarded)
                                isAwarded = factory.QuoteableFactory.GetBusinessObjectsCount(job, "AwardeeUID", quote.UID) > 0;
                        }

                        quote.Awarded = isAwarded;
                    }
                }
            }
        }

        /// <summary>
        /// Restores values saved before a refresh. The type of the first element decides whether
        /// the whole list is quote-level or item-level saved values. Targets that no longer exist
        /// or are deleted are skipped. BeginBatchOperation is called only when a live target is
        /// found. Item-level undo never converts currency-dependent values, whatever the caller
        /// passed.
        /// </summary>
        internal void UndoRefreshQuotes(Job job, ArrayList savedValues, bool convertCurrencyDependentValues)
        {
            if (savedValues != null && savedValues.Count > 0)
            {
                using (BatchHelper helper = new BatchHelper(job, true, Quote.QuoteItemFactories.ToArray()))
                {
                    if (savedValues[0] is Quote.SavedValues)
                    {
                        foreach (Quote.SavedValues savedValue in savedValues)
                        {
                            Quote temp = GetQuote(job, savedValue.QuoteUID);
                            if (temp != null && !temp.IsDeleted)
                            {
                                helper.BeginBatchOperation();
                                temp.UndoRefresh(savedValue, convertCurrencyDependentValues);
                            }
                        }
                    }
                    else if (savedValues[0] is QuoteItem.SavedValues)
                    {
                        foreach (QuoteItem.SavedValues savedValue in savedValues)
                        {
                            // The item's factory is looked up from the table name recorded in the
                            // saved values, so cost and resource items can share one list.
                            QuoteItem temp = ((QuoteItemFactory)BusinessObjectManager.Instance.GetFactory(savedValue.TableName)).GetQuoteItem(job, savedValue.QuoteItemUID);
                            if (temp != null && !temp.IsDeleted)
                            {
                                helper.BeginBatchOperation();
                                temp.UndoRefresh(savedValue, false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks a quote for recalculation. It is added to its job's sorted list, where it appears
        /// once, and nothing is computed yet. RecalculateDirtyQuotes runs once every watched
        /// factory has finished its batch for that job. A null quote is ignored.
        /// </summary>
        protected internal void SetQuoteDirty(Quote quote)
        {
            if (quote != null)
            {
                ArrayList quotes = (ArrayList)mDirtyQuotes[quote.JobAttachedTo];
                if (quotes == null)
                {
                    quotes = new ArrayList();
                    mDirtyQuotes[quote.JobAttachedTo] = quotes;
                }
                int index = quotes.BinarySearch(quote);
                if (index < 0)
                    quotes.Insert(~index, quote);
            }
        }

        /// <summary>
        /// Each pass removes the job's entry before recalculating its quotes. Quotes marked dirty
        /// during Recalculate therefore start a fresh list, and the for-loop condition picks that
        /// list up on the next pass. The loop ends when a pass leaves no entry behind. Deleted
        /// quotes are skipped.
        /// </summary>
        private void RecalculateDirtyQuotes(Job job)
        {
            for (ArrayList quotes = (ArrayList)mDirtyQuotes[job]; quotes != null; quotes = (ArrayList)mDirtyQuotes[job])
            {
                mDirtyQuotes.Remove(job);
                using (new BatchHelper(job, this, EmploymentFactory.GetFactory(), ResourceFactory.GetFactory()))
                {
                    using (new BatchHelper(job, Quote.QuoteItemFactories.ToArray()))
                    {
                        foreach (Quote quote in quotes)
                        {
                            if (!quote.IsDeleted)
                                quote.Recalculate();
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Opening a quote batch also opens batches on the employment and resource factories.
        /// EndBatchOperationEx closes them in the reverse order.
        /// </summary>
        protected override void BeginBatchOperationEx(Job job)
        {
            EmploymentFactory.GetFactory().BeginBatchOperation(job);
            ResourceFactory.GetFactory().BeginBatchOperation(job);
        }

        protected override void EndBatchOperationEx(Job job)
        {
            ResourceFactory.GetFactory().EndBatchOperation(job);
            EmploymentFactory.GetFactory().EndBatchOperation(job);
        }

        /// <summary>
        /// Every listed factory, including this one, raises BatchOperationFinished into the shared
        /// instance. Whichever of them finishes last can then start the recalculation.
        /// </summary>
        private void InitBatchOperationFinishedHandlers()
        {
            mFactoriesHandlingBatchOperationFinished = new BusinessObjectFactory[] 
            {
                CostItemFactory.GetFactory(),
                EmploymentFactory.GetFactory(),
                CostItemPlugFactory.GetFactory(),
                ResourceFactory.GetFactory(),
                ResourceCostFactory.GetFactory(),
                QuoteFactory.GetFactory(),
                QuoteCostItemFactory.GetFactory(),
                QuoteResourceItemFactory.GetFactory(),
            };
            foreach (BusinessObjectFactory factory in mFactoriesHandlingBatchOperationFinished)
            {
                factory.BatchOperationFinished += new BusinessObjectFactory.BatchOperationFinishedHandler(sInstance.HandleBatchOperationFinished);
            }
        }

        /// <summary>
        /// Recalculation waits while any watched factory still has a batch, an extended batch or an
        /// end-of-batch in progress for the job. For example, if the quote factory finishes while
        /// the resource factory is still mid-batch, nothing happens until the resource factory's
        /// own event fires.
        /// </summary>
        private void HandleBatchOperationFinished(Job job, BusinessObjectFactory factory)
        {
            foreach (BusinessObjectFactory f in mFactoriesHandlingBatchOperationFinished)
            {
                if (f.IsBatchOperationInProgress(job) || f.IsBatchOperationExInProgress(job) || f.IsEndBatchOperationInProgress(job))
                    return;
            }

            RecalculateDirtyQuotes(job);
        }

        /// <summary>
        /// Restores the open-record map that HandleModifiedJobStateCreated stored in the job state.
        /// The value is taken as found and may be null.
        /// </summary>
        protected override void HandleJobLoadedEx(Job job, CompleteJobState jobState)
        {
            lock (mOpenRecordsLock)
            {
                mOpenRecordsByJob[job] = (Dictionary<Guid, List<Guid>>)jobState.GetAdditionalData("OpenQuoteRecords");
            }
        }

        /// <summary>
        /// Drops both per-job caches. It also removes the commitment handlers that PostJobLoaded
        /// added, so a closed job keeps no subscriptions, and finally lets the base class finish
        /// closing.
        /// </summary>
        public override void HandleJobClosing(Job job)
        {
            mDirtyQuotes.Remove(job);
            lock (mOpenRecordsLock)
            {
                mOpenRecordsByJob.Remove(job);
            }

            CommitmentFactory.GetFactory().RemoveBusinessObjectsChangedEventHandler(job, HandleCommitmentChanged);
            CommitmentDetailFactory.GetFactory().RemoveBusinessObjectsChangedEventHandler(job, HandleCommitmentDetailsChanged);

            base.HandleJobClosing(job);
        }

        /// <summary>
        /// Inside one batch, refreshes each quote's contact data and recomputes its IsDelta flag.
        /// While the job is upgrading, it also recomputes IsBothSuperiorAndSubordinates. The
        /// commitment handlers are attached after this pass, so the loop itself does not trigger
        /// them.
        /// </summary>
        public override void PostJobLoaded(Job job)
        {
            using (new BatchHelper(job, this))
            {
                // Do we need to recalculate IsBothSuperiorAndSubordinates for the current job (we are just reading from the job as it is)?
                // The upgrade is all or nothing for a job, so if we catch a small part of it (because an opening thread looked at this and the version was old)
                // we should not be concerned about correctness.
                bool isJobUpgrading = BusinessObjectManager.Instance.IsJobUpgrading(job.Code);

                foreach (Quote quote in GetBusinessObjects(job))
                {
                    quote.SetContact(quote.Contact, false, false, isJobUpgrading);

                    if (isJobUpgrading)
                        quote.IsBothSuperiorAndSubordinates = quote.HasBothParentAndChildCostItems();

                    quote.CalculateIsDelta();
                }
            }

            CommitmentDetailFactory.GetFactory().AddBusinessObjectsChangedEventHandler(job, HandleCommitmentDetailsChanged);
            CommitmentFactory.GetFactory().AddBusinessObjectsChangedEventHandler(job, HandleCommitmentChanged);
            base.PostJobLoaded(job);
        }

        /// <summary>
        /// Runs only while the job is upgrading from a version older than the one named. It
        /// snapshots totals of quote-sourced cost items and unit costs of quote-sourced resources,
        /// then requests a recalculation of every quote. It then compares each awarded item's
        /// current value with its snapshot. Changed items are handed to PBSItemFactory, cost items
        /// sorted by HiddenSort and resources by Code, and the scratch lists are cleared.
        /// </summary>
        public override void HandleJobReady(Job job)
        {
            if (BusinessObjectManager.Instance.IsJobUpgrading(job.Code) && UtilityServices.Configuration.BidBuildVersion.IsVersionOlder(job.OriginalVersionNumber, "21.10.0.7"))
            {
                Dictionary<Guid, double> savedCalculatedElevationCost = new Dictionary<Guid, double>();
                Dictionary<Guid, UnitQuantity> savedCalculatedUnitCost = new Dictionary<Guid, UnitQuantity>();
                // Keys are item UIDs, so the later lookups can use a quote item's ItemUID
                // directly.
                savedCalculatedElevationCost = CostItemFactory.GetFactory().GetBusinessObjects(job).OfType<CostItem>().Where(ci => ci.CostSource.IsQuote).ToDictionary(x => x.UID, y => y.TotalCost);
                savedCalculatedUnitCost = ResourceFactory.GetFactory().GetBusinessObjects(job).OfType<Resource>().Where(resource => resource.CostSource.IsQuote).ToDictionary(x => x.UID, y => y.UnitCost);

                using (new BatchHelper(job, this))
                {
                    foreach (Quote quote in GetBusinessObjects(job))
                    {
                        quote.RequestRecalculation();
                    }
                }

                foreach (Quote quote in GetBusinessObjects(job).OfType<Quote>().Where(q => q.HasAwardedItems))
                {
                    foreach (QuoteItem quoteItem in quote.GetAwardedItems(true))
                    {
                        BusinessObject item = quoteItem.QuoteableFactory.GetBusinessObject(job, quoteItem.ItemUID);
                        double savedValue;
                        // A UID found in the cost item snapshot is treated as a cost item.
                        // Otherwise the resource snapshot is checked. For example, a total saved
                        // as 1000 that reads 1050 after recalculation has a non-zero difference,
                        // so the cost item is recorded.
                        if (savedCalculatedElevationCost.TryGetValue(quoteItem.ItemUID, out savedValue))
                        {
                            if (!BusinessObject.IsZero(((CostItem)item).TotalCost - savedValue))
                            {
                                mUpgradedCostItems.Add((CostItem)item);
                            }
                        }
                        else
                        {
                            UnitQuantity upgradedValue;
                            if (savedCalculatedUnitCost.TryGetValue(quoteItem.ItemUID, out upgradedValue) && !BusinessObject.IsZero(((Resource)item).UnitCost - upgradedValue))
                            {
                                mUpgradedResources.Add((Resource)item);
                            }
                        }
                    }
                }

                if (mUpgradedResources.Any() || mUpgradedCostItems.Any())
                {
                    // The lists are only handed over when something changed. PBSItemFactory keeps
                    // its previous values otherwise.
                    PBSItemFactory.GetFactory().mUpgradedCostItems = mUpgradedCostItems.OrderBy(x => x.HiddenSort).ToList();
                    PBSItemFactory.GetFactory().mUpgradedResources = mUpgradedResources.OrderBy(x => x.Code).ToList();
                }

                mUpgradedCostItems.Clear();
                mUpgradedResources.Clear();
            }

            base.HandleJobReady(job);
        }

        /// <summary>
        /// Collects the UIDs of quotes linked to updated, deleted or created commitment details.
        /// LinkedHashSet keeps each UID once and in first-seen order. Each quote then raises a
        /// QuoteStatus update with the same old and new value, which refreshes anything bound to
        /// that status. The scope item UI is refreshed even when no quote was affected.
        /// </summary>
        private void HandleCommitmentDetailsChanged(BusinessObjectsChangedEventArgs e)
        {
            Job job = e.Job;

            // Find associated Quote UIDs for requested CommitmentDetails.
            LinkedHashSet<Guid> quoteUids = new LinkedHashSet<Guid>();
            {
                ArrayList[] argsListArray = new ArrayList[] { e.UpdatedArgsList, e.DeletedArgsList, e.CreatedArgsList };
                foreach (ArrayList argsList in argsListArray)
                {
                    foreach (BusinessObjectEventArgs args in argsList)
                    {
                        CommitmentDetail commitmentDetail = (CommitmentDetail)args.AffectedBusinessObject;
                        if (commitmentDetail != null && commitmentDetail.QuoteItem != null)
                            quoteUids.Add(commitmentDetail.QuoteItem.QuoteUID);
                    }
                }
            }

            // Refresh Quotes' QuoteStatus.
            using (new BatchHelper(job, this))
            {
                foreach (Guid quoteUid in quoteUids)
                {
                    Quote quote = GetQuote(job, quoteUid);
                    quote?.OnBusinessObjectUpdated("QuoteStatus", quote.QuoteStatus, quote.QuoteStatus, true);
                }
            }

            // Refresh 'IsItemCommitted' in Scope Items Factory.
            QuoteGroupScopeItemFactory.GetFactory().RaiseRefreshUI(job);
        }

        /// <summary>
        /// Reacts only to commitments whose CommitmentStatusId changed, and collects the quotes
        /// linked through their details. Unlike the detail handler, it does nothing when no quote
        /// is affected.
        /// </summary>
        private void HandleCommitmentChanged(BusinessObjectsChangedEventArgs e)
        {
            Job job = e.Job;

            // Find associated Quote UIDs.
            LinkedHashSet<Guid> quoteUids = new LinkedHashSet<Guid>();
            foreach (Commitment commitment in e.GetAffectedBusinessObjects(new string[] { "CommitmentStatusId" }, null))
            {
                if (commitment != null)
                {
                    foreach (CommitmentDetail commitmentDetail in commitment.GetDetails().Where(detail => detail.QuoteItem != null).Select(detail => detail))
                    {
                        quoteUids.Add(commitmentDetail.QuoteItem.QuoteUID);
                    }
                }
            }

            if (quoteUids.Any())
            {
                // Refresh Quotes' QuoteStatus.
                using (new BatchHelper(job, this))
                {
                    foreach (Guid quoteUid in quoteUids)
                    {
                        Quote quote = GetQuote(job, quoteUid);
                        quote?.OnBusinessObjectUpdated("QuoteStatus", quote.QuoteStatus, quote.QuoteStatus, true);
                    }
                }

                // Refresh 'IsItemCommitted' in Scope Items Factory.
                QuoteGroupScopeItemFactory.GetFactory().RaiseRefreshUI(job);
            }
        }

        /// <summary>
        /// After the rate for currencyUid changes, re-awards every awarded quote item whose quote
        /// or underlying item uses that currency. Each item is awarded again in its quoteable
        /// object's own currency. The work runs inside a batch over the employment and resource
        /// factories.
        /// </summary>
        public override void PostCurrencyExchangeRateUpdated(Job job, Guid currencyUid)
        {
            //This function &'s at 2 levels because one refresh is for the quote currency not matching the contact currency; the IsDelta flag can change in those cases;
            // the second refresh is for the QuoteItem objects' currencies not matching the underlying item currencies, so in that case, the award can be adjusted

            //If the quote item items have the same currency, and they are awarded, we should re-execute the Award logic
            // (without changing the origin COST of the item)

            System.Collections.ArrayList awarded = GetAwardedQuoteItems(job, QuoteCostItemFactory.GetFactory(), currencyUid);

            awarded.AddRange(GetAwardedQuoteItems(job, QuoteResourceItemFactory.GetFactory(), currencyUid));

            if (awarded.Count > 0)
            {
                using (new BatchHelper(job, EmploymentFactory.GetFactory(), ResourceFactory.GetFactory()))
                {
                    foreach (QuoteItem item in awarded)
                    {
                        IQuoteable quoteable = item.QuoteableObject;

                        // This is way simpler than having two way sets up just to update it twice as we used to.  Other price updates are detected when
                        // the bid items are saved.  The only nasty case here would be if someone retyped the exact number to trigger the update.
                        quoteable.Award(item, quoteable.CurrencyUID);
                    }
                }
            }
        }

        /// <summary>
        /// Overload for a job-wide rate change: recomputes IsDelta on every quote inside one batch.
        /// </summary>
        public override void PostCurrencyExchangeRateUpdated(Job job)
        {
            using (new BatchHelper(job, this))
            {
                foreach (Quote quote in GetBusinessObjects(job))
                {
                    quote.CalculateIsDelta();
                }
            }
        }

        /// <summary>
        /// Starts with every awarded item of the factory and filters it in place. It removes items
        /// with no quote, items on plug or detail quotes, and items where neither the quote's
        /// currency nor the item's currency is currencyUid.
        /// </summary>
        private ArrayList GetAwardedQuoteItems(Job job, QuoteItemFactory factory, Guid currencyUid)
        {
            ArrayList awarded = new ArrayList(factory.GetBusinessObjects(job, "Awarded", true));

            for (int i = 0; i < awarded.Count; ++i)
            {
                QuoteItem item = (QuoteItem)awarded[i];

                Quote quote = item.Quote;

                // Can't do anything offline
                if (quote == null || quote.IsPlug || quote.IsDetail)
                {
                    // RemoveAt(i--) steps the index back so that the next element, which has
                    // shifted down, is not skipped. For example, removing b at i = 1 from [a, b,
                    // c] sets i to 0, and the loop's ++i then lands on c at index 1.
                    awarded.RemoveAt(i--);
                }
                // Want to look at things that changed currency to or from the cost item currency
                else if (quote.CurrencyUID != currencyUid && item.QuoteableObject.CurrencyUID != currencyUid)
                {
                    awarded.RemoveAt(i--);
                }
            }

            return awarded;
        }

        #region Open Record Index

        /// <summary>
        /// Maps a job to a map of quote UID to a sorted list of the client UIDs that have that
        /// quote open. It is shared across threads and guarded by mOpenRecordsLock.
        /// </summary>
        private Dictionary<Job, Dictionary<Guid, List<Guid>>> mOpenRecordsByJob = new Dictionary<Job, Dictionary<Guid, List<Guid>>>();
        private object mOpenRecordsLock = new object();

        /// <summary>
        /// A quote counts as open when its client list exists and holds at least one client.
        /// </summary>
        internal bool IsRecordOpen(Job job, Quote quote)
        {
            lock (mOpenRecordsLock)
            {
                List<Guid> clientList = null;
                Dictionary<Guid, List<Guid>> quotesToClients = GetOpenRecordLists(job, false);
                return (quotesToClients != null
                    && quotesToClients.TryGetValue(quote.UID, out clientList)
                    && clientList != null
                    && clientList.Count > 0);
            }
        }

        /// <summary>
        /// Forgets every client recorded for the quote, without raising any UI update.
        /// </summary>
        internal void RemoveOpenRecords(Job job, Quote quote)
        {
            lock (mOpenRecordsLock)
            {
                Dictionary<Guid, List<Guid>> quotesToClients = GetOpenRecordLists(job, false);
                if (quotesToClients != null)
                {
                    quotesToClients.Remove(quote.UID);
                }
            }
        }

        /// <summary>
        /// Runs only on the business object thread. Under the lock, it removes the client from
        /// every quote's list in every job and collects the quotes whose list became empty. The
        /// IsRecordOpen events are raised only after the lock is released, per job in sorted job
        /// order. Emptied lists stay in the map, which IsRecordOpen treats as closed.
        /// </summary>
        private void RemoveOpenRecordsForDroppedClient(Guid clientUid)
        {
            if (IsBusinessObjectThread)
            {
                Dictionary<Job, List<Guid>> cleanedUp = new Dictionary<Job, List<Guid>>();
                lock (mOpenRecordsLock)
                {
                    foreach (Job job in mOpenRecordsByJob.Keys)
                    {
                        List<Guid> notOpenNow = null;
                        Dictionary<Guid, List<Guid>> quotesToClients = GetOpenRecordLists(job, false);
                        if (quotesToClients != null)
                        {
                            foreach (Guid quoteUid in quotesToClients.Keys)
                            {
                                List<Guid> clientList = quotesToClients[quoteUid];
                                if (clientList != null && clientList.Count > 0)
                                {
                                    int index = clientList.BinarySearch(clientUid);
                                    if (index >= 0)
                                    {
                                        clientList.RemoveAt(index);
                                        if (clientList.Count == 0)
                                        {
                                            if (notOpenNow == null)
                                                notOpenNow = new List<Guid>();
                                            index = notOpenNow.BinarySearch(quoteUid);
                                            if (index < 0)
                                                notOpenNow.Insert(~index, quoteUid);
                                        }
                                    }
                                }
                            }
                        }
                        if (notOpenNow != null && notOpenNow.Count > 0)
                            cleanedUp[job] = notOpenNow;
                    }
                }
                if (cleanedUp.Count > 0)
                {
                    List<Job> keys = new List<Job>(cleanedUp.Keys);
                    keys.Sort();
                    foreach (Job job in keys)
                    {
                        using (new BatchHelper(job, this))
                        {
                            foreach(Guid quoteUid in cleanedUp[job])
                            {
                                Quote quote = GetQuote(job, quoteUid);
                                if (quote != null)
                                    quote.OnBusinessObjectUpdated("IsRecordOpen", true, false, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Must be called off the business object thread; otherwise it throws. Deleted quotes are
        /// dropped from a copy, so the caller's list is left unchanged. The update is then queued
        /// by method name, passing this client's UID and increment set to true.
        /// </summary>
        internal void HandleQuoteRecordOpened(Job job, ArrayList quotes)
        {
            if (IsBusinessObjectThread)
                throw new ApplicationException("This method should never be called from the BO thread.");

            ArrayList quotes2 = new ArrayList(quotes);
            for (int i = 0; i < quotes2.Count; ++i)
            {
                if (((Quote)quotes2[i]).IsDeleted)
                    quotes2.RemoveAt(i--);
            }

            RequestWork(new Job[] { job }, this, "UpdateOpenRecords", true, false, new object[] { job, quotes2, true, ((IServerProxy)ServerProxy).ClientUID });
        }

        /// <summary>
        /// Same as HandleQuoteRecordOpened, but queues the update with increment set to false.
        /// </summary>
        internal void HandleQuoteRecordClosed(Job job, ArrayList quotes)
        {
            if (IsBusinessObjectThread)
                throw new ApplicationException("This method should never be called from the BO thread.");

            ArrayList quotes2 = new ArrayList(quotes);
            for (int i = 0; i < quotes2.Count; ++i)
            {
                if (((Quote)quotes2[i]).IsDeleted)
                    quotes2.RemoveAt(i--);
            }

            RequestWork(new Job[] { job }, this, "UpdateOpenRecords", true, false, new object[] { job, quotes2, false, ((IServerProxy)ServerProxy).ClientUID });
        }

        /// <summary>
        /// Adds or removes one client for each live quote. Only transitions raise events: a first
        /// client makes a quote open, and removing the last client deletes its entry and closes it.
        /// For example, A opens Q ([A], event raised), B opens Q ([A, B], none), A closes ([B],
        /// none), and B closes (entry removed, event raised). Events are raised outside the lock.
        /// </summary>
        private void UpdateOpenRecords(Job job, ArrayList quotes, bool increment, Guid clientUid)
        {
            if (quotes != null && quotes.Count > 0)
            {
                List<Quote> wereOpenNowClosed = new List<Quote>();
                lock (mOpenRecordsLock)
                {
                    // When incrementing, the map is created if it is missing, so the indexer
                    // assignment below always has a dictionary.
                    Dictionary<Guid, List<Guid>> quotesToClients = GetOpenRecordLists(job, increment);
                    foreach (Quote quote in quotes)
                    {
                        if (!quote.IsDeleted)
                        {
                            List<Guid> clientList;
                            if (increment)
                            {
                                if (quotesToClients == null || !quotesToClients.TryGetValue(quote.UID, out clientList) || clientList == null)
                                {
                                    clientList = new List<Guid>();
                                    quotesToClients[quote.UID] = clientList;
                                }
                                int index = clientList.BinarySearch(clientUid);
                                if (index < 0)
                                {
                                    clientList.Insert(~index, clientUid);
                                    if (clientList.Count == 1)
                                        wereOpenNowClosed.Add(quote);
                                }
                            }
                            else
                            {
                                if (quotesToClients != null && quotesToClients.TryGetValue(quote.UID, out clientList) && clientList != null && clientList.Count > 0)
                                {
                                    int index = clientList.BinarySearch(clientUid);
                                    if (index >= 0)
                                    {
                                        clientList.RemoveAt(index);
                                        if (clientList.Count == 0)
                                        {
                                            quotesToClients.Remove(quote.UID);
                                            wereOpenNowClosed.Add(quote);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (wereOpenNowClosed.Count > 0)
                {
                    // Update UI
                    using (new BatchHelper(job, this))
                    {
                        foreach (Quote quote in wereOpenNowClosed)
                        {
                            quote.OnBusinessObjectUpdated("IsRecordOpen", !increment, increment, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the job's quote-to-clients map. When create is true, a missing or null entry is
        /// replaced with a new empty map. Otherwise the result can be null.
        /// </summary>
        private Dictionary<Guid, List<Guid>> GetOpenRecordLists(Job job, bool create)
        {
            Dictionary<Guid, List<Guid>> quotesToClients;
            if ((!mOpenRecordsByJob.TryGetValue(job, out quotesToClients) || quotesToClients == null) && create)
            {
                quotesToClients = new Dictionary<Guid, List<Guid>>();
                mOpenRecordsByJob[job] = quotesToClients;
            }

            return quotesToClients;
        }

        #endregion

        /// <summary>
        /// Queues PopulateAddressFieldsWork by name. The argument array must match that method's
        /// parameter order.
        /// </summary>
        public void PopulateAddressFields(Job job, ArrayList quoteList, Contact c)
        {
            RequestWork(new Job[] { job }, this, "PopulateAddressFieldsWork", false, new object[] { job, quoteList, c} );
        }

        /// <summary>
        /// Applies contact c to every listed quote inside one batch.
        /// </summary>
        private void PopulateAddressFieldsWork(Job job, ArrayList quoteList, Contact c)
        {
            using (new BatchHelper(job, this))
            {
                foreach (Quote quote in quoteList)
                    quote.SetContact(c, true, true, true);
            }
        }

        #region Upgrade

        public override string ToString()
        {
            return "Quote";
        }

        /// <summary>
        /// Rewrites quote rows loaded from older files. Each block applies only when the original
        /// version is older than its threshold, and the blocks run from the oldest threshold to the
        /// newest. A file several versions old therefore passes through each step in turn, and
        /// later steps see the results of earlier ones. The base upgrade runs last.
        /// </summary>
        protected override void UpgradeData(Job job, string originalVersionNumber, bool isInternalRelease, DataTable table)
        {
            if (UtilityServices.Configuration.BidBuildVersion.IsVersionOlder(originalVersionNumber, "2003.2"))
            {
                foreach (DataRow row in table.Rows)
                {
                    // Rows whose RFQDescription is exactly "Future Feature" are blanked.
                    string rfqDescr = DataAccessManager.GetSafeDbString(row["RFQDescription"]);
                    if ("Future Feature".Equals(rfqDescr))
                        row["RFQDescription"] = string.Empty;
                }
            }

            if (UtilityServices.Configuration.BidBuildVersion.IsVersionOlder(originalVersionNumber, "2004.1"))
            {
                System.Data.DataTable quoteCostItemTable = table.DataSet.Tables[QuoteCostItemFactory.GetFactory().TableName];
                System.Data.DataTable quoteResourceItemTable = table.DataSet.Tables[QuoteResourceItemFactory.GetFactory().TableName];
                foreach (DataRow row in table.Rows)
                {
                    bool ignored = DataAccessManager.GetSafeDbBool(row["Ignored"]);
                    // IsIgnoredByUser takes the old Ignored value for every row.
                    row["IsIgnoredByUser"] = ignored;

                    // Some IsIgnored fixes here.
                    // If job was upgraded multiple times, IsIgnoredByUser will be set to false on each upgrade.
                    if (!ignored && DataAccessManager.GetSafeDbBool(row["CanBeDeleted"]))
                    {
                        // When upgrading jobs incrementally, some Quote records will get set to false before reaching this
                        // code. If Quote record no longer has any items and CanBeDeleted=True, old version would have set IsIgnored=True flag,
                        // so continue setting that flag. 
                        Guid quoteUid = (Guid)row["UID"];
                        // A quote with no rows in either item table is found by filtering both
                        // item tables on its QuoteUID.
                        if (quoteCostItemTable.Select("QuoteUID=" + DataAccessManager.PrepForSql(quoteUid)).Length == 0 &&
                            quoteResourceItemTable.Select("QuoteUID=" + DataAccessManager.PrepForSql(quoteUid)).Length == 0)
                        {
                            row["Ignored"] = true;
                        }
                    }
                }
            }

            // Before 10.3, bonds stored in the US and bond rate in the quote's currency.
            // For those upgrading to or past 10.3, and who aren't in the US, adjust the bond.
            if (UtilityServices.Configuration.BidBuildVersion.IsVersionOlder(originalVersionNumber, "10.3"))
            {
                DataTable currencyTable = table.DataSet.Tables[CurrencyFactory.GetFactory().TableName];
                Dictionary<Guid, double> conversionRateByCurrencyUid = new Dictionary<Guid, double>();
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                    {
                        double cost = DataAccessManager.GetSafeDbDouble(row["BondCostPer1000"]);
                        // Bonds that are effectively zero are not converted, which avoids currency
                        // lookups for most rows.
                        if (Math.Abs(cost) >= 0.00000001) // arbitrary epsilon for doubles close to zero.
                        {
                            Guid currencyUid = DataAccessManager.GetSafeDbGuid(row[CurrencyColumnName]);
                            if (!Guid.Empty.Equals(currencyUid)) // no need to convert if currency is US dollars
                            {
                                double conversionRate;
                                // Optimize by grabbing the conversion rate only once...as we will potentially
                                // do this for a LOT of quotes in the same job
                                if (!conversionRateByCurrencyUid.TryGetValue(currencyUid, out conversionRate))
                                {
                                    // Rows whose currency has no row in the currency table are
                                    // left unchanged; continue skips to the next quote.
                                    DataRow currencyRow = currencyTable.Rows.Find(currencyUid);
                                    if (currencyRow == null)
                                        continue;
                                    conversionRate = DataAccessManager.GetSafeDbDouble(currencyRow["ConversionRate"]);
                                    conversionRateByCurrencyUid.Add(currencyUid, conversionRate);
                                }

                                // For example, a BondCostPer1000 of 5.0 with a conversion rate of
                                // 1.3 becomes 6.5. Each currency's rate is read only once and
                                // cached in the dictionary.
                                row["BondCostPer1000"] = cost * conversionRate;
                            }
                        }
                    }
                }
            }

            if (UtilityServices.Configuration.BidBuildVersion.IsVersionOlder(originalVersionNumber, "15.0.0.4"))
            {
                bool needJobConditions = table.Columns.Contains("JobConditions");
                foreach (DataRow row in table.Rows)
                {
                    // When the JobConditions column is absent, only QuoteConditions is checked. A
                    // zero in the checked columns switches both conditions flags on.
                    if (DataAccessManager.GetSafeDbDouble(row["QuoteConditions"]) == 0 && (!needJobConditions || DataAccessManager.GetSafeDbDouble(row["JobConditions"]) == 0))
                    {
                        row["QuoteConditionsIncludedInUnawarded"] = true;
                        row["QuoteConditionsWeighted"] = true;
                    }
                }
            }

            if (UtilityServices.Configuration.BidBuildVersion.IsVersionOlder(originalVersionNumber, "19.2.0.0"))
            {
                if (table.Columns.Contains("Package"))
                    foreach (DataRow row in table.Rows)
                    {
                        Guid quoteUid = DataAccessManager.GetSafeDbGuid(row["UID"]);
                        DataRow[] quoteResourceItems = table.DataSet.Tables[QuoteResourceItemFactory.GetFactory().TableName].Select("QuoteUID=" + DataAccessManager.PrepForSql(quoteUid));
                        DataRow[] quoteCostItems = table.DataSet.Tables[QuoteCostItemFactory.GetFactory().TableName].Select("QuoteUID=" + DataAccessManager.PrepForSql(quoteUid));
                        // A packaged quote becomes one package row with code "P1" whose amount is
                        // the old PackagePrice. All of the quote's resource and cost items are
                        // linked to that package through PackageUID.
                        if (DataAccessManager.GetSafeDbBool(row["Package"]))
                        {
                            double packagePrice = DataAccessManager.GetSafeDbDouble(row["PackagePrice"]);
                            DataTable quotePackageTable = table.DataSet.Tables[QuoteItemPackageFactory.GetFactory().TableName];
                            Guid packageUid = Guid.NewGuid();
                            DataRow newRow = quotePackageTable.NewRow();
                            newRow["UID"] = packageUid;
                            newRow["QuoteUID"] = quoteUid;
                            newRow["Code"] = "P1";
                            newRow["Amount"] = packagePrice;
                            quotePackageTable.Rows.Add(newRow);

                            foreach (DataRow resourceItem in quoteResourceItems)
                                resourceItem["PackageUID"] = packageUid;
                            foreach (DataRow costItem in quoteCostItems)
                                costItem["PackageUID"] = packageUid;
                        }
                        // For every row, whether packaged or not, the quote's Awarded flag is
                        // recomputed as true when any of its items is awarded.
                        row["Awarded"] = quoteResourceItems.Concat(quoteCostItems).Any(r => (bool)r["Awarded"]);
                    }

                {
                    /*
                     * PackageTaxes to QuoteTaxes
                     * ApplyPackageTax to ApplyQuoteTax
                     * JobConditions to QuoteConditions
                     * JobConditionsIncludedInUnawarded to QuoteConditionsIncludedInUnawarded
                     * JobConditionsWeighted to QuoteConditionsWeighted
                     */
                    foreach (string[] renamePair in new string[][] {
                        new string[]{"PackageTaxes","QuoteTaxes"},
                        new string[]{"ApplyPackageTax","ApplyQuoteTax"},
                        new string[]{"JobConditions","QuoteConditions"},
                        new string[]{"JobConditionsIncludedInUnawarded","QuoteConditionsIncludedInUnawarded"},
                        new string[]{"JobConditionsWeighted","QuoteConditionsWeighted"}
                    })
                    {
                        // Each old column's value is copied into its new name for every row. Pairs
                        // whose old column is absent from the table are skipped.
                        foreach (DataRow row in table.Rows)
                        {
                            if (table.Columns.Contains(renamePair[0]))
                                row[renamePair[1]] = row[renamePair[0]];
                        }
                    }

                    // Runs after the rename copy, so ApplyQuoteTax already holds the
                    // ApplyPackageTax value, and it is then cleared wherever AddPackageTax was
                    // false.
                    if (table.Columns.Contains("AddPackageTax"))
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            if (!DataAccessManager.GetSafeDbBool(row["AddPackageTax"]))
                                row["ApplyQuoteTax"] = false;
                        }
                    }

                    // ApplyBond is cleared wherever the old BondIncluded flag was false.
                    if (table.Columns.Contains("BondIncluded"))
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            if (!DataAccessManager.GetSafeDbBool(row["BondIncluded"]))
                                row["ApplyBond"] = false;
                        }
                    }
                }
            }

            base.UpgradeData(job, originalVersionNumber, isInternalRelease, table);
        }

        // Searches by Seller column name and optionally by ContactName to find a matching record in the library contacts table.
        // Kinda kludgy because we don't save or export out any info about the contact used for a Quote.
        protected override Guid GetLibraryContactUID(DataRow row, DataTable libraryContactsTable)
        {
            // Returns Guid.Empty when the seller name is empty or no library row with that company
            // name has a full name equal to ContactName. The first matching row wins.
            Guid contactUid = Guid.Empty;
            string sellerName = DataAccessManager.GetSafeDbString(row["Seller"]);
            string contactName = DataAccessManager.GetSafeDbString(row["ContactName"]);
            if (sellerName != null && sellerName.Length > 0)
            {
                // We know the company name exists, so just search the library for a match.
                // There should never be more than one match in the library, as Add/Rename does not allow adding duplicates to the library.
                foreach (DataRow contactRow in libraryContactsTable.Select(string.Format("CompanyName = {0}", DataAccessManager.PrepForSql(sellerName))))
                {
                    string first = DataAccessManager.GetSafeDbString(contactRow["FirstName"]);
                    string last = DataAccessManager.GetSafeDbString(contactRow["LastName"]);
                    // If contactName exists, try to match companyName and the library contact name.
                    if (object.Equals(contactName, Contact.GetFullName(first, last, false)))
                    {
                        contactUid = DataAccessManager.GetSafeDbGuid(contactRow["UID"]);
                        break;
                    }
                }
            }
            return contactUid;
        }
        #endregion

        #region HandleRemoveQuotes

        /// <summary>
        /// Queues RemoveQuotesWork by name on the business object request queue for this job.
        /// </summary>
        public void HandleRemoveQuotes(Job job)
        {
            BusinessObjectRequestManager.RequestWork(new Job[] { job }, this, "RemoveQuotesWork", (string)null, new object[] { job});
        }


        /// <summary>
        /// Removes every quote in a loaded job inside one batch. Before the delete, each awarded
        /// quote's cost items and resources are sent in an AwardItemsWork request on the Detail
        /// quote. Because the work runs only when the job is loaded, an unloaded job is left
        /// untouched.
        /// </summary>
        private void RemoveQuotesWork(Job job)
        {
            ArrayList costItemsAndResourcesToUnaward = new ArrayList();
            bool reAwardQuoteDetail = false;
            string reAwardColumnName = null;
            bool reAwardQuoteItemIsForCostItem = false;

            //Delete Quotes
            if (!job.IsLoaded)
                return;

            using (new BatchHelper(job, this))
            {
                ArrayList businessObjects = GetBusinessObjects(job);
                if (businessObjects.Count > 0)
                {
                    // Move the awarded items to the Detail quote before all quotes are deleted
                    if (businessObjects.OfType<Quote>().Where(q => q.Awarded).Count() > 0)   // If any quote was awarded
                    {
                        // First() requires a Detail quote to exist whenever any quote is awarded.
                        Quote detailQuote = businessObjects.OfType<Quote>().Where(q => q.IsDetail).First();
                        foreach (Quote quote in businessObjects)
                        {
                            if (quote.Awarded)
                            {
                                costItemsAndResourcesToUnaward = new ArrayList(quote.GetQuoteableObjects(QuoteCostItemFactory.GetFactory()));
                                costItemsAndResourcesToUnaward.AddRange(quote.GetQuoteableObjects(QuoteResourceItemFactory.GetFactory()));
                                // reAwardColumnName is null, so the argument slot holds
                                // typeof(string) instead, through the null-coalescing operator.
                                RequestWork(new Job[] { job }, detailQuote, "AwardItemsWork", true, false, (string)null, new object[] { costItemsAndResourcesToUnaward, reAwardQuoteDetail, (object)reAwardColumnName ?? typeof(string), reAwardQuoteItemIsForCostItem });
                            }
                        }
                    }
                    DeleteBusinessObjects(job, businessObjects, false, true);
                }
            }
        }

        /// <summary>
        /// Opens a batch over every quote item factory and its quoteable factory for the duration
        /// of a delete. The helper is returned as the args object and must reach
        /// PostDeleteBusinessObjects, which disposes it.
        /// </summary>
        protected override object PreDeleteBusinessObjects(Job job, ArrayList businessObjects)
        {
            List<BusinessObjectFactory> touchedFactories = new List<BusinessObjectFactory>();
            foreach (QuoteItemFactory factory in Quote.QuoteItemFactories)
            {
                touchedFactories.Add(factory);
                touchedFactories.Add(factory.QuoteableFactory);
            }
            return new BatchHelper(job, touchedFactories.ToArray());
        }

        /// <summary>
        /// Ends the batch opened in PreDeleteBusinessObjects by disposing the helper passed through
        /// args.
        /// </summary>
        protected override void PostDeleteBusinessObjects(Job job, object args)
        {
            ((BatchHelper)args).Dispose();
        }

        #endregion

        #region HandleRemoveCostDetails

        /// <summary>
        /// Subscribed in the constructor. It only queues RemoveCostDetailsWork for the job.
        /// </summary>
        private void HandleRemoveCostDetails(Job job)
        {
            BusinessObjectRequestManager.RequestWork(new Job[] { job }, this, "RemoveCostDetailsWork", (string)null, new object[] { job});
        }

        /// <summary>
        /// In a loaded job, collects the cost items behind every awarded QuoteCostItem of every
        /// awarded quote. It then awards them all to the first quote whose Description is "Detail".
        /// This is a direct call, not a queued request. It returns early when no quote is awarded.
        /// </summary>
        private void RemoveCostDetailsWork(Job job)
        {
            if (!job.IsLoaded)
                return;

            using (new BatchHelper(job, this))
            {
                // Find the awarded quotes and their awarded QuoteCostItems.
                ArrayList awardedQuotes = GetBusinessObjects(job, "Awarded", true);
                if (awardedQuotes.Count == 0)
                    return;

                List<IQuoteable> awardedQuoteables = new List<IQuoteable>();
                foreach (Quote awardedQuote in awardedQuotes)
                {
                    foreach (QuoteCostItem quoteCostItem in awardedQuote.QuoteCostItems)
                    {
                        if (quoteCostItem.Awarded)
                            awardedQuoteables.Add(quoteCostItem.CostItem);
                    }
                }

                // Award the requested CostItems to the Detail quote.
                ArrayList defaultDetailQuote = GetBusinessObjects(job, "Description", "Detail");
                ((Quote)defaultDetailQuote[0]).AwardItemsWork(new ArrayList(awardedQuoteables), false, null, false);
            }
        }
        #endregion

        #region IRefreshableFactory

        /// <summary>
        /// Finds the first quote whose currency differs from its contact's currency. A quote with
        /// no contact is compared against the job's default currency. The result is true only when
        /// such a quote exists and IsCurrencyDependentValuesConversionRequired returns false for
        /// that quote and pair of currencies. Only the first mismatched quote is tested.
        /// </summary>
        public bool IsCurrencyDependentValuesConversionRequiredOnRefresh(ArrayList quotes)
        {
            Quote mismatchedQuote = null;
            Currency quoteCurrency = null;
            Currency sellerCurrency = null;
            foreach (Quote quote in quotes)
            {
                Currency currency = (Currency)quote.Currency;
                Currency contactCurrency = (quote.Contact != null) ? (Currency)quote.Contact.Currency : CurrencyFactory.GetFactory().GetDefaultCurrency(quote.JobAttachedTo);
                if (currency != contactCurrency)
                {
                    mismatchedQuote = quote;
                    quoteCurrency = currency;
                    sellerCurrency = contactCurrency;
                    break;
                }
            }
            return mismatchedQuote != null
                && quoteCurrency != sellerCurrency
                && !IsCurrencyDependentValuesConversionRequired(mismatchedQuote, quoteCurrency, sellerCurrency, false);
        }

        /// <summary>
        /// Refreshes the given quotes only on the business object thread, inside one batch over the
        /// quote item factories. Each quote's Refresh adds its output to results. A false return
        /// from Refresh marks a warning, which is shown once after the batch if user interaction is
        /// allowed.
        /// </summary>
        public ArrayList RefreshBusinessObjects(Job job, ArrayList businessObjects, bool refreshQuantities, bool refreshSellerInfo, bool refreshSellerCurrency, bool refreshItems, bool refreshUtilizedItems, bool refreshUnitPrices, bool refreshAdjustments, bool convertCurrencyDependentValues)
        {
            ArrayList results = new ArrayList();
            string warning = null;
            if (IsBusinessObjectThread && businessObjects.Count > 0)
            {
                using (new BatchHelper(job, Quote.QuoteItemFactories.ToArray()))
                {
                    foreach (Quote quote in businessObjects)
                    {
                        if (!quote.Refresh(refreshQuantities, refreshSellerInfo, refreshSellerCurrency, refreshItems, refreshUtilizedItems, refreshUnitPrices, refreshAdjustments, convertCurrencyDependentValues, results))
                            warning = UIContent.QuoteSuperiorAndSubordinatesWarning;
                    }
                }
            }

            if (warning != null && UIHelper.IsUserInteractionAllowed)
            {
                ErrorHandler.Instance.ShowMessage(UIContent.QuoteSuperiorAndSubordinatesWarning);
            }
            return results;
        }

        /// <summary>
        /// Captures one Quote.SavedValues per quote, in input order. UndoRefreshQuotes accepts such
        /// a list to restore the values.
        /// </summary>
        public ArrayList GetCurrentValuesBeforeRefresh(Job job, ArrayList businessObjects)
        {
            ArrayList savedValues = new ArrayList();
            foreach (Quote quote in businessObjects)
            {
                savedValues.Add(new Quote.SavedValues(quote));
            }
            return savedValues;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Creation command carrying the job and quote order that NewBusinessObject passes to the
        /// Quote constructor.
        /// </summary>
        protected class CreateCommand : BusinessObjectFactory.CreateBusinessObjectCommand
        {
            private Job mJob;
            private int mOrder;

            public CreateCommand(Job job, int order)
            {
                mJob = job;
                mOrder = order;
            }

            protected Job GetJob()
            {
                return mJob;
            }

            protected int GetOrder()
            {
                return mOrder;
            }

            public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
            {
                return new Quote(mJob, (QuoteFactory)factory, mOrder);
            }

            /// <summary>
            /// Reports true, so this command always produces a new quote.
            /// </summary>
            public override bool IsAlwaysCreateNew
            {
                get
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Lookup command that matches quotes by the QuoteOrder column value.
        /// </summary>
        protected class GetCommand : BusinessObjectFactory.GetBusinessObjectCommand
        {
            public GetCommand(int order)
            {
                mColumnValues["QuoteOrder"] = order;
            }
        }

        #endregion
    }
}
