using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.UnitConversionServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.QuoteServices
{
	/// <summary>
	/// The controller behind a compare and award window's item grid. With one grid it holds one
	/// CompareAwardDataController for the quoteable objects the hidden filter lets through; in the
	/// multi view the grid lists the quote groups (a QuoteGroupDataSource) and each quote group's
	/// detail gets its own data controller, made when it is first asked for and sharing one event
	/// manager with the others.
	/// </summary>
	public class CompareAwardUIController : DisposableBaseController
	{
		private readonly Job mJob;
		private readonly Filter mHiddenFilter;
		private readonly QuoteItemFactory mQuoteItemFactory;
		private readonly QuoteableColumnDescriptor[] mVisibleQuoteableColumns;
		[NonDisposable]
		private readonly CompareAwardControl mControl;
		private readonly bool mEditMode;
		private readonly QuoteItemVisibility mShowItems;
		private readonly bool mShowSubstituteValues;
		private readonly bool mShowZeros;
		private readonly bool mShowUnitPrices;
		private readonly bool mShowScopeItems;
		private readonly bool mShowIgnoreQuotes;
		private readonly SubstituteType[] mSubstituteRanks;
		private readonly CompareAwardTotalSetting[] mTotalSettings;
		private readonly bool mTotalIsTop;
		private readonly bool mIsMulti;
		private CompareAwardDataController mSingleController;
		private QuoteGroupDataSource mQuoteGroupDataSource;
		private CompareAwardEventManager mSharedEventManager;
		private readonly Dictionary<Guid, CompareAwardDataController> mDetailControllers = new Dictionary<Guid, CompareAwardDataController>();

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

			if (mIsMulti)
			{
				mQuoteGroupDataSource = new QuoteGroupDataSource(this);
				mSharedEventManager = new CompareAwardEventManager(mJob, mQuoteItemFactory, mQuoteGroupDataSource);
				mControl.gridItems.DataSource = mQuoteGroupDataSource;
			}
			else
			{
				mSingleController = CreateDataController(null, null);
				mControl.gridItems.DataSource = new CompareAwardDataSource(mSingleController);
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
		}

		public bool ShowIgnoreQuotes
		{
			get { return mShowIgnoreQuotes; }
		}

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
