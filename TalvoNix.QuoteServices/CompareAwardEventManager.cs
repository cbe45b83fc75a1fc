/*
 * Listens to change and batch-finished events from a set of business-object factories for one job
 * and turns them into controller recalculations on the GUI thread. Change events are queued under
 * a lock with at most one GUI callback pending; while any factory reports a batch in progress
 * nothing is scheduled, and the batch-finished handler retries. The GUI pass drains the queue,
 * raises BeforeDataUpdated, feeds created, deleted and updated lists to each controller,
 * recalculates, then reports collected controllers in one QuoteColumnsChanged event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;
using TalvoNix.DataAccess;

namespace TalvoNix.QuoteServices
{
    public class CompareAwardEventManager:DisposableBaseController
    {
        public CompareAwardDataController OwnerController { get; private set; }
        /// <summary>
        /// True when built with a QuoteGroupDataSource, false when built for a single owner
        /// controller.
        /// </summary>
        public bool IsShared { get; private set; }
        private Job mJob;
        private System.Windows.Forms.MethodInvoker mHandleBusinessObjectsChangedGUI;
        private bool mIsHandleBusinessObjectsChangedGUIInvoked;
        private QuoteGroupDataSource mQuoteGroupDataSource;
        /// <summary>
        /// Collects controllers passed to RaiseQuoteColumnsChanged while
        /// mIsHandlingBusinessObjectsChangedGUI is set; a new list replaces it at the start of each
        /// pass.
        /// </summary>
        public List<CompareAwardDataController> mControllersNeedingUpdates;
        private List<BusinessObjectFactory> mFactories = new List<BusinessObjectFactory>();
        /// <summary>
        /// Shared form: each GUI pass recalculates every controller the group source yields for its
        /// filtered groups.
        /// </summary>
        public CompareAwardEventManager(Job job, QuoteItemFactory quoteItemFactory,QuoteGroupDataSource src):this(job,quoteItemFactory)
        {
            mQuoteGroupDataSource = src;
            IsShared = true;
        }
        public CompareAwardEventManager(Job job, QuoteItemFactory quoteItemFactory, CompareAwardDataController dc):this(job,quoteItemFactory)
        {
            OwnerController = dc;
            IsShared = false;
        }
        /// <summary>
        /// Watches the quote, quoteable and quote item factories, plus the resource cost factory
        /// for resource quoteables, or the plug and employment factories for cost items, then the
        /// currency factory. HDDispose and IsBatchOperationInProgress walk this same list, so it
        /// must stay as built here.
        /// </summary>
        private CompareAwardEventManager(Job job, QuoteItemFactory quoteItemFactory)
        {
            mJob = job;
            mFactories.Add(QuoteFactory.GetFactory());
            mFactories.Add(quoteItemFactory.QuoteableFactory);
            mFactories.Add(quoteItemFactory);
            if (quoteItemFactory.QuoteableFactory == TalvoNix.ResourceServices.ResourceFactory.GetFactory())
            {
                mFactories.Add(TalvoNix.ResourceServices.ResourceCostFactory.GetFactory());
            }
            else if (quoteItemFactory.QuoteableFactory == TalvoNix.CostItemServices.CostItemFactory.GetFactory())
            {
                mFactories.Add(TalvoNix.CostItemServices.CostItemPlugFactory.GetFactory());
                mFactories.Add(TalvoNix.CostItemServices.EmploymentFactory.GetFactory());
            }
            mFactories.Add(TalvoNix.UnitConversionServices.CurrencyFactory.GetFactory());

            foreach (BusinessObjectFactory factory in mFactories)
            {
                factory.AddBusinessObjectsChangedEventHandler(mJob, HandleBusinessObjectsChanged);
                factory.BatchOperationFinished += HandleBatchOperationFinished;
            }
            // Stored once so every BeginInvoke passes the same delegate instance.
            mHandleBusinessObjectsChangedGUI = HandleBusinessObjectsChangedGUI;
        }

        /// <summary>
        /// Unsubscribes from exactly the factories subscribed in the constructor, so their events
        /// stop reaching this manager.
        /// </summary>
        public override void HDDispose()
        {
            OwnerController = null;
            mQuoteGroupDataSource = null;

            foreach (BusinessObjectFactory factory in mFactories)
            {
                factory.RemoveBusinessObjectsChangedEventHandler(mJob, HandleBusinessObjectsChanged);
                factory.BatchOperationFinished -= HandleBatchOperationFinished;
            }
            base.HDDispose();
        }

        /// <summary>
        /// A deleted job counts as disposed, so late events for that job are ignored.
        /// </summary>
        private bool CheckIsDisposed(){
            return IsHDDisposed || IsHDDisposing || mJob.IsDeleted;
        }
        /// <summary>
        /// True if any watched factory has a normal or extended batch running for this job; while
        /// true, change events are stored but the GUI pass waits for HandleBatchOperationFinished.
        /// </summary>
        private bool IsBatchOperationInProgress{
            get{
                foreach (BusinessObjectFactory factory in mFactories)
                {
                    if (factory.IsBatchOperationInProgress(mJob) || factory.IsBatchOperationExInProgress(mJob))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Pending change args; also the lock object guarding both itself and
        /// mIsHandleBusinessObjectsChangedGUIInvoked.
        /// </summary>
        private System.Collections.ArrayList mBusinessObjectsChangedList = new System.Collections.ArrayList();

        private void HandleBatchOperationFinished(Job job, BusinessObjectFactory factory)
        {
            if (CheckIsDisposed()){ return; }
            // Null adds nothing but schedules a GUI pass, so changes held back during the batch
            // get processed once it ends.
            HandleBusinessObjectsChanged(null);
        }

        private void HandleBusinessObjectsChanged(BusinessObjectsChangedEventArgs e)
        {
            if (CheckIsDisposed()) { return; }

            lock(mBusinessObjectsChangedList){
                if (e != null){
                    mBusinessObjectsChangedList.Add(e);
                }
                // Example: three change events arriving before the GUI thread runs add three
                // entries and schedule one callback; during a batch they are only stored.
                if (!mIsHandleBusinessObjectsChangedGUIInvoked && !IsBatchOperationInProgress){ //if nothing is already queued, queue this up
                    mIsHandleBusinessObjectsChangedGUIInvoked = true;
                    GuiThreadInvoker.BeginInvoke(mHandleBusinessObjectsChangedGUI);
                }
            }
        }
        /// <summary>
        /// Set during a GUI pass or BatchUpdateSetting so RaiseQuoteColumnsChanged buffers
        /// controllers instead of raising one event each.
        /// </summary>
        private bool mIsHandlingBusinessObjectsChangedGUI;
        private void HandleBusinessObjectsChangedGUI()
        {
            if(CheckIsDisposed()){return;}
            mIsHandlingBusinessObjectsChangedGUI = true;
            try{
                List<BusinessObjectsChangedEventArgs> listToProcess = null;
                // Copying, clearing and resetting the invoked flag under one lock lets events
                // arriving during processing schedule a fresh callback instead of being lost.
                lock(mBusinessObjectsChangedList){
                    listToProcess = mBusinessObjectsChangedList.Cast<BusinessObjectsChangedEventArgs>().ToList();
                    mBusinessObjectsChangedList.Clear();
                    mIsHandleBusinessObjectsChangedGUIInvoked = false;
                }
                // An empty queue, as after a batch-finished call with nothing pending, raises no
                // events; the return also skips the QuoteColumnsChanged call below.
                if (listToProcess.Count == 0){
                    return;
                }
                
                RaiseBeforeDataUpdated(true);
                mControllersNeedingUpdates = new List<CompareAwardDataController>();
                foreach (var dataController in GetListForRecalc()) {
                    foreach(BusinessObjectsChangedEventArgs args in listToProcess){
                        dataController.Add(args.CreatedArgsList);
                        dataController.Remove(args.DeletedArgsList);
                        dataController.Update(args.UpdatedArgsList);
                    }
                    // Each controller is told to rebuild, refresh and resort before Recalculate
                    // runs.
                    dataController.mResult.RebuildRawQuoteList = true;
                    dataController.mResult.RefreshDisplay = true;
                    dataController.mResult.SortVisibleQuoteList = true;
                    dataController.Recalculate();
                }
            }finally{
                mIsHandlingBusinessObjectsChangedGUI = false;
            }
            // Raised after the handling flag is cleared, with resetQuoteGroups true, carrying
            // every controller buffered during the pass.
            OnQuoteColumnsChanged(mControllersNeedingUpdates, true);
        }
        /// <summary>
        /// Lazily yields one controller per filtered group tag for a shared manager, otherwise the
        /// owner alone, or nothing once HDDispose has cleared both.
        /// </summary>
        private IEnumerable<CompareAwardDataController> GetListForRecalc() {
            if(mQuoteGroupDataSource!=null){
                foreach (var groupTag in mQuoteGroupDataSource.GetFilteredList()){
                    yield return mQuoteGroupDataSource.GetCreateDetailController(groupTag);
                }
            } else if (OwnerController != null) {
                yield return OwnerController;
            }
        }
        /// <summary>
        /// Runs action on each controller with buffering on, so their column changes arrive as one
        /// QuoteColumnsChanged with resetQuoteGroups true; the sequence is materialised before any
        /// action runs.
        /// </summary>
        internal void BatchUpdateSetting(Action<CompareAwardDataController> action , IEnumerable<CompareAwardDataController> controllers) {
            if (CheckIsDisposed()) {
                return;
            }
            mIsHandlingBusinessObjectsChangedGUI = true;
            try {
                mControllersNeedingUpdates = new List<CompareAwardDataController>();
                controllers.ToList().ForEach((dc) => { action(dc); });
            } finally {
                mIsHandlingBusinessObjectsChangedGUI = false;
            }
            OnQuoteColumnsChanged(mControllersNeedingUpdates, true);
        }
        /// <summary>
        /// With force false the event is skipped while any batch is in progress; the GUI pass
        /// always forces it.
        /// </summary>
        internal void RaiseBeforeDataUpdated(bool force)
        {
            if (CheckIsDisposed()) { return; }
            if (force || !IsBatchOperationInProgress) {
                if (this.BeforeDataUpdated != null) {
                    this.BeforeDataUpdated(this, EventArgs.Empty);
                }
                
            }
        }
        /// <summary>
        /// Outside a buffered pass the event is raised at once for this controller alone, with
        /// resetQuoteGroups false.
        /// </summary>
        internal void RaiseQuoteColumnsChanged(CompareAwardDataController dc) {
            if (CheckIsDisposed()) { return; }
            if(mIsHandlingBusinessObjectsChangedGUI){
                mControllersNeedingUpdates.Add(dc);
            }else{
                OnQuoteColumnsChanged(new List<CompareAwardDataController>() { dc }, false);
            }
        }
        private void OnQuoteColumnsChanged(IEnumerable<CompareAwardDataController> dcs, bool resetQuoteGroups) {
            if (this.QuoteColumnsChanged != null) {
                this.QuoteColumnsChanged(this, new QuoteColumnsChangedEventArgs(dcs, resetQuoteGroups));
            }
        }
        public event EventHandler<QuoteColumnsChangedEventArgs> QuoteColumnsChanged;
        public event EventHandler BeforeDataUpdated;
        
    }
    public class QuoteColumnsChangedEventArgs:EventArgs {
        public CompareAwardDataController[] Controllers { get; private set; }
        public bool ResetQuoteGroups { get; private set; }

        public QuoteColumnsChangedEventArgs(IEnumerable<CompareAwardDataController> dcs, bool resetQuoteGroups) {
            // Materialised so a lazily built sequence is fixed at the moment the event is raised.
            Controllers = dcs.ToArray();
            ResetQuoteGroups = resetQuoteGroups;
        }
    }
}
