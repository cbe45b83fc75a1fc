using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.NetworkServices.Common;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.ResourceServices;
using TalvoNix.SecurityServices;
using TalvoNix.UnitConversionServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.QuoteServices
{
	/// <summary>
	/// The controller behind a compare and award window's item grid. With one grid it holds one
	/// CompareAwardDataController for the quoteable objects the hidden filter lets through; in the
	/// multi view the grid lists the quote groups (a QuoteGroupDataSource) and each quote group's
	/// detail gets its own data controller, made when it is first asked for and sharing one event
	/// manager with the others. The grid shows the controllers' columns (one per visible quote) and
	/// rows, built anew whenever the quotes shown change; the window's commands act on its selected
	/// rows and focused quote column, and the session recap compares the awards with those at the
	/// window's opening.
	/// </summary>
	public class CompareAwardUIController : DisposableBaseController, IActionConsumer
	{
		private readonly Job mJob;
		private Filter mHiddenFilter;
		private readonly QuoteItemFactory mQuoteItemFactory;
		private readonly QuoteableColumnDescriptor[] mVisibleQuoteableColumns;
		[NonDisposable]
		private readonly CompareAwardControl mControl;
		private bool mEditMode;
		private QuoteItemVisibility mShowItems;
		private bool mShowSubstituteValues;
		private bool mShowZeros;
		private bool mShowUnitPrices;
		private bool mShowScopeItems;
		private bool mShowIgnoreQuotes;
		private SubstituteType[] mSubstituteRanks;
		private CompareAwardTotalSetting[] mTotalSettings;
		private bool mTotalIsTop;
		private bool mIsMulti;
		private CompareAwardDataController mSingleController;
		private QuoteGroupDataSource mQuoteGroupDataSource;
		private CompareAwardEventManager mSharedEventManager;
		private readonly Dictionary<Guid, CompareAwardDataController> mDetailControllers = new Dictionary<Guid, CompareAwardDataController>();
		private List<Guid> mQuoteGroupUIDs;
		private CompareAwardSessionRecapManager mSessionRecapManager;
		private bool mIsRefreshingGrid;

		public CompareAwardUIController(Job job, Filter hiddenFilter, QuoteItemFactory quoteItemFactory, PropertyDescriptor[] visibleQuoteableColumns,
			CompareAwardControl control, bool editMode, QuoteItemVisibility showItems, bool showSubstituteValues, bool showZeros, bool showUnitPrices,
			bool showScopeItems, bool showIgnoreQuotes, SubstituteType[] substituteRanks, CompareAwardTotalSetting[] totalSettings, bool totalIsTop, bool isMulti)
		{
			mJob = job;
			mHiddenFilter = hiddenFilter;
			mQuoteItemFactory = quoteItemFactory;
			mVisibleQuoteableColumns = visibleQuoteableColumns.OfType<BusinessObjectFactory.BusinessObjectPropertyDescriptor>()
				.Select(p => new QuoteableColumnDescriptor(p)).ToArray();
			mControl = control;
			mEditMode = editMode;
			mShowItems = showItems;
			mShowSubstituteValues = showSubstituteValues;
			mShowZeros = showZeros;
			mShowUnitPrices = showUnitPrices;
			mShowScopeItems = showScopeItems;
			mShowIgnoreQuotes = showIgnoreQuotes;
			mSubstituteRanks = substituteRanks;
			mTotalSettings = totalSettings;
			mTotalIsTop = totalIsTop;
			mIsMulti = isMulti;

			BuildDataSource();
			mSessionRecapManager = new CompareAwardSessionRecapManager(this);
			mSessionRecapManager.Init();
		}

		/// <summary>The grid's rows: the quote groups (multi view) or the one data controller's.</summary>
		private void BuildDataSource()
		{
			// The grid takes its rows in once, after the data source is set.
			mIsRefreshingGrid = true;
			try
			{
				SetDataSource();
			}
			finally
			{
				mIsRefreshingGrid = false;
			}
			RefreshGrid();
		}

		private void SetDataSource()
		{
			if (mIsMulti)
			{
				mQuoteGroupDataSource = new QuoteGroupDataSource(this);
				mSharedEventManager = new CompareAwardEventManager(mJob, mQuoteItemFactory, mQuoteGroupDataSource);
				mSharedEventManager.QuoteColumnsChanged += HandleQuoteColumnsChanged;
				mControl.gridItems.DataSource = mQuoteGroupDataSource;
			}
			else
			{
				mSingleController = CreateDataController(null, null);
				mSingleController.EventManager.QuoteColumnsChanged += HandleQuoteColumnsChanged;
				ApplyQuoteGroupFilter();
				mControl.gridItems.DataSource = new CompareAwardDataSource(mSingleController);
			}
		}

		/// <summary>Shows the grid's columns and rows anew: a column for each of the data's columns (the program's grid view makes columns only for tables), captioned as they are.</summary>
		private void RefreshGrid()
		{
			GridControlEx grid = mControl.gridItems;
			object dataSource = grid.DataSource;
			GridViewEx view = grid.PrimaryView;
			if (dataSource == null || mIsRefreshingGrid)
			{
				return;
			}
			mIsRefreshingGrid = true;
			grid.BeginUpdate();
			try
			{
				grid.DataSource = null;
				view.Columns.Clear();
				grid.DataSource = dataSource;
				PropertyDescriptorCollection columns = ((ITypedList)dataSource).GetItemProperties(null);
				int visibleIndex = 0;
				foreach (PropertyDescriptor descriptor in columns == null ? new PropertyDescriptor[0] : columns.Cast<PropertyDescriptor>())
				{
					GridColumn column = grid.AddColumn(view, descriptor.Name, descriptor.DisplayName, descriptor.IsBrowsable ? visibleIndex++ : -1, null, descriptor.IsBrowsable);
					column.OptionsColumn.ReadOnly = descriptor.IsReadOnly;
				}
				view.OptionsBehavior.Editable = mEditMode;
			}
			finally
			{
				grid.EndUpdate();
				mIsRefreshingGrid = false;
			}
		}

		private void HandleQuoteColumnsChanged(object sender, QuoteColumnsChangedEventArgs e)
		{
			if (!IsHDDisposed && !IsHDDisposing)
			{
				RefreshGrid();
			}
		}

		/// <summary>With one grid, only the quoteables of the chosen quote groups are compared (all when none are chosen).</summary>
		private void ApplyQuoteGroupFilter()
		{
			if (mSingleController != null)
			{
				List<Guid> uids = mQuoteGroupUIDs;
				mSingleController.SetCustomFilter(uids == null ? (Func<IQuoteable, bool>)null : q => uids.BinarySearch(q.QuoteGroupUID) >= 0);
			}
		}

		private CompareAwardDataController CreateDataController(Guid? quoteGroupUID, CompareAwardEventManager eventManager)
		{
			CompareAwardDataController controller = new CompareAwardDataController(mJob, mQuoteItemFactory, mVisibleQuoteableColumns, mShowItems,
				mShowSubstituteValues, mShowZeros, mShowUnitPrices, mShowScopeItems, mShowIgnoreQuotes, mSubstituteRanks, mTotalSettings, mTotalIsTop,
				quoteGroupUID, eventManager);
			controller.EditMode = mEditMode;
			controller.QuotableBusinessObjectView.SetRawFilter(mHiddenFilter);
			return controller;
		}

		public Job Job
		{
			get { return mJob; }
		}

		public QuoteItemFactory QuoteItemFactory
		{
			get { return mQuoteItemFactory; }
		}

		public BusinessObjectFactory QuoteableFactory
		{
			get { return mQuoteItemFactory.QuoteableFactory; }
		}

		public bool IsMulti
		{
			get { return mIsMulti; }
		}

		public QuoteItemVisibility ShowItems
		{
			get { return mShowItems; }
		}

		public bool ShowZeros
		{
			get { return mShowZeros; }
			set
			{
				mShowZeros = value;
				ForEachController(c => c.SetShowZeros(value));
			}
		}

		public bool ShowIgnoreQuotes
		{
			get { return mShowIgnoreQuotes; }
			set
			{
				mShowIgnoreQuotes = value;
				ForEachController(c => c.SetShowIgnoreQuotes(value));
			}
		}

		public bool ShowSubstituteValues
		{
			get { return mShowSubstituteValues; }
			set
			{
				mShowSubstituteValues = value;
				ForEachController(c => c.ShowSubstituteValues = value);
				mControl.gridItems.RefreshDataSource();
			}
		}

		public bool ShowUnitPrices
		{
			get { return mShowUnitPrices; }
			set
			{
				mShowUnitPrices = value;
				ForEachController(c => c.ShowUnitPrices = value);
				mControl.gridItems.RefreshDataSource();
			}
		}

		public bool ShowScopeItems
		{
			get { return mShowScopeItems; }
			set
			{
				mShowScopeItems = value;
				ForEachController(c => c.SetShowScopeItems(value));
			}
		}

		/// <summary>Compares what the awards were when the window opened with what they are now.</summary>
		public CompareAwardSessionRecapManager SessionRecapManager
		{
			get { return mSessionRecapManager; }
		}

		/// <summary>The window's consumer of the grid actions on the focused detail view (multi view), kept pointing at it.</summary>
		public ActionManager.ManagedConsumer DetailManagedConsumer { get; set; }

		/// <summary>Copy on the focused detail view (multi view).</summary>
		public ActionManager.ManagedConsumer DetailGridClipboardManagedConsumer { get; set; }

		/// <summary>The quote groups of the multi view; null with one grid.</summary>
		public QuoteGroupDataSource QuoteGroupDataSource
		{
			get { return mQuoteGroupDataSource; }
		}

		/// <summary>The name of the level that shows a quote group's items in the multi view.</summary>
		public string RelationName
		{
			get { return QuoteableFactory.TableName; }
		}

		/// <summary>Which quote groups the multi view lists; null lists them all.</summary>
		public Func<QuoteGroupTag, bool> QuoteGroupCustomFilter
		{
			get { return null; }
		}

		/// <summary>The currency the job's totals are shown in.</summary>
		public ICurrency DisplayJobCurrency
		{
			get { return CurrencyFactory.GetFactory().GetDisplayCurrency(mJob, true); }
		}

		/// <summary>Every data controller: the one grid's, or the quote groups' made so far.</summary>
		public List<CompareAwardDataController> AllControllers
		{
			get
			{
				List<CompareAwardDataController> controllers = new List<CompareAwardDataController>();
				if (mSingleController != null)
				{
					controllers.Add(mSingleController);
				}
				controllers.AddRange(mDetailControllers.Values);
				return controllers;
			}
		}

		/// <summary>The data controller of the quote group's detail (Guid.Empty for the items in no quote group), or null when none was made yet.</summary>
		public CompareAwardDataController GetDataController(Guid quoteGroupUID)
		{
			CompareAwardDataController controller;
			return mDetailControllers.TryGetValue(quoteGroupUID, out controller) ? controller : null;
		}

		/// <summary>The data controller of the quote group's detail, made the first time it is asked for.</summary>
		public CompareAwardDataController GetCreateDetailController(Guid quoteGroupUID, string quoteGroupDescription)
		{
			CompareAwardDataController controller = GetDataController(quoteGroupUID);
			if (controller == null)
			{
				controller = CreateDataController(quoteGroupUID, mSharedEventManager);
				mDetailControllers[quoteGroupUID] = controller;
			}
			return controller;
		}

		private void ForEachController(Action<CompareAwardDataController> action)
		{
			foreach (CompareAwardDataController controller in AllControllers)
			{
				action(controller);
			}
		}

		#region The window's settings

		public void SetEditMode(bool editMode)
		{
			mEditMode = editMode;
			ForEachController(c => c.EditMode = editMode);
			mControl.gridItems.PrimaryView.OptionsBehavior.Editable = editMode;
		}

		/// <summary>Which quoteables are compared: all, the quoted or the unquoted ones, of those the hidden filter lets through.</summary>
		public void SetShowQuotedItemsOnly(QuoteItemVisibility showItems, Filter hiddenFilter)
		{
			mShowItems = showItems;
			mHiddenFilter = hiddenFilter;
			ForEachController(c =>
			{
				c.QuotableBusinessObjectView.SetRawFilter(hiddenFilter);
				c.SetShowQuotedItemsOnly(showItems);
			});
		}

		/// <summary>The quote groups whose quoteables one grid compares; null for all.</summary>
		public void SetQuoteGroupList(List<Guid> quoteGroupUIDs)
		{
			mQuoteGroupUIDs = quoteGroupUIDs == null ? null : quoteGroupUIDs.OrderBy(g => g).ToList();
			ApplyQuoteGroupFilter();
		}

		/// <summary>Switches between one grid and the quote groups with their details.</summary>
		public void SetIsMulti(bool isMulti)
		{
			if (isMulti == mIsMulti)
			{
				return;
			}
			DisposeControllers();
			mIsMulti = isMulti;
			BuildDataSource();
		}

		public void SetSubstituteRank(SubstituteType[] substituteRanks)
		{
			mSubstituteRanks = substituteRanks;
			ForEachController(c => c.SetSubstituteRank(substituteRanks));
		}

		public void ChangeTotalSettings(CompareAwardTotalSetting[] totalSettings, bool isTop)
		{
			mTotalSettings = totalSettings;
			mTotalIsTop = isTop;
			ForEachController(c => c.HandleTotalSettingChanged(totalSettings, isTop));
		}

		#endregion

		#region The grid

		/// <summary>The data controller behind a view of the grid: the one grid's, or a quote group's detail; null for the quote groups' rows.</summary>
		public CompareAwardDataController GetDataController(GridViewEx view)
		{
			if (view == null)
			{
				return null;
			}
			if (!mIsMulti)
			{
				return mSingleController;
			}
			CompareAwardDataSource source = view.DataController.ListSource as CompareAwardDataSource;
			return source == null ? null : source.Controller;
		}

		/// <summary>The data controller's rows (as GetRowObject numbers them) that are selected in the view.</summary>
		public int[] GetSelectedRows(GridViewEx view)
		{
			return view.GetSelectedRows().Where(view.IsValidRowHandle).Select(view.GetDataSourceRowIndex).ToArray();
		}

		/// <summary>The award command of the action (Award, AwardLock, Lock, Unlock), or None.</summary>
		public static CompareAwardActionType GetActionType(Action action)
		{
			CompareAwardActionType actionType;
			return Enum.TryParse(action.Identifier, out actionType) ? actionType : CompareAwardActionType.None;
		}

		/// <summary>
		/// Whether the command applies to the row's quoteable on the quote of the column: it can be
		/// awarded to a quote that has it and does not hold its award locked, locked when it is awarded
		/// there, unlocked when it is locked.
		/// </summary>
		public bool IsCompareAwardActionEnabled(GridViewEx view, CompareAwardActionType actionType, int rowIndex, int columnHandle)
		{
			CompareAwardDataController controller = GetDataController(view);
			IQuoteable quoteable = controller == null ? null : controller.GetRowObject(rowIndex) as IQuoteable;
			Quote quote = controller == null ? null : controller.GetVisibleQuote(columnHandle);
			if (quoteable == null || quote == null)
			{
				return false;
			}
			CompareAwardItem item = controller.GetOrCreateCompareAwardItem(quoteable, quote);
			switch (actionType)
			{
				case CompareAwardActionType.Award:
				case CompareAwardActionType.AwardLock:
					return item.IsItemOnQuote(false, true) && !quoteable.IsLocked && !(item.IsAwarded && actionType == CompareAwardActionType.Award);
				case CompareAwardActionType.Lock:
					return item.IsAwarded && !quoteable.IsLocked;
				case CompareAwardActionType.Unlock:
					return quoteable.IsLocked;
				default:
					return false;
			}
		}

		/// <summary>Awards, locks or unlocks the rows' quoteables on the quote of the column, as the analyzer allows.</summary>
		public void HandleActionCommon(CompareAwardActionType actionType, int[] rowIndexes, GridColumn column, bool allowAwardZeroPlugDetail, CompareAwardDataController controller)
		{
			Quote quote = column == null || controller == null ? null : controller.GetVisibleQuote(column.ColumnHandle);
			IQuoteable[] quoteables = GetQuoteables(rowIndexes, controller);
			if (quote == null || quoteables.Length == 0)
			{
				return;
			}
			CompareAwardAnalyzer analyzer = new CompareAwardAnalyzer(actionType, quoteables, quote, controller, allowAwardZeroPlugDetail, null);
			try
			{
				analyzer.DoAction();
			}
			finally
			{
				analyzer.HDDispose();
			}
		}

		private static IQuoteable[] GetQuoteables(int[] rowIndexes, CompareAwardDataController controller)
		{
			return controller == null ? new IQuoteable[0] : rowIndexes.Select(controller.GetRowObject).OfType<IQuoteable>().Distinct().ToArray();
		}

		private static Quote GetQuote(GridColumn column, CompareAwardDataController controller)
		{
			return column == null || controller == null ? null : controller.GetVisibleQuote(column.ColumnHandle);
		}

		#endregion

		#region Records

		public void ShowQuoteRecord(GridColumn column, CompareAwardDataController controller)
		{
			Quote quote = GetQuote(column, controller);
			if (quote != null)
			{
				DialogManager.Instance.ShowRecordDialog(mJob, new ArrayList { quote }, false);
			}
		}

		/// <summary>A copy of the column's quote, opened in its record as a new quote.</summary>
		public void ShowDuplicateQuoteRecord(GridColumn column, CompareAwardDataController controller)
		{
			Quote quote = GetQuote(column, controller);
			if (quote != null)
			{
				// CloneTo(job, isMove, out cloned): the copy made in the same job.
				Quote copy = (Quote)BusinessObjectFactory.RequestWork(new Job[] { mJob }, quote, "CloneTo", true, mJob, false, false);
				if (copy != null)
				{
					DialogManager.Instance.ShowRecordDialog(mJob, new ArrayList { copy }, null, false, true, true);
				}
			}
		}

		/// <summary>Sets the column's quote ignored by the user.</summary>
		public void IgnoreQuote(GridColumn column, CompareAwardDataController controller)
		{
			Quote quote = GetQuote(column, controller);
			if (quote != null)
			{
				BusinessObjectFactory.RequestWorkOnProperty(new Job[] { mJob }, quote, "IsIgnoredByUser", true, true);
			}
		}

		/// <summary>The column's quote's items for the rows, in their records.</summary>
		public void ShowItemRecord(GridColumn column, CompareAwardDataController controller, int[] rowIndexes)
		{
			Quote quote = GetQuote(column, controller);
			if (quote != null)
			{
				ArrayList items = new ArrayList(GetQuoteables(rowIndexes, controller).Select(q => controller.GetQuoteItem(q, quote)).Where(i => i != null).ToArray());
				DialogManager.Instance.ShowRecordDialog(mJob, items, false);
			}
		}

		/// <summary>The packages of the column's quote that hold the rows' items, in their records.</summary>
		public void ShowPackageRecord(GridColumn column, CompareAwardDataController controller, int[] rowIndexes)
		{
			Quote quote = GetQuote(column, controller);
			if (quote != null)
			{
				ArrayList packages = new ArrayList(GetQuoteables(rowIndexes, controller).Select(q => controller.GetQuoteItem(q, quote))
					.Where(i => i != null && i.Package != null).Select(i => i.Package).Distinct().ToArray());
				DialogManager.Instance.ShowRecordDialog(mJob, packages, false);
			}
		}

		public void PackageEntireQuote(GridColumn column, CompareAwardDataController controller)
		{
			Quote quote = GetQuote(column, controller);
			if (quote != null)
			{
				QuoteFactoryActionConsumer.PackageEntireQuote(quote);
			}
		}

		#endregion

		#region IActionConsumer Members

		public bool IsFocusRequired
		{
			get { return true; }
		}

		public bool IsActionAvailable(Action action)
		{
			return true;
		}

		/// <summary>An award command needs every selected row to allow it on the focused quote column; the others need a quote column.</summary>
		public bool IsActionEnabled(Action action, ActionEventArgs e)
		{
			GridViewEx view = e is BusinessObjectActionEventArgs ? ((BusinessObjectActionEventArgs)e).View : null;
			CompareAwardDataController controller = GetDataController(view);
			GridColumn column = view == null ? null : view.FocusedColumn;
			if (controller == null)
			{
				return false;
			}
			CompareAwardActionType actionType = GetActionType(action);
			if (actionType != CompareAwardActionType.None)
			{
				int[] rows = GetSelectedRows(view);
				return column != null && rows.Length > 0 && rows.All(r => IsCompareAwardActionEnabled(view, actionType, r, column.ColumnHandle));
			}
			Quote quote = GetQuote(column, controller);
			switch (action.Identifier)
			{
				case "EditQuote":
				case "DuplicateQuote":
					return quote != null && !quote.IsPlug && !quote.IsDetail;
				case "IgnoreQuote":
					return quote != null && !quote.IsPlug && !quote.IsDetail && !quote.Ignored && !quote.Awarded;
				case "PackageEntireQuote":
					return QuoteFactoryActionConsumer.IsPackageEntireQuoteEnabled(quote);
				default:
					return true;
			}
		}

		/// <summary>Editing a cost item or a resource is offered where its kind is compared.</summary>
		public bool IsActionVisible(Action action, ActionEventArgs e)
		{
			switch (action.Identifier)
			{
				case "EditCostItem":
					return QuoteableFactory is CostItemFactory;
				case "EditResource":
					return QuoteableFactory is ResourceFactory;
				default:
					return true;
			}
		}

		public Type GetDestinationDialogType(Action action, ArrayList selectedObjects, ArrayList selectedColumnNames)
		{
			return null;
		}

		/// <summary>Runs the grid's commands on the view they were given on: its selected rows and focused quote column.</summary>
		private void HandleAction(object sender, BusinessObjectActionEventArgs e)
		{
			GridViewEx view = e.View;
			CompareAwardDataController controller = GetDataController(view);
			GridColumn column = view == null ? null : view.FocusedColumn;
			CompareAwardActionType actionType = GetActionType(e.Action);
			if (actionType != CompareAwardActionType.None)
			{
				HandleActionCommon(actionType, GetSelectedRows(view), column, false, controller);
				return;
			}
			switch (e.Action.Identifier)
			{
				case "EditQuote":
					ShowQuoteRecord(column, controller);
					break;
				case "DuplicateQuote":
					ShowDuplicateQuoteRecord(column, controller);
					break;
				case "IgnoreQuote":
					IgnoreQuote(column, controller);
					break;
				case "EditPackage":
					ShowPackageRecord(column, controller, GetSelectedRows(view));
					break;
				case "PackageEntireQuote":
					PackageEntireQuote(column, controller);
					break;
				case "EditCostItem":
				case "EditResource":
					DialogManager.Instance.ShowRecordDialog(mJob, new ArrayList(GetQuoteables(GetSelectedRows(view), controller)), false);
					break;
			}
		}

		#endregion

		private void DisposeControllers()
		{
			foreach (CompareAwardDataController controller in AllControllers)
			{
				controller.HDDispose();
			}
			mSingleController = null;
			mDetailControllers.Clear();
			if (mSharedEventManager != null)
			{
				mSharedEventManager.QuoteColumnsChanged -= HandleQuoteColumnsChanged;
				mSharedEventManager.HDDispose();
				mSharedEventManager = null;
			}
			if (mQuoteGroupDataSource != null)
			{
				mQuoteGroupDataSource.Dispose();
				mQuoteGroupDataSource = null;
			}
		}

		public override void HDDispose()
		{
			foreach (CompareAwardDataController controller in AllControllers)
			{
				controller.HDDispose();
			}
			mDetailControllers.Clear();
			if (mSharedEventManager != null)
			{
				mSharedEventManager.HDDispose();
			}
			if (mQuoteGroupDataSource != null)
			{
				mQuoteGroupDataSource.Dispose();
			}
			base.HDDispose();
		}
	}
}
