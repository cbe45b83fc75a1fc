/*
 * Resource-specific quote item factory: it wires the shared quote item machinery to resources,
 * their costs and the resource RFQ factory, and creates, finds and casts QuoteResourceItem rows. A
 * single instance is built statically and must be given its prototype item and name through
 * Initialize before use. Insert checks admit quoteable resources and quote group tags. PreInsert
 * asks once per drop whether only utilized resources should be added and records the choice in the
 * shared response table. Lazily built tables tell the base class which resource and cost
 * properties matter, which properties stay linked to the resource, and how older tag column names
 * map to current ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;

using TalvoNix.JobServices;
using TalvoNix.PayItemServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices
{
    public class QuoteResourceItemFactory : QuoteItemFactory
    {
        /// <summary>
        /// Built once when the type is first touched; Initialize must still be called to give it
        /// its prototype item and name.
        /// </summary>
        private static readonly QuoteResourceItemFactory mInstance = new QuoteResourceItemFactory();

        public static void Initialize()
        {
            mInstance.Init(new QuoteResourceItem(), "QuoteResourceItems");
        }

        /// <summary>
        /// Part of singleton pattern.
        /// </summary>
        private QuoteResourceItemFactory()
        { }

        /// <summary>
        /// Singleton pattern.
        /// </summary>
        public static QuoteResourceItemFactory GetFactory()
        {
            return mInstance;
        }

        #region QuoteableFactories

        /// <summary>
        /// The factory of quotable items that can be added to the quote grid.
        /// </summary>
        protected internal override BusinessObjectFactory QuoteableFactory
        {
            get { return ResourceServices.ResourceFactory.GetFactory(); }
        }

        /// <summary>
        /// maps this QuoteItemFactory to the appropriate RFQItemFactory
        /// </summary>
        protected internal override RFQItemFactory RFQItemFactory
        {
            get { return RFQResourceFactory.GetFactory(); }
        }

        #endregion

        protected override bool IsSupportedQuoteItem(object obj)
        {
            return (obj is QuoteResourceItem);
        }

        protected override bool IsInsertableObject(object obj)
        {
            // A resource is admitted only when its IsQuoteable flag is set; a quote group tag is
            // admitted so a whole group can be dropped at once.
            return (obj is Resource && ((Resource)obj).IsQuoteable) || obj is TalvoNix.JobServices.QuoteGroupTag;
        }



        /// <summary>
        /// When an item is dragged into an empty Quote Group, ask the user if they would like to use this
        /// Quote Group as a guide for which Proposal Items to automatically add.
        /// </summary>
        protected override void PreInsert(QuoteGroupTag tag, Hashtable userResponses)
        {
            // Nothing is asked or recorded unless there is both a target tag and a table to record
            // the answer in.
            if (tag != null && userResponses != null)
            {
                bool[] bareTemplateResponse = UserPreferences.GetUserResponse(QuoteUseQuoteGroupUtilizedOnlyResponseCode);

                bool doFilterByUtilization = false;

                // A missing, empty or false saved response means no remembered answer, so the
                // prompt is shown; a saved true skips it and goes to the else branch.
                if (bareTemplateResponse == null || bareTemplateResponse.Length == 0 || !bareTemplateResponse[0])  // if the user responsed that we shouldn't use just the utilized resource, then don't ask a question
                {
                    // Present the user with the utilization filter choice
                    using (HDYesNoForm confirmForm = new HDYesNoForm(ConfirmationOptions.AskIfRemember,
                                                         ConfirmationCode.Yes,
                                                         UIContent.QuoteItemFactoryPromptAddUtilizedResources,
                                                         UIContent.Attention))
                    {
                        confirmForm.ShowDialog();
                        // Only Yes turns on utilization filtering; No or closing the dialog
                        // leaves it off.
                        doFilterByUtilization = confirmForm.ConfirmationResult.mCode == ConfirmationCode.Yes;
                        // Only the filtering choice is remembered. A remembered No is not saved,
                        // so the prompt will appear again next time.
                        if (doFilterByUtilization && confirmForm.ConfirmationResult.mRemember)
                        {
                            UserPreferences.SaveUserResponse(QuoteUseQuoteGroupUtilizedOnlyResponseCode, true);
                        }
                    }
                }
                else
                {
                    // The key's presence carries the answer; the stored value is only a
                    // placeholder object.
                    userResponses[QuoteUseQuoteGroupUtilizedOnlyResponseCode] = new object();
                }

                // Reached only after the dialog ran and Yes was chosen, and marks the table the
                // same way as a saved answer does.
                if (doFilterByUtilization)
                {
                    userResponses[QuoteUseQuoteGroupUtilizedOnlyResponseCode] = new object();
                }
            }
        }

        protected internal override QuoteItem NewQuoteItem(Job job, IQuoteable quoteable, Quote quote)
        {
            // The cast assumes the quoteable is a Resource, which IsInsertableObject and
            // GetQuoteableObject arrange; any other IQuoteable throws InvalidCastException.
            return new QuoteResourceItem(job, (Resource)quoteable, quote, this);
        }

        /// <summary>
        /// Builds an item from stored column values rather than from a resource, for rows being
        /// loaded.
        /// </summary>
        public override QuoteItem CreateQuoteItem(Job job, object[] columnValues)
        {
            return new QuoteResourceItem(job, columnValues, this);
        }

        public QuoteResourceItem CreateQuoteResourceItem(Job job, Resource resource, Quote quote)
        {
            // Delegates to the base creation path and narrows the result, so the base path must
            // end in NewQuoteItem above for the cast to hold.
            return (QuoteResourceItem)CreateQuoteItem(job, resource, quote);
        }

        public QuoteResourceItem GetQuoteResourceItem(Job job, Resource resource, Quote quote)
        {
            return (QuoteResourceItem)base.GetQuoteItem(job, resource, quote);
        }

        public QuoteResourceItem GetQuoteResourceItem(Job job, Guid uid)
        {
            return (QuoteResourceItem)base.GetQuoteItem(job, uid);
        }

        public QuoteResourceItem[] GetQuoteResourceItems(Job job)
        {
            // ToArray(typeof(QuoteResourceItem)) builds a typed array from the base list, so every
            // element must be a QuoteResourceItem.
            return (QuoteResourceItem[])base.GetQuoteItems(job).ToArray(typeof(QuoteResourceItem));
        }

        public QuoteResourceItem[] GetQuoteResourceItems(Job job, Guid quoteUid)
        {
            return (QuoteResourceItem[])base.GetQuoteItems(job, quoteUid).ToArray(typeof(QuoteResourceItem));
        }

        #region IQuoteItemFactory Members

        protected override IQuoteable GetQuoteableObject(BusinessObject businessObject)
        {
            IQuoteable quoteable = base.GetQuoteableObject(businessObject);
            // A change made to a resource cost is traced back to its owning resource, so cost
            // edits reach the quote item of that resource.
            if (quoteable == null && businessObject is ResourceServices.ResourceCost)
            {
                quoteable = ((ResourceServices.ResourceCost)businessObject).Resource;
            }
            return quoteable;
        }

        protected override OrderedDictionary VeryImportantFactories
        {
            get
            {
                // Built on first access and then reused; with a single factory instance it is
                // effectively built once.
                if (mVeryImportantFactories == null)
                {
                    mVeryImportantFactories = new OrderedDictionary();
                    // The resource entry lists the properties that matter when a resource changes:
                    // unit cost, utilization, suspension, lock, awardee, unit of measure, cost
                    // source and quote group.
                    mVeryImportantFactories.Add(TalvoNix.ResourceServices.ResourceFactory.GetFactory(),
                        new FactoryInfo(TalvoNix.ResourceServices.ResourceFactory.GetFactory(), false, false, true,
                                        new string[] { "UnitCost", "UtilizationCount", "IsSuspended", "IsLocked", "AwardeeUID", "UnitOfMeasureUID", "CostSourceUID", "QuoteGroupUID" }));

                    // The cost entry lists no properties and instead passes a predicate that picks
                    // which resources count.
                    mVeryImportantFactories.Add(ResourceCostFactory.GetFactory(),
                        new FactoryInfo(ResourceCostFactory.GetFactory(),
                            false,
                            false,
                            true,
                            null,
                            delegate(IQuoteable quoteable)
                            {
                                // Only resources that already have quotes count; a null quoteable
                                // gives false rather than throwing.
                                return quoteable?.HasQuotes ?? false;
                            }));
                }
                return mVeryImportantFactories;

            }
        }
        private OrderedDictionary mVeryImportantFactories = null;

        protected override string[] LinkedProperties
        {
            get
            {
                if (mLinkedProperties == null)
                {
                    // Code, description, both units of measure, the ten tag slots and the quote
                    // group are linked to the resource.
                    mLinkedProperties = new string[] {"Code",
                                                      "Description",
                                                      "UnitOfMeasureUID",
                                                      "AlternateUnitOfMeasureUID",
                                                      "Tag1UID", "Tag2UID", "Tag3UID", "Tag4UID", "Tag5UID", "Tag6UID", "Tag7UID", "Tag8UID", "Tag9UID", "Tag10UID",
                                                      "QuoteGroupUID"};
                }
                return mLinkedProperties;
            }
        }
        private string[] mLinkedProperties = null;

        protected override Hashtable UpgradedColumnNames
        {
            // A new table is built on each read, mapping each old UserTagNUID column name to its
            // TagNUID name, 1 through 10.
            get { return new Hashtable { { "UserTag1UID", "Tag1UID" },
                                         { "UserTag2UID", "Tag2UID" },
                                         { "UserTag3UID", "Tag3UID" },
                                         { "UserTag4UID", "Tag4UID" },
                                         { "UserTag5UID", "Tag5UID" },
                                         { "UserTag6UID", "Tag6UID" },
                                         { "UserTag7UID", "Tag7UID" },
                                         { "UserTag8UID", "Tag8UID" },
                                         { "UserTag9UID", "Tag9UID" },
                                         { "UserTag10UID", "Tag10UID" }};}
        }

        protected override void PostInit()
        {
            // The base setup runs first so column information exists before the Code column is
            // adjusted; if Code is not registered, GetColumnInfo gives null and nothing changes.
            base.PostInit();

            ColumnInfo info = GetColumnInfo("Code");
            if (info != null)
            {
                info.HumanReadableIndex = -1;  // ensure that the code is the first column in the grid.
            }

        }

        #endregion


        #region Object Overrides

        public override string ToString()
        {
            return "Resource on Quote";
        }
        #endregion //Object Overrides
    }


}
