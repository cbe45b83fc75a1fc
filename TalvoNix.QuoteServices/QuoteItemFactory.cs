using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;
using TalvoNix.SecurityServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices;
using TalvoNix.UtilityServices.Configuration;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.QuoteServices
{
	public abstract class QuoteItemFactory : BusinessObjectFactory, IRefreshableFactory, IQuoteableFactory
	{
		#region Message Responses
		/// <summary>
		/// Message response code.  When responding to a message allowing the user to
		/// create quote items only from the utilized quote group tags,
		/// pass UserDecision.Yes for this response code in the response dictionary.
		/// </summary>
		protected const string QuoteUseQuoteGroupUtilizedOnlyResponseCode = "QuoteUseQuoteGroupUtilizedOnly";
		#endregion

		protected const string ColNameQuoteUID = "QuoteUID";
		protected const string ColNameItemUID = "ItemUID";
		protected const string ColNamePackageUID = "PackageUID";
		protected const string ColNameQuoteGroupUID = "QuoteGroupUID";

		private BusinessObjectFactory.BusinessObjectsChangedEventHandler mBusinessObjectsChangedHandler;

		#region Base Class Implementations
		protected override void PostInit()
		{
			base.PostInit();

			// The UnitPrice field is enabled or disabled depending on the Free field.
			this.AddEnablingDependency("Free", "UnitPrice");

			// These lookups index the quote items of each job by ItemUID and by QuoteUID. The
			// lookup methods below read from them instead of scanning every item.
			this.AddFastLookup(this.GetColumnInfo(ColNameItemUID));
			this.FastItemUIDInstancesByJob = (Hashtable)this.mFastInstances[ColNameItemUID];

			this.AddFastLookup(this.GetColumnInfo(ColNameQuoteUID));
			this.FastQuoteUIDInstancesByJob = (Hashtable)this.mFastInstances[ColNameQuoteUID];
		}

		/// <summary>
		/// This method is used to get a list of objects that are quoteable
		/// by this quote item.
		/// </summary>
		/// <param name="job">
		/// The job that contains the data.
		/// </param>
		/// <param name="quoteGroup">
		/// The quote group to get the quoteables from or null
		/// to get all of them.
		/// </param>
		/// <returns>
		/// Returns a list of all quoteable objects in the specified quote
		/// group or, if quoteGroup is null, in the whole job.
		/// </returns>
		public ArrayList GetQuoteableObjects(Job job, QuoteGroupTag quoteGroup)
		{
			return this.GetQuoteableObjects(job, (quoteGroup != null) ? quoteGroup.UID : Guid.Empty);
		}

		/// <summary>
		/// This method is used to get a list of objects that are quoteable
		/// by this quote item.
		/// </summary>
		/// <param name="job">
		/// The job that contains the data.
		/// </param>
		/// <param name="quoteGroupUid">
		/// The quote group to get the quoteables from or Guid.Empty
		/// to get all of them.
		/// </param>
		/// <returns>
		/// Returns a list of all quoteable objects in the specified quote
		/// group or, if quoteGroup is null, in the whole job.
		/// </returns>
		public ArrayList GetQuoteableObjects(Job job, Guid quoteGroupUid)
		{
			// Each read of QuoteableFilter returns a fresh clone, so it is safe to change this
			// copy.
			Filter filter = this.QuoteableFilter;
			// An empty GUID adds no condition, so the quoteables of the whole job are returned.
			// The filter is a clone, so adding a condition does
			// not change the shared QuoteableFilter.
			if (quoteGroupUid != Guid.Empty)
			{
				filter.AddCondition(ColNameQuoteGroupUID, Condition.OperatorType.Like, quoteGroupUid).IsLiteral = true;
			}
			return this.QuoteableFactory.GetBusinessObjects(job, filter);
		}

		public override void PostJobLoaded(Job job)
		{
			base.PostJobLoaded(job);

			// The batch also opens a batch on the quote factory, so the loaded unit cost of every
			// item is worked out without a recalculation after each one.
			using (new BatchHelper(job, this))
			{
				QuoteFactory quoteFactory = QuoteFactory.GetFactory();

				foreach (Quote quote in quoteFactory.GetBusinessObjects(job))
				{
					double quoteableQuantitySellerTaxRate;
					double quoteableQuantityBondCostPer1000;
					double quoteableQuantityQuoteConditions;
					// The three quoteable quantity rates are computed once per quote and shared by
					// all of its items.
					quote.GetQuoteableQuantityRates(out quoteableQuantitySellerTaxRate, out quoteableQuantityBondCostPer1000, out quoteableQuantityQuoteConditions);

					bool quoteHasAwards = quote.HasAwardedItems;

					foreach (QuoteItem qi in quote.QuoteItems)
					{
						qi.CalculateLoadedUnitCost(quoteableQuantitySellerTaxRate, quoteableQuantityBondCostPer1000, quoteableQuantityQuoteConditions, quoteHasAwards);
					}
				}
			}

			// The same delegate instance is reused so that HandleJobClosing and the resync code
			// remove exactly the handler that was added.
			if (this.mBusinessObjectsChangedHandler == null)
			{
				this.mBusinessObjectsChangedHandler = new BusinessObjectFactory.BusinessObjectsChangedEventHandler(this.HandleBusinessObjectsChanged);
			}

			// One handler is attached to every watched factory for this job. HandleJobClosing
			// removes them again.
			foreach (BusinessObjectFactory factory in this.VeryImportantFactories.Keys)
			{
				factory.AddBusinessObjectsChangedEventHandler(job, this.mBusinessObjectsChangedHandler);
			}
		}

		/// <summary>
		/// Called when a job is closing so the factory can clean up its resources.
		/// </summary>
		/// <param name="job">
		/// The job that is closing.
		/// </param>
		public override void HandleJobClosing(Job job)
		{
			// The handlers are removed before the base class clean-up, while the job is still
			// usable.
			if (this.mBusinessObjectsChangedHandler != null)
			{
				foreach (BusinessObjectFactory factory in this.VeryImportantFactories.Keys)
				{
					factory.RemoveBusinessObjectsChangedEventHandler(job, this.mBusinessObjectsChangedHandler);
				}
			}

			base.HandleJobClosing(job);
		}

		protected override void BeginBatchOperationEx(Job job)
		{
			QuoteFactory.GetFactory().BeginBatchOperation(job);
		}

		protected override void EndBatchOperationEx(Job job)
		{
			QuoteFactory.GetFactory().EndBatchOperation(job);
		}
		
		private void HandleBusinessObjectsChanged(BusinessObjectsChangedEventArgs e)
		{
			Job job = e.Job;

			// With no quote items in this job there is nothing to resync, so the event is ignored.
			if (this.GetBusinessObjectsCount(job) > 0)
			{
				ArrayList sortedBosToSync = new ArrayList();
				ArrayList sortedBosToRelink = new ArrayList();
				// VeryImportantFactories maps each watched factory to its FactoryInfo. An event
				// from a factory that has no entry does nothing.
				FactoryInfo factoryInfo = (FactoryInfo)this.VeryImportantFactories[e.Factory];

				// first we need to see whether we have anything to do

				//  on creates and deletes bail if the collection is empty
				//  on updates always check so we can handle the quoteable object

				if (factoryInfo != null)
				{
					if (factoryInfo.HandleWhenCreated &&
						e.CreatedArgsList.Count > 0)
					{
						foreach (BusinessObjectCreatedEventArgs bocea in e.CreatedArgsList)
						{
							IQuoteable quoteable = this.GetQuoteableObject(bocea.CreatedObject);

							if (factoryInfo.IsHandlingRequired(quoteable))
							{
								// The sync list is kept sorted by UID so BinarySearch both finds
								// duplicates and gives the insert point. ~insertPos turns a miss
								// into that point, for example -3 becomes index 2. A quoteable
								// that is created, deleted and updated in one event is queued only
								// once.
								int insertPos = sortedBosToSync.BinarySearch(quoteable, BusinessObjectFieldComparer.UidComparer);

								if (insertPos < 0)
								{
									sortedBosToSync.Insert(~insertPos, quoteable);
								}
							}							
						}						
					}

					if (factoryInfo.HandleWhenDeleted &&
						e.DeletedArgsList.Count > 0)
					{
						foreach (BusinessObjectDeletedEventArgs bodea in e.DeletedArgsList)
						{
							IQuoteable quoteable = this.GetQuoteableObject(bodea.DeletedObject);

							if (factoryInfo.IsHandlingRequired(quoteable))
							{
								int insertPos = sortedBosToSync.BinarySearch(quoteable, BusinessObjectFieldComparer.UidComparer);

								if (insertPos < 0)
								{
									sortedBosToSync.Insert(~insertPos, quoteable);
								}
							}							
						}						
					}

					if (factoryInfo.HandleWhenUpdated &&
						e.UpdatedArgsList.Count > 0)
					{
						// Display and tag fields are copied onto quote items only when the change
						// came from the quoteable factory itself. Changes from other watched
						// factories can only trigger a sync.
						bool handleQuoteableTagChanges = (e.Factory == this.QuoteableFactory);

						foreach (BusinessObjectUpdatedEventArgs boea in e.UpdatedArgsList)
						{
							IQuoteable quoteable = this.GetQuoteableObject(boea.UpdatedObject);

							if (quoteable != null && quoteable.IsQuoteable)
							{
								if (handleQuoteableTagChanges)
								{
									bool redoLink = false;

									// The loop stops at the first changed linked property, because
									// one change is enough to relink.
									for (int i = 0; !redoLink && i < LinkedProperties.Length; i++)
									{
										if (boea.IsChanged(this.LinkedProperties[i]))
										{
											redoLink = true;
										}
									}

									if (redoLink)
									{
										int insertPos = sortedBosToRelink.BinarySearch(quoteable, BusinessObjectFieldComparer.UidComparer);

										if (insertPos < 0)
										{
											sortedBosToRelink.Insert(~insertPos, quoteable);
										}
									}
								}

								if(factoryInfo.IsHandlingRequired(quoteable))
								{
									bool handleIt = false;

									// With a column list, a change to the suspended-in-quotes flag
									// on an allocated cost item is enough on its own. Otherwise
									// only changes to the listed columns count. With no column
									// list, any update of a qualifying quoteable is handled.
									if (factoryInfo.ColumnNames != null)
									{
										CostItem quoteableCI = quoteable as CostItem;
										handleIt = (quoteableCI != null && quoteableCI.IsAllocated && boea.Contains(BusinessObject.PropNameIsSuspendedInQuotes));
									}
									else
									{
										handleIt = true;
									}

									// When ColumnNames is null, handleIt is already true here, so
									// the condition stops before ColumnNames.Length is read.
									for (int i = 0; !handleIt && i < factoryInfo.ColumnNames.Length; i++)
									{
										if (boea.IsChanged(factoryInfo.ColumnNames[i]))
										{
											handleIt = true;
										}
									}

									if (handleIt)
									{
										int insertPos = sortedBosToSync.BinarySearch(quoteable, BusinessObjectFieldComparer.UidComparer);

										if (insertPos < 0)
										{
											sortedBosToSync.Insert(~insertPos, quoteable);
										}

										// Derived classes can add more quoteables to the sorted
										// list at this point. They must keep it sorted by UID,
										// because later searches rely on that order.
										this.AddQuoteableObjectsToRecalculate(job, boea, sortedBosToSync);
									}
								}
							}
						}
					}

					// OK, we have some quote items we need to do something with, we
					// should be ready to batch together everything we do
					ArrayList quotesToRecalc = new ArrayList();

					if (sortedBosToRelink.Count > 0 || sortedBosToSync.Count > 0)
					{
						// we have to be careful here, we don't want reentrant calls
						// burning CPU and network time causing a stack overflow and
						// giving access to invalid data, so we disable events while
						// we are resynchrnonizing our quote items
						foreach (BusinessObjectFactory factory in this.VeryImportantFactories.Keys)
						{
							factory.RemoveBusinessObjectsChangedEventHandler(job, this.mBusinessObjectsChangedHandler);
						}

						// Every write below goes into one batch, which also opens a batch on the
						// quote factory through BeginBatchOperationEx. Quote totals are therefore
						// not recomputed after each property is set.
						using (new BatchHelper(job, this))
						{
							// pull out any tag objects we're going to relink from the sortedBosToSync so we don't double handle them
							foreach (IQuoteable tag in sortedBosToRelink)
							{
								bool sortedBosToSyncContainsTag = false;
								int insertPos = sortedBosToSync.BinarySearch(tag, BusinessObjectFieldComparer.UidComparer);

								if (insertPos >= 0)
								{
									sortedBosToSync.RemoveAt(insertPos);
									sortedBosToSyncContainsTag = true;
								}

								ArrayList quoteItems = this.GetQuoteItems(job, tag);

								foreach (QuoteItem qi in quoteItems)
								{
									qi.Code = tag.Code;
									qi.Description = tag.Description;
									qi.UnitOfMeasureUID = tag.UnitOfMeasureUID;
									qi.AlternateUnitOfMeasureUID = tag.AlternateUnitOfMeasureUID;
									qi.UserTag1UID = tag.UserTag1UID;
									qi.UserTag2UID = tag.UserTag2UID;
									qi.UserTag3UID = tag.UserTag3UID;
									qi.UserTag4UID = tag.UserTag4UID;
									qi.UserTag5UID = tag.UserTag5UID;
									qi.UserTag6UID = tag.UserTag6UID;
									qi.UserTag7UID = tag.UserTag7UID;
									qi.UserTag8UID = tag.UserTag8UID;
									qi.UserTag9UID = tag.UserTag9UID;
									qi.UserTag10UID = tag.UserTag10UID;
									qi.UserTag11UID = tag.UserTag11UID;
									qi.UserTag12UID = tag.UserTag12UID;
									qi.UserTag13UID = tag.UserTag13UID;
									qi.UserTag14UID = tag.UserTag14UID;
									qi.UserTag15UID = tag.UserTag15UID;
									qi.UserTag16UID = tag.UserTag16UID;
									qi.UserTag17UID = tag.UserTag17UID;
									qi.UserTag18UID = tag.UserTag18UID;
									qi.UserTag19UID = tag.UserTag19UID;
									qi.UserTag20UID = tag.UserTag20UID;
									qi.UserTag21UID = tag.UserTag21UID;
									qi.UserTag22UID = tag.UserTag22UID;
									qi.UserTag23UID = tag.UserTag23UID;
									qi.UserTag24UID = tag.UserTag24UID;
									qi.UserTag25UID = tag.UserTag25UID;

									qi.UserDefined1 = tag.UserDefined1;
									qi.UserDefined2 = tag.UserDefined2;
									qi.UserDefined3 = tag.UserDefined3;
									qi.UserDefined4 = tag.UserDefined4;
									qi.UserDefined5 = tag.UserDefined5;
									qi.UserDefined6 = tag.UserDefined6;
									qi.UserDefined7 = tag.UserDefined7;
									qi.UserDefined8 = tag.UserDefined8;
									qi.UserDefined9 = tag.UserDefined9;
									qi.UserDefined10 = tag.UserDefined10;
									qi.UserDefined11 = tag.UserDefined11;
									qi.UserDefined12 = tag.UserDefined12;
									qi.UserDefined13 = tag.UserDefined13;
									qi.UserDefined14 = tag.UserDefined14;
									qi.UserDefined15 = tag.UserDefined15;

									qi.QuoteGroupUID = tag.QuoteGroupUID;

									if (sortedBosToSyncContainsTag)
									{
										// This uses BinarySearch with the default comparer, so
										// QuoteItem has to be comparable for the sorted
										// no-duplicate insert to work. The same applies to Quote
										// in the loop below.
										int quoteItemInsertPos = quotesToRecalc.BinarySearch(qi);

										if (quoteItemInsertPos < 0)
										{
											quotesToRecalc.Insert(~quoteItemInsertPos, qi);
										}
									}
								}
							}

							// move on to the real sync
							foreach (IQuoteable quoteable in sortedBosToSync)
							{
								// get all the quote items tied to this quoteable and resync them

								ArrayList quoteItems = this.GetQuoteItems(job, quoteable);

								foreach (QuoteItem qi in quoteItems)
								{
									int quoteItemInsertPos = quotesToRecalc.BinarySearch(qi);

									if (quoteItemInsertPos < 0)
									{
										quotesToRecalc.Insert(~quoteItemInsertPos, qi);
									}
								}
							}

							// now deal with all collected recalcs
							if (quotesToRecalc.Count > 0)
							{
								ArrayList quotes = new ArrayList();

								foreach (QuoteItem qi in quotesToRecalc)
								{
									Quote quote = qi.Quote;

									// Each quote is collected once so that RequestRecalculation
									// runs one time per quote, even when several of its items
									// changed.
									int quoteInsertPos = quotes.BinarySearch(quote);

									if (quoteInsertPos < 0)
									{
										quotes.Insert(~quoteInsertPos, quote);
									}

									// need to update quote item if recalc
									qi.CalculateIsDelta();
								}

								// tell all the quotes they need to recalculate their totals
								foreach (Quote quote in quotes)
								{
									quote.RequestRecalculation();
								}
							}
						}

						foreach (BusinessObjectFactory factory in this.VeryImportantFactories.Keys)
						{
							factory.AddBusinessObjectsChangedEventHandler(job, this.mBusinessObjectsChangedHandler);
						}
					}
				}
			}
		}

		/// <summary>
		/// Called just before syncing quote items in <paramref name="args" />.Job to the data in
		/// <paramref name="args" />.UpdatedObject to give a derived class a chance to add more
		/// objects that need syncing to <paramref name="quoteableObjectsToRecalculate" /> based
		/// on the content of <paramref name="args" />.
		/// </summary>
		/// <param name="job">
		/// The job containing the objects to sync.
		/// </param>
		/// <param name="args">
		/// The <see cref="BusinessObjectUpdatedEventArgs" /> containing the quoteable
		/// object that was updated.
		/// </param>
		/// <param name="quoteableObjectsToRecalculate">
		/// An sorted list by <see cref="BusinessObject.UID" /> of the objects for
		/// which the factory's quote item's need to be updated.
		/// </param>
		/// <remarks>
		/// This method is called by <see cref="QuoteItemFactory.HandleBusinessObjectsChanged(BusinessObjectsChangedEventArgs)" />
		/// just before it actually does its work to sync the quote items it is aware
		/// of to any updated objects.
		/// </remarks>
		protected virtual void AddQuoteableObjectsToRecalculate(Job job, BusinessObjectUpdatedEventArgs args, ArrayList quoteableObjectsToRecalculate)
		{
			// default does nothing, derived classes can add their own implementations
		}
		#endregion
		
		protected internal abstract BusinessObjectFactory QuoteableFactory { get; }
		protected abstract bool IsSupportedQuoteItem(object obj);
		protected abstract bool IsInsertableObject(object obj);

		protected override BusinessObjectFactoryActionConsumer CreateActionConsumer()
		{
			return new QuoteItemFactoryActionConsumer(this);
		}

		protected override void VerifyIsActionVisible(Action action, bool isDetail, InterfaceFlags chosenInterface, ref bool isVisible)
		{
			if (action.Identifier == "EditNew")
			{
				isVisible = false;
			}
		}

		public QuoteItem CreateQuoteItem(Job job, IQuoteable quoteable, Quote quote)
		{
			QuoteItem result = null;

			// A null quoteable, or one that is not quoteable,
			// gives null and creates nothing.
			if (quoteable != null &&
				quoteable.IsQuoteable)
			{
				// The get command looks for an existing item with the same ItemUID and QuoteUID,
				// so there is at most one item per quoteable per quote.
				result = (QuoteItem)this.CreateBusinessObject(job,
					new CreateCommand(job, quoteable, quote),
					new GetCommand(quoteable, quote));
			}

			return result;
		}

		protected class FactoryInfo
		{
			private BusinessObjectFactory mFactory;
			private bool mHandleWhenCreated;
			private bool mHandleWhenDeleted;
			private bool mHandleWhenUpdated;
			private string[] mColumnNames;
			private IsOurClientDelegate mIsOurClientDelegate;
			
			public FactoryInfo(BusinessObjectFactory factory, bool handleWhenCreated, bool handleWhenDeleted, bool handleWhenUpdated, string[] columnNames) : this(factory, handleWhenCreated, handleWhenDeleted, handleWhenUpdated, columnNames, null)
			{
			}


			public FactoryInfo(BusinessObjectFactory factory, bool handleWhenCreated, bool handleWhenDeleted, bool handleWhenUpdated, string[] columnNames, IsOurClientDelegate isOurClientDelegate)
			{
				this.mFactory = factory;
				this.mHandleWhenCreated = handleWhenCreated;
				this.mHandleWhenDeleted = handleWhenDeleted;
				this.mHandleWhenUpdated = handleWhenUpdated;
				this.mColumnNames = columnNames;
				this.mIsOurClientDelegate = isOurClientDelegate;
			}
			
			public BusinessObjectFactory Factory
			{
				get
				{
					return this.mFactory;
				}
			}
			
			public bool HandleWhenCreated
			{
				get
				{
					return this.mHandleWhenCreated;
				}
			}
			
			public bool HandleWhenDeleted
			{
				get
				{
					return this.mHandleWhenDeleted;
				}
			}
			
			public bool HandleWhenUpdated
			{
				get
				{
					return this.mHandleWhenUpdated;
				}
			}
			
			public string[] ColumnNames
			{
				get
				{
					return this.mColumnNames;
				}
			}

			/// <summary>
			/// A quoteable is handled only if it exists, is quoteable, and passes the optional
			/// client filter. With no delegate, every quoteable passes.
			/// </summary>
			public bool IsHandlingRequired(IQuoteable quoteable)
			{
				return quoteable != null &&
					quoteable.IsQuoteable &&
					(this.mIsOurClientDelegate == null || this.mIsOurClientDelegate(quoteable));
			}

			public delegate bool IsOurClientDelegate(IQuoteable quoteable);
		}
		
		protected class GetCommand : GetBusinessObjectCommand
		{
			public GetCommand(IQuoteable quoteable, Quote quote) : base()
			{
				// quoteable and quote must not be null here, because their UIDs are read without a
				// check.
				this.mColumnValues[ColNameItemUID] = quoteable.UID;
				this.mColumnValues[ColNameQuoteUID] = quote.UID;
			}
		}
		
		protected class CreateCommand : CreateBusinessObjectCommand
		{
			private Job mJob;
			private IQuoteable mQuoteable;
			private Quote mQuote;
					
			public CreateCommand(Job job, IQuoteable quoteable, Quote quote) : base ()
			{
				this.mJob = job;
				this.mQuoteable = quoteable;
				this.mQuote = quote;
			}
						
			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return ((QuoteItemFactory)factory).NewQuoteItem(this.mJob, this.mQuoteable, this.mQuote);
			}
		}

		protected internal abstract RFQItemFactory RFQItemFactory
		{
			get;
		}

		/// <summary>
		/// This hashtable contains the non-unique instances of the
		/// QuoteItems by job loaded in the session broken out by 
		/// ItemUID.   This is used to make searches of QuoteItems
		/// by Instance(ItemUID) fast.
		/// </summary>
		internal Hashtable FastItemUIDInstancesByJob { get; private set; }

		/// <summary>
		/// This hashtable contains the non-unique instances of the
		/// QuoteItems by job loaded in the session broken out by 
		/// QuoteUID.   This is used to make searches of QuoteItems
		/// by Instance(QuoteUID) fast.
		/// </summary>
		internal Hashtable FastQuoteUIDInstancesByJob { get; private set; }

		public QuoteItem GetQuoteItem(Job job, IQuoteable quoteable, Quote quote)
		{
			Guid quoteUid = quote.UID;

			// Lookup order is job, then ItemUID, then the list of quote items. A missing level
			// means no item exists, so null is returned.
			Hashtable itemUidTable = this.FastItemUIDInstancesByJob[job] as Hashtable;
			if (itemUidTable != null)
			{
				ArrayList qiList = itemUidTable[quoteable.UID] as ArrayList;
				if (qiList != null)
				{
					// The instance list is shared with the fast-lookup index, so it is read under
					// its SyncRoot lock.
					lock (qiList.SyncRoot)
					{
						foreach (QuoteItem qi in qiList)
						{
							if (qi.QuoteUID == quoteUid)
							{
								return qi;
							}
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Returns a Dictionary of quote items keyed on quoteUID that reference a Quoteable object.
		/// </summary>
		/// <param name="job">The job that contains the data</param>
		/// <param name="quoteable">The quoteable item</param>
		/// <returns>Dictionary of quote items</returns>
		public Dictionary<Guid, QuoteItem> GetQuoteItemsByQuoteUID(Job job, IQuoteable quoteable)
		{
			var quotableUidTable = this.FastItemUIDInstancesByJob[job] as Hashtable;
			if (quotableUidTable != null)
			{
				var qiList = quotableUidTable[quoteable.UID] as ArrayList;
				if (qiList != null)
				{
					Dictionary<Guid, QuoteItem> result;
					lock (qiList.SyncRoot)
					{
						// ToDictionary throws if two items in the list have the same QuoteUID. The
						// code relies on one item per quoteable per quote.
						result = qiList.Cast<QuoteItem>().ToDictionary(qi => qi.QuoteUID);
					}
					return result;
				}
			}
			return new Dictionary<Guid, QuoteItem>();
		}

        /// <summary>
        /// Returns a Dictionary of quote items keyed on itemUID that reference a Quote.
        /// </summary>
        /// <param name="job">The job that contains the data</param>
        /// <param name="quote">The quote</param>
        /// <returns>Dictionary of quote items</returns>
        public Dictionary<Guid, QuoteItem> GetQuoteItemsByQuoteableUID(Job job, Quote quote)
        {
            var quoteUidTable = this.FastQuoteUIDInstancesByJob[job] as Hashtable;
            if(quoteUidTable != null)
            {
                var qiList = quoteUidTable[quote.UID] as ArrayList;
                if(qiList != null)
                {
                    Dictionary<Guid, QuoteItem> result;
                    lock(qiList.SyncRoot)
                    {
                        // This assumes each quoteable appears at most once in a quote. Duplicate
                        // ItemUIDs would throw.
                        result = qiList.Cast<QuoteItem>().ToDictionary(qi => qi.ItemUID);
                    }
                    return result;
                }
            }
            return new Dictionary<Guid, QuoteItem>();
        }

		public QuoteItem GetQuoteItem(Job job, Guid uid)
		{
			return (QuoteItem)this.GetBusinessObject(job, uid);
		}

		public ArrayList GetQuoteItems(Job job)
		{
			return this.GetBusinessObjects(job);
		}

		public ArrayList GetQuoteItems(Job job, Quote quote)
		{
			return this.GetBusinessObjects(job, ColNameQuoteUID, quote.UID);
		}

		public ArrayList GetQuoteItems(Job job, Guid quoteUID)
		{
			return this.GetBusinessObjects(job, ColNameQuoteUID, quoteUID);
		}

		public ArrayList GetQuoteItems(Job job, IQuoteable quoteable)
		{
			return this.GetBusinessObjects(job, ColNameItemUID, quoteable.UID);
		}

        public bool AnyQuoteItem(Job job, IQuoteable quoteable, Func<QuoteItem, bool> predicate)
        {
            var itemUidTable = this.FastItemUIDInstancesByJob[job] as Hashtable;
            if (itemUidTable != null)
            {
                var qiList = itemUidTable[quoteable.UID] as ArrayList;
                if (qiList != null)
                {
                    lock (qiList.SyncRoot)
                    {
                        // The predicate runs while the lock is held, so it should not block or
                        // wait on other threads.
                        return qiList.OfType<QuoteItem>().Any(predicate);
                    }
                }
            }
            return false;
        }		

		public ArrayList GetQuoteItems(Job job, QuoteGroupTag quoteGroupTag)
		{
			return this.GetBusinessObjects(job, ColNameQuoteGroupUID, quoteGroupTag.UID);
		}

		protected virtual IQuoteable GetQuoteableObject(BusinessObject businessObject)
		{
			return businessObject as IQuoteable;
		}

		protected internal abstract QuoteItem NewQuoteItem(Job job, IQuoteable quoteable, Quote quote);
		public abstract QuoteItem CreateQuoteItem(Job job, object[] columnValues);
		protected abstract OrderedDictionary VeryImportantFactories { get; }
		protected abstract string[] LinkedProperties { get; }
		
		public override Filter GetValidChoicesFilter(Job job, ColumnInfo columnInfo)
		{           
			// Package choices are limited to rows whose QuoteUID matches an empty GUID.
			if (columnInfo.mColumnName == ColNamePackageUID )
			{
				Filter filter = new Filter();
				filter.AddCondition(ColNameQuoteUID, Condition.OperatorType.Like, Condition.BooleanType.And, Guid.Empty).IsLiteral = true;
				return filter;
			}

			return base.GetValidChoicesFilter(job, columnInfo);
		}

		public override bool UseArrayListInGetAllowedInsertAction
		{
			get
			{
				return true;
			}
		}

		protected internal bool PreInsertObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
		{
			// Inserting through this path skips the check for superior and subordinate cost items.
			// Only the presence of the key matters, not its value.
			userResponses["IgnoreSuperiorSubordinateCostItems"] = new object();
			return this.PreInsertBusinessObjects(job, parentObjects, objects, action, userResponses);
		}

		protected override bool PreInsertBusinessObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
		{
			string errorMessage = null;
			string errorSubMessage = null;

			bool ignoreSuperiorAndSubordinates =  userResponses.Contains("IgnoreSuperiorSubordinateCostItems");

			foreach (object selectedObject in parentObjects)
			{
				QuoteItem quoteItem = selectedObject as QuoteItem;
				Quote quote = (quoteItem == null) ? selectedObject as Quote : quoteItem.Quote;
				
				// The insert is rejected when any parent's quote refuses the candidate objects. An
				// error is shown only when user interaction is allowed, and then only if a message
				// exists.
				if (quote != null && !quote.IsValidToCreate(objects.Cast<BusinessObject>().ToList(), this, ignoreSuperiorAndSubordinates, out errorMessage, out errorSubMessage))
				{
					if (UIHelper.IsUserInteractionAllowed)
					{
						if (errorMessage != null || errorSubMessage != null)
						{
							// When the sub-message is empty or the same as the main message, the
							// main message is used for both.
							if (errorSubMessage == null || errorSubMessage == string.Empty || errorSubMessage == errorMessage)
							{
								ErrorHandler.Instance.ShowError(errorMessage, errorMessage);
							}
							else
							{
								ErrorHandler.Instance.ShowError(errorMessage, errorSubMessage);
							}
						}
					}

					return false;
				}
			}

			// objects must hold at least one element. Only the first element is checked to tell a
			// quote group insert apart from other inserts.
			if (objects[0] is QuoteGroupTag)
			{
				this.PreInsert((QuoteGroupTag)objects[0], userResponses);
			}

			return true;
		}

		protected virtual void PreInsert(QuoteGroupTag tag, Hashtable userResponses)
		{
			// default does nothing
		}				

		public override InsertActionFlags GetAllowedInsertAction(Job job, object source, object dest)
		{
			InsertActionFlags result = 0;

			ArrayList sourceArrayList = source as ArrayList;
			QuoteItem dest_QuoteItem = dest as QuoteItem;
			Quote dest_Quote = (dest_QuoteItem != null) ? dest_QuoteItem.Quote : dest as Quote;
						
			// Insert is allowed only if every source object belongs to this job and can be
			// inserted. One object that fails blocks the whole drop.
			if (dest_Quote != null && sourceArrayList != null && sourceArrayList.Count > 0)
			{
				bool quoteableOrQuoteGroupAll = true;
				foreach (BusinessObject bo in sourceArrayList)
				{
					if (bo.JobAttachedTo != job || !this.IsInsertableObject(bo))
					{
						quoteableOrQuoteGroupAll = false;
						break;
					}
				}

				if (quoteableOrQuoteGroupAll)
				{
					result = InsertActionFlags.Insert;
				}
			}
			
			return result;
		}

		public override bool HasSecurityFields
		{
			get
			{
				return true;
			}
		}

		protected internal ArrayList InsertObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
		{
			return this.InsertBusinessObjects(job, parentObjects, objects, action, userResponses);
		}

		protected override ArrayList InsertBusinessObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
		{
			ArrayList createdQuoteItems = new ArrayList();

			// The quoteable factory is batched as well, so changes to quoteables during creation
			// are handled together.
			using (new BatchHelper(job, this, this.QuoteableFactory))
			{
				Quote quote = null;

				if (parentObjects[0] is Quote)
				{
					quote = (Quote) parentObjects[0];
				}
				else if (this.IsSupportedQuoteItem(parentObjects[0]))
				{
					quote = ((QuoteItem) parentObjects[0]).Quote;
				}
				// get the initial status of the scb prop b/c it can be calculated
				// in generating qitems from qgt and we won't catch it otherwise
				if (quote != null && objects != null && objects.Count > 0 && (action & InsertActionFlags.Insert) > 0)
				{
					// This value is read before the items are created, because creating items from
					// a quote group tag can change it. The warning below is meant only for the
					// case where it turns on.
					bool initialBothParentAndChild = quote.IsBothSuperiorAndSubordinates;
					
					// Only the first object decides whether the whole list is treated as
					// quoteables or as quote group tags.
					if (objects[0] is IQuoteable)
					{
						foreach (IQuoteable quoteable in objects)
						{
							QuoteItem quoteItem = this.CreateQuoteItem(job, quoteable, quote);
							
							if (quoteItem != null)
							{
								createdQuoteItems.Add(quoteItem);
							}
						}
					}
					else if (objects[0] is QuoteGroupTag)
					{
						// we need the request info to see if the user wants to 
						// include all tag items or just those already utilized
						bool useQuoteGroupUtilizedOnly = userResponses.Contains(QuoteUseQuoteGroupUtilizedOnlyResponseCode);
						
						List<BusinessObject> objectsToAdd = quote.GetQuoteableCandidates(
							this, objects, useQuoteGroupUtilizedOnly);

						// double-check that we can do this 
						string subHeading = null;
						string message = null;
						// Validation passes true to ignore the superior and subordinate check. If
						// it fails, nothing is created and no message is shown.
						if (quote.IsValidToCreate(objectsToAdd, this, true, out message, out subHeading))
						{
							foreach (BusinessObject bo in objectsToAdd)
							{
								IQuoteable quoteable = (IQuoteable) bo;
								QuoteItem quoteItem = this.CreateQuoteItem(job, quoteable, quote);
							
								if (quoteItem != null)
								{
									createdQuoteItems.Add(quoteItem);
								}
							}
						}
					}
					// The flag is recomputed only when items were really created, so a failed
					// creation does not produce the warning.
					if (createdQuoteItems.Count > 0)
					{
						// the call which spawned the qitem creation
						// errors out sometimes b/c of other factory issues
						// that error makes its way here and we get a misleading
						// warning that the advanced scb calc messes things up
						// so, we check if we created any qitems before doing the calc
						quote.IsBothSuperiorAndSubordinates = quote.HasBothParentAndChildCostItems();
						if (UIHelper.IsUserInteractionAllowed &&
							!initialBothParentAndChild &&
							quote.IsBothSuperiorAndSubordinates)
						{
							ErrorHandler.Instance.ShowMessage(UIContent.QuoteSuperiorAndSubordinatesWarning);
						}
					}
				}
			}
			return createdQuoteItems;
		}

		protected override void UpgradeData(Job job, string originalVersionNumber, bool isInternalRelease, DataTable table)
		{				
			if (BidBuildVersion.IsVersionOlder(originalVersionNumber, "2003.4"))
			{
				foreach (DataRow row in table.Rows)
				{
					if (DataAccessManager.GetSafeDbBool(row["Ignore"]))
					{
						row["Ignore"] = false;
					}
				}
			}
		}

		protected override void CacheColumnIndices()
		{
			// The column positions are static and are cached once for every QuoteItem, the first
			// time any factory runs this.
			if (QuoteItem.mQuoteUIDColumnIndex == -1)
			{
				QuoteItem.mQuoteUIDColumnIndex = (int) this.mColumnValueIndices[ColNameQuoteUID];
				QuoteItem.mItemUIDColumnIndex = (int) this.mColumnValueIndices[ColNameItemUID];
			}

			base.CacheColumnIndices();
		}

		// loop through quote item on the quote in question and 
		// calculate the sum of taxes due on the quote. 
		public double GetTaxTotal(Job job, Guid quoteUID)
		{
			double result = 0;
			foreach (QuoteItem item in this.GetBusinessObjects(job, ColNameQuoteUID, quoteUID))
			{
				// TaxRate is a percentage. For example, an extended price of 200 at a rate of 7.5
				// adds 15.
				result += item.ExtendedPrice * item.TaxRate / 100;
			}
			return result;
		}

		// loop through quote item on the quote in question and 
		// calculate the sum of item conditions on the quote. 
		public double GetItemConditionsTotal(Job job, Guid quoteUID)
		{
			double result = 0;

			foreach (QuoteItem item in this.GetBusinessObjects(job, ColNameQuoteUID, quoteUID))
			{
				// Package rows are left out so their condition amounts are not counted on top of
				// their items.
				if(item.IsNotPackage)
				{
					result += item.CondAdjustAmount;
				}
			}
			return result;
		}

		// loop through quote item on the quote in question and 
		// calculate the sum of extended prices on the quote. 
		public double GetExtendedTotal(Job job, Guid quoteUID)
		{
			double result = 0;
			foreach (QuoteItem item in this.GetBusinessObjects(job, ColNameQuoteUID, quoteUID))
			{
				result += item.ExtendedPrice;
			}
			return result;
		}

		// loop through the quote items associated with this
		// quote and return get the total
		public double GetItemsTotal(Job job, Quote quote)
		{
			return this.GetItemsTotal(job, ColNameQuoteUID, quote.UID);
		}

		// loop through the quote items associated with this
		// package and return get the total
		public double GetItemsTotal(Job job, QuoteItemPackage package)
		{
			return this.GetItemsTotal(job, ColNamePackageUID, package.UID);
		}

		private double GetItemsTotal(Job job, string foreignKeyColumnName, Guid foreignKeyUid)
		{
			double plugUnitCostTotal = 0;
			double detailUnitCostTotal = 0;

			foreach(QuoteItem qi in this.GetBusinessObjects(job, foreignKeyColumnName, foreignKeyUid))
			{
				switch(qi.GetPackageCalculationType())
				{
					// One item with no pricing makes the total 0 for the whole set.
					case PackageCalculationType.None:
						return 0; // case 2 or 3 mixed package of items w and wo prices

					case PackageCalculationType.Detail:
					case PackageCalculationType.Plug:
						// get the item quantity manny (w/ activity) -- and the plug cost
						bool haveDetailUnitCost = false;
						bool havePlugUnitCost = false;
						
						IQuoteable quoteable = qi.QuoteableObject;
						double plugUnitCost = quoteable.PlugUnitCost.StoredValue;
						if (plugUnitCost != 0)
						{
							// The plug and detail sums are cost times quantity. For example, a
							// plug cost of 10 with a quantity of 5 adds 50.
							plugUnitCostTotal += plugUnitCost * quoteable.Quantity.StoredValue;
							havePlugUnitCost = true; 
						}
					
						double detailUnitCost = quoteable.DetailUnitCost.StoredValue;
						if (detailUnitCost != 0)
						{
							detailUnitCostTotal += detailUnitCost * quoteable.Quantity.StoredValue;
							haveDetailUnitCost = true;
						}
						
						// An item with both a plug and a detail cost makes the total 0 for the
						// whole set.
						if (havePlugUnitCost & haveDetailUnitCost)
						{
							// case 4 -- mixed package of items with and without plug values
							return 0;
						}
						break;

					default: // don't care about percentages
						break;
				}
			}
			
			// Plug totals win whenever they are positive. Otherwise the detail sum is returned,
			// which may be 0.
			return plugUnitCostTotal > 0 ? plugUnitCostTotal : detailUnitCostTotal;
		}

		public PackageCalculationType GetPackageCalculationType(Job job, QuoteItemPackage package)
		{
			int detailCostCount = 0;
			int plugCostCount = 0;
			int percentCostCount = 0;
			ArrayList businessObjects = this.GetBusinessObjects(job, ColNamePackageUID, package.UID);

			// this function thinks a 0 rate item in a package currency other than an item currency 
			// is a percentage item. However, this distorts balanced package values form unbalanced.
			// So we added the inclusive percentCostCount checks to make sure a Plug/Detail balanced package is really
			// a Plug or Detail balanced package.  
			foreach(QuoteItem qi in businessObjects)
			{
				switch(qi.GetPackageCalculationType())
				{
					// The first percent-of-trade item decides the result, whatever the other items
					// are.
					case PackageCalculationType.PercentOfTrade:
						// shortcut case 3 -- mixed package of trade percentages and whatever
						return PackageCalculationType.PercentOfTrade;

					case PackageCalculationType.PercentOfCategory:
						percentCostCount++;
						break;

					case PackageCalculationType.None:
						// shortcut: case 2 -- contains item without prices
						return PackageCalculationType.None;

					case PackageCalculationType.Detail:
						detailCostCount++;
						if(qi.QuoteableObject.PlugUnitCost.StoredValue != 0)
						{
							plugCostCount++;
						}
						break;

					case PackageCalculationType.Plug:
						plugCostCount++;
						break;
				}
			}

			int itemCount = businessObjects.Count;
			
			// All items being percent-of-category gives that type. An empty package falls through
			// to Detail, because 0 equals 0 - 0.
			if (percentCostCount > 0 && percentCostCount == itemCount)
			{
				return PackageCalculationType.PercentOfCategory;
			}

			// Percent-of-category items are left out of the count. For example, 5 items with 2
			// percent and 3 detail gives Detail.
			if (detailCostCount == itemCount - percentCostCount)
			{
				return PackageCalculationType.Detail;
			}

			if (plugCostCount == itemCount - percentCostCount)
			{
				return PackageCalculationType.Plug;
			}

			// mixed but has plug or detail only -- usu. percentages with item content
			return PackageCalculationType.None;
		}
		
		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// a quote item can't be created without an IQuoteable, so returning null is a safe choice
			return null;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return this.CreateQuoteItem(job, columnValues);
		}

		#region Quote Item Spawn From Quote Group Assosciation Methods
		protected override List<BusinessObject> PreCreateBusinessObjects(Job job, ArrayList defaultParents, string columnName, ref object proposedValue, out bool aborted)
		{
			// The operation counts as aborted unless one of the branches below succeeds.
			aborted = true;
				
			if (columnName == ColNameItemUID && proposedValue != null)
			{
				if (!Guid.Empty.Equals(proposedValue))
				{
					if (defaultParents != null && defaultParents.Count > 0)
					{
						// The first default parent is assumed to be a Quote. The cast throws for
						// any other type.
						Quote quote = (Quote) defaultParents[0];
						IQuoteable quoteable = (IQuoteable) this.QuoteableFactory.GetBusinessObject(job, (Guid) proposedValue);

						string subHeading = null;
						string message = null;
						if (!quote.IsValidToCreate(quoteable, this, false, out message, out subHeading))
						{
							ErrorHandler.Instance.ShowError(message, subHeading);
						}
						else
						{
							aborted = false;
						}
					}
				}
			}
			
			if (columnName == ColNameQuoteGroupUID && proposedValue != null)
			{
				if (!Guid.Empty.Equals(proposedValue) && defaultParents != null && defaultParents.Count > 0)
				{
					QuoteGroupTag qgt = QuoteGroupTagFactory.GetFactory().GetQuoteGroupTag(job, (Guid) proposedValue);
					ArrayList tags = new ArrayList();
					tags.Add(qgt);
					// Choosing a quote group adds every item produced from that tag, through the
					// base insert path.
					ArrayList children = base.InsertBusinessObjects(job, defaultParents, tags, InsertActionFlags.Insert, false);

					if (children != null && children.Count > 0)
					{
						aborted = false;
						List<BusinessObject> values = new List<BusinessObject>(children.Count);
						foreach (QuoteItem qi in children)
						{
							values.Add(qi);
						}

						return values;
					}
				}
			}
			return null;
		}
		#endregion

		#region Undelete methods and related structs
		protected override void RestoreDeletedObjects(ArrayList undeleteInfos)
		{
			// The job of the first entry is used for the batch, so all entries are expected to
			// share that job and the list must not be empty.
			using (new BatchHelper(((UndeleteInfo) undeleteInfos[0]).Job, this))
			{
				foreach (UndeleteInfo ui in undeleteInfos)
				{
					this.RestoreDeletedQuoteItem(ui);
				}
			}
		}

		private void RestoreDeletedQuoteItem(UndeleteInfo undeleteInfo)
		{
			QuoteItem dumpster = null;

			Job job = undeleteInfo.Job;
			object[] columnValues = undeleteInfo.ColumnValues;

			Quote quote = QuoteFactory.GetFactory().GetQuote(job, 
				(Guid) columnValues[(int) this.mColumnValueIndices[ColNameQuoteUID]]);
			IQuoteable quoteable = 
				(IQuoteable) this.QuoteableFactory.GetBusinessObject(job, (Guid) columnValues[(int) this.mColumnValueIndices[ColNameItemUID]]);

			// In spite of its name, true means the item is restored. It is set to false when the
			// quoteable is gone or the quote rejects it.
			bool dontKeepGoing = true;
			if (quoteable == null)
			{
				dontKeepGoing = false;

				if (UIHelper.IsUserInteractionAllowed)
				{
					ErrorHandler.Instance.ShowError(UIContent.QuoteItemFactoryErrorCannotRestoreDeleted, null);
				}
			}
			else
			{
				string subHeading = null;
				string message = null;
				if (!quote.IsValidToCreate(quoteable, this, true, out message, out subHeading))
				{
					dontKeepGoing = false;
					
					if (UIHelper.IsUserInteractionAllowed) 
					{					
						// The error is not shown on network deployments, even when user
						// interaction is allowed.
						if (!AppConfiguration.Instance.IsNetworkDeployment) 
						{
							ErrorHandler.Instance.ShowError(message, subHeading); 
						} 
					}
				}
			}
			
			if (dontKeepGoing)
			{
				// The item is created anew and its saved editable values are copied onto it, so it
				// gets a new UID.
				dumpster = this.CreateQuoteItem(job, quoteable, quote);
				if (dumpster == null)
				{
					if (UIHelper.IsUserInteractionAllowed)
					{
						ErrorHandler.Instance.ShowError(UIContent.QuoteItemFactoryErrorCannotRestoreDeleted, null);
					}
					return;
				}
					
				foreach (ColumnInfo info in this.ColumnInfos)
				{
					if (info.IsHumanReadable &&				// includes lastModified
						!info.IsReadOnly(job))
					{
						if (info.Type == SqlDbType.UniqueIdentifier)
						{
							// The restored ItemUID is skipped, because the new item already points
							// at the current quoteable.
							if (info.mColumnName != ColNameItemUID)				// we don't used the restored ItemUID in the new instance
							{
								dumpster.RestoreGuid(info.mColumnName, 
									(Guid) columnValues[(int) this.mColumnValueIndices[info.mColumnName]]);
							}
						}
						else
						{
							info.SetPropertyOnBusinessObject(dumpster, 
								columnValues[(int) this.mColumnValueIndices[info.mColumnName]]);
						}
					}
				}

				dumpster.CreateInputControls(undeleteInfo.ProtectedColumnNames);
				
				// patch the undo stacks -- we assume that the BO uid changed cause it gets created 
				// anew concept as that's how qitems always work
				BusinessObjectFactory.OnBusinessObjectUidChanged(job, this, (Guid) columnValues[(int) this.mColumnValueIndices[ColNameUID]], dumpster.UID);
			}
		}
		#endregion
		
		#region Batch Operations Refcountint
		protected override object PreDeleteBusinessObjects(Job job, ArrayList businessObjects)
		{
			// This batch is paired with the EndBatchOperation call in PostDeleteBusinessObjects
			// and must stay balanced with it.
			this.QuoteableFactory.BeginBatchOperation(job);
			return null;
		}
		
		protected override void PostDeleteBusinessObjects(Job job, object args)
		{
			this.QuoteableFactory.EndBatchOperation(job);
		}
		#endregion

		protected override void PostCreateBusinessObjects(IEnumerable<BusinessObject> createdObjects)
		{
			QuoteFactoryActionConsumer.HandleQuoteItemsCreated(createdObjects.OfType<QuoteItem>().ToList());
		}

		protected override void PostInsertBusinessObjects(IEnumerable<BusinessObject> insertedObjects)
		{
			QuoteFactoryActionConsumer.HandleQuoteItemsCreated(insertedObjects.OfType<QuoteItem>().ToList());
		}

		public ArrayList RefreshBusinessObjects(Job job, ArrayList businessObjects,
			bool refreshQuantities, bool refreshSellerInfo, bool refreshSellerCurrency,
			bool refreshItems, bool refreshUtilizedItems, bool refreshUnitPrices, 
			bool refreshAdjustments, bool convertCurrencyDependentValues)
		{
			// Refreshes run only on the business object thread. On any other thread this does
			// nothing.
			if (BusinessObjectFactory.IsBusinessObjectThread)
			{
				using (new BatchHelper(job, this))
				{
					foreach (QuoteItem qi in businessObjects)
					{
						qi.SetDefaultCalculatedValues(false, false, refreshQuantities, refreshUnitPrices, refreshAdjustments);
						// This must run after SetDefaultCalculatedValues, because the delta
						// depends on the values it sets.
						qi.CalculateIsDelta(); // dependenc on version of DefaultCalcVal 

						if (refreshSellerCurrency)
						{
							// This raises a currency change so that values which depend on the
							// currency are updated.
							qi.OnBusinessObjectUpdated(BusinessObject.ColNameCurrencyUID, qi.CurrencyUID);
						}
					}
				}
			}

			// this method doesn't return anything
			return null;
		}

		public ArrayList GetCurrentValuesBeforeRefresh(Job job, ArrayList businessObjects)
		{
			ArrayList result = new ArrayList();
			
			foreach (QuoteItem qi in businessObjects)
			{
				result.Add(new QuoteItem.SavedValues(qi));
			}

			return result;
		}

		public Filter QuoteableFilter
		{
			get
			{
				// A clone is returned so callers can add conditions without changing the quoteable
				// factory's shared filter.
				return (Filter) ((IQuoteableFactory)this.QuoteableFactory).QuoteableFilter.Clone();
			}
		}
		
		public Filter QuoteGroupFilter
		{
			get
			{
				return (Filter) ((IQuoteableFactory)this.QuoteableFactory).QuoteGroupFilter.Clone();
			}
		}
	}
}
