/*
 * Manages quote scope items for each job through a single shared factory, which must be
 * initialized once before use and then creates, loads and fetches the items. When a job loads, the
 * factory subscribes to change events of its own items and of group scope items. On job closing it
 * unsubscribes from both. Both handlers collect the affected quotes and request their
 * recalculation inside one batch. SyncScopeItems matches a quote's existing items to the group
 * scope items of the groups its quote items use, creates missing items, refreshes condition
 * values, derives the paired amount or percent, and deletes items whose source is gone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices
{
    public class QuoteScopeItemFactory : BusinessObjectFactory
    {
        /// <summary>
        /// Created by the static initializer but unusable until Initialize binds it to a template
        /// object and table name.
        /// </summary>
        static readonly QuoteScopeItemFactory mInstance = new QuoteScopeItemFactory();

        /// <summary>
        /// This must be called before doing anything in this class.
        /// </summary>
        public static void Initialize()
        {
            // Passes a template QuoteScopeItem and the "QuoteScopeItems" name to the base factory.
            mInstance.Init(new QuoteScopeItem(), "QuoteScopeItems");
        }

        /// <summary>
        /// Private so the instance returned by GetFactory is the only one.
        /// </summary>
        private QuoteScopeItemFactory()
        {
        }

        /// <summary>
        /// Returns the singleton instance of this class.
        /// </summary>
        /// <returns></returns>
        public static QuoteScopeItemFactory GetFactory()
        {
            return mInstance;
        }

        public override bool IsDataCopiedToNewJobs { get { return true; } }

        /// <summary>
        /// Convenience method for creating a brand new business object of this type.
        /// </summary>
        /// <param name="job"></param>
        /// <returns></returns>
        protected override BusinessObject CreateDefaultBusinessObject(Job job)
        {
            // CreateCommand builds a QuoteScopeItem bound to this job; the cast checks that the
            // base factory returned that type.
            return (QuoteScopeItem)CreateBusinessObject(job, new CreateCommand(job), new GetCommand());
        }

        public QuoteScopeItem GetQuoteScopeItem(Job job, Guid UID)
        {
            return (QuoteScopeItem)GetBusinessObject(job, UID);
        }

        /// <summary>
        /// Convenience method for creating a new business object for an existing database row
        /// </summary>
        /// <param name="job"></param>
        /// <param name="columnValues"></param>
        /// <returns></returns>
        protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
        {
            // Wraps the column values of a row already loaded for the job.
            return new QuoteScopeItem(job, columnValues, this);
        }

        public override void PostJobLoaded(Job job)
        {
            // Registers both handlers; HandleJobClosing must remove the same two or they stay
            // attached to the job.
            AddBusinessObjectsChangedEventHandler(job, HandleQuoteScopeItemsChanged);
            QuoteGroupScopeItemFactory.GetFactory().AddBusinessObjectsChangedEventHandler(job, HandleQuoteGroupScopeItemsChanged);
            base.PostJobLoaded(job);
        }

        public override void HandleJobClosing(Job job)
        {
            // Mirrors the two registrations made in PostJobLoaded.
            RemoveBusinessObjectsChangedEventHandler(job, HandleQuoteScopeItemsChanged);
            QuoteGroupScopeItemFactory.GetFactory().RemoveBusinessObjectsChangedEventHandler(job, HandleQuoteGroupScopeItemsChanged);
            base.HandleJobClosing(job);
        }

        private void HandleQuoteScopeItemsChanged(BusinessObjectsChangedEventArgs args)
        {
            // If QuoteScopeItems changed, recalculate the quotes of the items
            List<Quote> quotes = GetAllModifiedObjects(args).Cast<QuoteScopeItem>().Select(i => i.Quote).Distinct().ToList();
            // The quote of every created, updated or deleted item, with duplicates removed, so
            // each quote is asked to recalculate once.
            UpdateQuotesCommon(args.Job, quotes);
        }

        private void HandleQuoteGroupScopeItemsChanged(BusinessObjectsChangedEventArgs args)
        {
            Job job = args.Job;
            // Ensure each QGSI has 1 QSI
            List<Guid> quoteGroupUIDs = GetAllModifiedObjects(args).Cast<QuoteGroupScopeItem>().Select(s => s.QuoteGroupUID).Distinct().ToList();
            // Group scope items carry no quote reference, so quotes are reached through cost and
            // resource items whose QuoteGroupUID matches a changed group; two cost items of one
            // quote in the same group yield that quote once after Distinct.
            List<Quote> quotes = quoteGroupUIDs.SelectMany(g => QuoteCostItemFactory.GetFactory().GetBusinessObjects(job, "QuoteGroupUID", g).Cast<QuoteItem>())
                .Concat(quoteGroupUIDs.SelectMany(g => QuoteResourceItemFactory.GetFactory().GetBusinessObjects(job, "QuoteGroupUID", g).Cast<QuoteItem>())).Select(i => i.Quote).Distinct().ToList();
            UpdateQuotesCommon(args.Job, quotes);
        }

        private List<BusinessObject> GetAllModifiedObjects(BusinessObjectsChangedEventArgs args)
        {
            // Joins the created, updated and deleted lists; Distinct drops an object that appears
            // in more than one of them.
            return args.CreatedArgsList.Cast<BusinessObjectCreatedEventArgs>().Select(e => e.CreatedObject)
                .Concat(args.UpdatedArgsList.Cast<BusinessObjectUpdatedEventArgs>().Select(e => e.UpdatedObject))
                .Concat(args.DeletedArgsList.Cast<BusinessObjectDeletedEventArgs>().Select(e => e.DeletedObject))
                .Distinct().ToList();
        }

        private void UpdateQuotesCommon(Job job, List<Quote> quotes)
        {
            // An empty list opens no batch at all.
            if (quotes.Count > 0)
            {
                // Groups the recalculation requests in a QuoteFactory batch that ends when the
                // helper is disposed.
                using (new BatchHelper(job, QuoteFactory.GetFactory()))
                {
                    foreach (Quote quote in quotes)
                        quote.RequestRecalculation();
                }
            }
        }

        /// <summary>
        /// Performs the logic for updating existing QuoteScopeItems for a Quote, WRT
        /// the QuoteGroupScopeItems for QuoteGroups applied to the Quote's QuoteItems.
        /// </summary>
        /// <param name="quote">The Quote to sync</param>
        public void SyncScopeItems(Quote quote)
        {
            Job job = quote.JobAttachedTo;
            // Every create, update and delete below happens inside one batch of this factory.
            using (new BatchHelper(job, this))
            {
                // Keyed by source UID, which assumes at most one item per group scope item in a
                // quote; ToDictionary throws on a duplicate key.
                Dictionary<Guid, QuoteScopeItem> scopeItemsDict = GetScopeItemsForQuote(quote).Cast<QuoteScopeItem>().ToDictionary(x => x.QuoteGroupScopeItemUID);
                // Perform the sync
                List<QuoteGroupScopeItem> quoteGroupScopeItems = quote.QuoteItems.Select(i => i.QuoteGroup).Where(g => g != null).Distinct()
                    .ToList().SelectMany(qg => qg.GetScopeItems()).ToList();
                // The special conditions base is computed lazily, at most once per sync, and only
                // when a nonzero condition needs it.
                double? specialConditionsBase = null;
                foreach (QuoteGroupScopeItem source in quoteGroupScopeItems)
                {
                    bool isNew;
                    QuoteScopeItem target;
                    // Matched entries are removed so that whatever is left after the loop has no
                    // source.
                    if (scopeItemsDict.TryGetValue(source.UID, out target))
                    {
                        isNew = false;
                        scopeItemsDict.Remove(target.QuoteGroupScopeItemUID);
                    }
                    else
                    {
                        // The quote link, source link and inclusion flag are set only at creation;
                        // later syncs do not refresh IsInclusion.
                        isNew = true;
                        target = (QuoteScopeItem)CreateDefaultBusinessObject(job);
                        target.QuoteUID = quote.UID;
                        target.QuoteGroupScopeItemUID = source.UID;
                        target.IsInclusion = source.IsInclusion;
                    }
                    // The group link is refreshed on every sync, new or existing.
                    target.QuoteGroupUID = source.QuoteGroupUID;
                    // Because && binds tighter than ||, an existing item keeps its values when it
                    // is a delta or the quote has commitments.
                    if (isNew || !target.IsDelta && !quote.HasCommitments)
                    {
                        // Only the value the source uses is copied; the other one is derived
                        // below.
                        if (source.IsPercent)
                            target.ConditionPercent = source.ConditionPercent;
                        else
                            target.ConditionAmount = source.ConditionAmount;
                    }
                    // Chooses by the target's IsPercent, not the source's.
                    if(target.IsPercent)
                    {
                        // A zero percent gives a zero amount without computing the base.
                        if (target.ConditionPercent == 0)
                            target.SetColumnValueDirect("ConditionAmount", 0.0);
                        else
                        {
                            if (specialConditionsBase == null)
                                specialConditionsBase = quote.GetSpecialConditionsExtendedPrice(false, out QuoteItem[] excludedItems);
                            // With a base of 20000 and 5 percent, the amount becomes 1000.
                            target.SetColumnValueDirect("ConditionAmount", specialConditionsBase * target.ConditionPercent / 100.0);
                        }
                    }
                    else
                    {
                        if (target.ConditionAmount == 0)
                            target.SetColumnValueDirect("ConditionPercent", 0.0);
                        else
                        {
                            if (specialConditionsBase == null)
                                specialConditionsBase = quote.GetSpecialConditionsExtendedPrice(false, out QuoteItem[] excludedItems);
                            // An amount of 500 on a base of 20000 gives 2.5 percent; a zero base
                            // gives 0 rather than dividing by zero.
                            target.SetColumnValueDirect("ConditionPercent", specialConditionsBase == 0 ? 0.0 :  100.0 * target.ConditionAmount / specialConditionsBase);
                        }
                    }
                    // Runs after both condition values are final for this item.
                    target.CalculateIsDelta();
                }
                // Deletes the leftover items that no group scope item backs any more, in key
                // order.
                foreach (KeyValuePair<Guid, QuoteScopeItem> x in scopeItemsDict.OrderBy(x => x.Key))
                    x.Value.Delete();
                // Raised inside the batch, after all changes to this quote's items.
                QuoteGroupScopeItemFactory.GetFactory().RaiseRefreshUI(job);
            }
        }

        public ArrayList GetScopeItemsForQuote(Quote quote)
        {
            // All items in the quote's job whose QuoteUID equals the quote's UID.
            return GetBusinessObjects(quote.JobAttachedTo, "QuoteUID", quote.UID);
        }

        protected override void VerifyIsActionVisible(SecurityServices.Action action, bool isDetail, InterfaceFlags chosenInterface, ref bool isVisible)
        {
            // Hides cut, paste, new and delete, so users cannot add or remove items by hand
            // through these actions.
            if (action.Identifier == "EditCut" || action.Identifier == "EditPaste" || action.Identifier == "EditNew" || action.Identifier == "EditDelete")
                isVisible = false;
        }

        public override bool HasSecurityFields { get { return true; } }

        protected class GetCommand : GetBusinessObjectCommand
        {
            public GetCommand()
            {
            }
        }

        /// <summary>
        /// Create the new business object
        /// </summary>
        protected class CreateCommand : CreateBusinessObjectCommand
        {
            /// <summary>
            /// Captured so NewBusinessObject can bind each new item to this job.
            /// </summary>
            Job mJob;

            public CreateCommand(Job job)
            {
                mJob = job;
            }

            public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
            {
                // The cast throws if the command is used with a factory of any other type.
                return new QuoteScopeItem(mJob, (QuoteScopeItemFactory)factory);
            }
        }
    }
}
