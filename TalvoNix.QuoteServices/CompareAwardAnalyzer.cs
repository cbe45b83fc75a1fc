using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices
{
	public class CompareAwardAnalyzer : DisposableBaseController
	{
		private CompareAwardActionType mActionType;
		private Hashtable mLockedQuoteables = new Hashtable();
		private Hashtable mUnawardedQuotes = new Hashtable();
		private Dictionary<string, List<IQuoteable>> mNonAwardableQuoteablesByReason = new Dictionary<string, List<IQuoteable>>();

		[NonDisposable(SetToNull = true)]
		private CompareAwardDataController mController;

		private Quote mAwardQuote;
		private IQuoteable[] mQuoteables;
		private QuoteItemPackage[] mPackages;

		private bool mIsAwardQuoteWillBeOOC = false;
		private bool mIsNoSubsAvailable = false;
		private bool mIsUnawardQuoteNeedsSubs = false;
		private bool mIsResourceQuantityOOC = false;
		private bool mIsAwardingDeltaResource = false;
		private bool mIsPPQuoteUsingEvenDistr = false;
		private bool mIsPPZeroQuantity = false;
		private bool mAllowAwardZeroPlugDetail;
		private string mChangeLogText;

		#region Constructor

		public CompareAwardAnalyzer(CompareAwardActionType actionType, IEnumerable<IQuoteable> quoteables, Quote awardQuote, CompareAwardDataController controller, bool allowAwardZeroPlugDetail, string changeLogText)
		{
			mActionType = actionType;
			mController = controller;
			mAllowAwardZeroPlugDetail = allowAwardZeroPlugDetail;
			mAwardQuote = awardQuote;
			mChangeLogText = changeLogText;

			if (mAwardQuote != null)
			{
				if (mAwardQuote.IsDeleted)
				{
					// A deleted award quote is treated as no award quote, and mQuoteables and
					// mPackages stay null. The action methods dereference mAwardQuote without a
					// null check, so callers must not run an action in that state.
					mAwardQuote = null;
				}
				else
				{
					// Any selected quoteable that sits in a package on the award quote brings its
					// whole package along, so every item of that package is acted on together.
					IEnumerable<QuoteItemPackage> packages = mAwardQuote.QuoteItems.Where(quoteItem => quoteItem.IsPackage && quoteables.Contains(quoteItem.QuoteableObject)).Select(quoteItem => quoteItem.Package).Distinct();

					mPackages = packages.OrderBy(package => package).ToArray();

					IEnumerable<IQuoteable> quotableObjects = mPackages.SelectMany(package => package.QuoteItems).Select(quoteItem => quoteItem.QuoteableObject);

					// Sorted so the binary searches in IsOutOfCompliance and
					// AnalyzePackageItemsToSubs work on mQuoteables. Union also drops quoteables
					// that were both selected and pulled in through a package.
					mQuoteables = quoteables.Union(quotableObjects).OrderBy(q => q).ToArray();
				}
			}
		}

		#endregion Constructor

		public void DoAction()
		{
			// Reset values
			mIsAwardQuoteWillBeOOC = false;
			mIsNoSubsAvailable = false;
			mIsUnawardQuoteNeedsSubs = false;
            mIsAwardingDeltaResource = false;
			mIsResourceQuantityOOC = false;
			mIsPPQuoteUsingEvenDistr = false;
			mIsPPZeroQuantity = false;

			mLockedQuoteables.Clear();
			mUnawardedQuotes.Clear();
			mNonAwardableQuoteablesByReason.Clear();
			
			// Analyze quoteables and set values as appropriate.
			if (mActionType == CompareAwardActionType.Award || mActionType == CompareAwardActionType.AwardLock)
			{
				using (new WaitCursor())
				{
					Analyze();
				}
			}

			// Locked items block the action completely. No confirmation is offered, and the user
			// must unlock them first.
			StringBuilder locked = new StringBuilder(IsLockedByOtherMessage);
			if (locked.Length > 0)
			{
				Utility.MessageBoxShow(locked.ToString(), UIContent.Attention);
				return;
			}

			// Each reason is shown in its own message box, and the action is abandoned.
			if (mNonAwardableQuoteablesByReason.Any())
			{
				foreach (var bo in mNonAwardableQuoteablesByReason)
					Utility.MessageBoxShow(bo.Key, UIContent.Attention);
				return;
			}

			string displayOptions = "DisplayQuoteAwardWarnings";
			StringBuilder msg = new StringBuilder();

			if (mIsAwardQuoteWillBeOOC || mIsUnawardQuoteNeedsSubs)
			{
				msg.Append(UIContent.QuoteAwardOutOfCompliance);
				if (mIsUnawardQuoteNeedsSubs)
					msg.AppendFormat(" {0}", UIContent.QuoteAwardNeedSubs);
				msg.Append("\n\n");
			}

			if (mIsAwardingDeltaResource)
				msg.Append(UIContent.CompareAwardRefersToIsDeltaResource).Append("\n\n");

			if (mIsResourceQuantityOOC)
				msg.Append(UIContent.QuoteAwardResourceQuantityOutOfCompliance).Append("\n\n");

			if (mIsPPQuoteUsingEvenDistr)
			{
				if (mController.QuoteableFactory == CostItemFactory.GetFactory())
					msg.Append(UIContent.QuoteAwardPackagePriceEvenDistributionCostItems).Append("\n\n");
				else if (mController.QuoteableFactory == ResourceFactory.GetFactory())
					msg.Append(UIContent.QuoteAwardPackagePriceEvenDistributionResources).Append("\n\n");
			}

			if (mIsPPZeroQuantity)
				msg.Append(UIContent.QuoteAwardPackagePriceZeroQuantity).Append("\n\n");

			bool isConfirmed = true;

			if (msg.Length > 0)
			{
				msg.Append(UIContent.PromptToContinue);

				bool[] userResponse = UserPreferences.GetUserResponse(displayOptions);
				// A saved "remember" response skips the dialog and counts as confirmed. Only a
				// positive answer is ever saved, so a saved preference can never silently cancel
				// the action.
				if (userResponse == null || userResponse.Length == 0 || !userResponse[0])
				{
					using (HDYesNoForm dlg = new HDYesNoForm(ConfirmationOptions.YesNoCancel | ConfirmationOptions.AskIfRemember, ConfirmationCode.Yes, msg.ToString(), UIContent.Attention))
					{
						dlg.ShowDialog();

						// Anything other than an explicit No, including Continue, goes ahead with
						// the action.
						isConfirmed = (dlg.ConfirmationResult.mCode != ConfirmationCode.No);
						if (isConfirmed && dlg.ConfirmationResult.mRemember)
						{
							UserPreferences.SaveUserResponse(displayOptions, true);
						}
					}
				}
			}

			if (isConfirmed)
			{
				// If a package on an unawarded quote leaves items that have no substitute value,
				// the action is stopped even after the user confirms.
				if (mIsNoSubsAvailable)
				{
					Utility.MessageBoxShow(UIContent.QuoteAwardNoSubs, UIContent.Attention);
				}
				else
				{
					DisplaySuspendedWarning();

					using (new WaitCursor())
					{
						switch (mActionType)
						{
							case CompareAwardActionType.Award:
								Award(false);
								break;
							case CompareAwardActionType.AwardLock:
								Award(true);
								break;
							case CompareAwardActionType.Lock:
								Lock(true);
								break;
							case CompareAwardActionType.Unlock:
								Lock(false);
								break;
						}
					}
				}
			}
		}

		private void Award(bool locked)
		{
			// Awarding to an ignored quote does nothing, and it does so without any message.
			if (mAwardQuote.Ignored)
				return;

			Dictionary<Quote, List<IQuoteable>> quotesToSubs = new Dictionary<Quote, List<IQuoteable>>();

			// Only unlocked items are rerouted. Each goes to its substitute quote if one exists,
			// and otherwise to the award quote. Each per-quote list is kept sorted and free of
			// duplicates through BinarySearch and Insert at the complement index.
			foreach (UnawardedQuote unawardQuote in mUnawardedQuotes.Values)
			{
				foreach (IQuoteable quoteable in unawardQuote.QuoteablesToSubs)
				{
					if (!quoteable.IsLocked)
					{
						Quote quote;

						SubstituteInfo subInfo = mController.GetSubstituteInfo(quoteable);

						// Note: Wether the quoteable will be substituted or unawarded is handled
						// in the call to DoAwardAndUnaward below.
						if (subInfo != null && subInfo.SubstituteType != SubstituteType.None)
						{
							quote = subInfo.Quote;
						}
						else
						{
							quote = mAwardQuote;
						}

						if (quote != null)
						{
							List<IQuoteable> quotableList;

							if (!quotesToSubs.TryGetValue(quote, out quotableList))
							{
								quotableList = new List<IQuoteable>();
								quotesToSubs[quote] = quotableList;
							}

							int index = quotableList.BinarySearch(quoteable);
							if (index < 0)
								quotableList.Insert(~index, quoteable);
						}
					}
				}
			}

			mController.DoAwardAndUnaward(mAwardQuote, mQuoteables, quotesToSubs, locked, mChangeLogText, mAllowAwardZeroPlugDetail);
		}

		private void Lock(bool locked)
		{
			ArrayList quoteables = new ArrayList();
			foreach (IQuoteable quoteable in mQuoteables)
			{
				// Only items currently awarded to this quote are locked or unlocked. Selected
				// items awarded elsewhere are skipped.
				if (quoteable.AwardeeUID == mAwardQuote.UID)
				{
					quoteables.Add(quoteable);
				}
			}

			BusinessObjectFactory.RequestWork(mController.JobArray, typeof(Quote), "LockItems", true, new object[] { quoteables, locked });
		}

		#region Analyze

		private string IsLockedByOtherMessage
		{
			get
			{
				if (mLockedQuoteables.Count >= 1)
				{
					StringBuilder sb = new StringBuilder();
					sb.AppendFormat("{0}\n\n", UIContent.QuoteAwardProhibited);
					foreach (IQuoteable quoteable in mLockedQuoteables.Keys)
					{
						Quote quote = (Quote)mLockedQuoteables[quoteable];

						string quoteDescription = string.Empty;
						if (quote.Description != null)
						{
							quoteDescription = quote.Description.Trim();
						}

						// This is a duplicate code. We can not use the same code for Description as for QuoteOrder since
						// we want to check if the description length is 0.
						if (quoteDescription.Length == 0)
						{
							quoteDescription = quote.QuoteOrder.ToString();
						}

						string quotableDescription = string.Empty;

						if (quoteable is TalvoNix.ResourceServices.Resource)
						{
							// Set this to the Description value and assign it to the Description
							if (((TalvoNix.ResourceServices.Resource)quoteable).Description != null)
							{
								quotableDescription = ((TalvoNix.ResourceServices.Resource)quoteable).Description.Trim();
							}

							if (quotableDescription.Length == 0)
							{
								// We do this because we don't want the first statement to affect the second.
								// i.e. If we set the Description to "" (empty string) the next statement.
								// Description being null would evaluate to true forever.
								quotableDescription = ((TalvoNix.ResourceServices.Resource)quoteable).Code;
							}
						}
						else if (quoteable is TalvoNix.CostItemServices.CostItem)
						{
							if (((TalvoNix.CostItemServices.CostItem)quoteable).Description != null)
							{
								quotableDescription = ((TalvoNix.CostItemServices.CostItem)quoteable).Description.Trim();
							}

							if (quotableDescription.Length == 0)
							{
								// We do this because we don't want the first statement to affect the second.
								// i.e. If we set the Description to "" (empty string) the next statement.
								// Description being null would evaluate to true forever.
								quotableDescription = ((TalvoNix.CostItemServices.CostItem)quoteable).WbsCode;
							}
						}

						sb.AppendFormat(UIContent.QuoteAwardAlreadyLocked, quotableDescription, quoteDescription);
						sb.Append("\n");
					}

					sb.AppendFormat("\n{0}", UIContent.QuoteAwardUnlockToAward);
					return sb.ToString();
				}
				else
				{
					return string.Empty;
				}
			}
		}

		private void DisplaySuspendedWarning()
		{
			if (mController.QuoteableFactory == CostItemFactory.GetFactory())
			{
				// The suspended warning applies only to cost items awarded to a regular quote,
				// never to plug or detail quotes.
				if (!mAwardQuote.IsDetail && !mAwardQuote.IsPlug)
				{
					string errorMessage = null;
					CostItem ci = null;

					foreach (IQuoteable quoteable in mQuoteables)
					{
						CompareAwardItem compareAwardItem = mController.GetOrCreateCompareAwardItem(quoteable, mAwardQuote);

						// Only the first suspended item on the quote that produces a message is
						// reported, so the user sees a single confirmation.
						if (compareAwardItem.IsSuspended && compareAwardItem.IsItemOnQuote(false))
						{
							ci = quoteable as CostItem;
							errorMessage = this.GetWarningMessage(ci);
							if (errorMessage != null)
							{
								break;
							}
						}
					}

					if (errorMessage != null && ci != null)
					{
						BusinessObjectManager.Instance.GetConfirmationFromUser("AwardActionOnSuspendedQuoteItem", errorMessage, ci, true, true, true);
					}
				}
			}
		}

		private string GetWarningMessage(CostItem ci)
		{
			string message = null;

			if (ci != null)
			{
				if (ci.IsSuspendedByUser)
				{
					message = UIContent.QuoteAwardSuspendedByUser;
				}
				else if (ci.IsSuspended)
				{
					CostItem parent = (CostItem)ci.Parent;

					// Walks up to the nearest ancestor that is not suspended. The parent casts
					// assume every ancestor of a cost item is itself a cost item.
					for (; parent != null && parent.IsSuspended; parent = (CostItem)parent.Parent)
						;

					// If there is an awarded parent, it happens implicitly but with a None
					// cost source. In any case the ancestor(s) awarded will be unlocked.

					if (parent != null) // if parent is null, then all ancestors are suspended
					{
						if (parent.IsAwarded)
						{
							message = UIContent.QuoteAwardWithAwardedParent;
						}
						else if (parent.CostSource.IsPlug)
						{
							message = UIContent.QuoteAwardWithPluggedParent;
						}
					}
				}
			}

			return message;
		}

		private void Analyze()
		{
			// Check for locked quoteables.
			foreach (IQuoteable quoteable in mQuoteables)
			{
				// An item is reported as locked by another quote only if it is awarded elsewhere,
				// locked, and actually present on the award quote. Items not on the quote do not
				// block the award.
				if (quoteable.AwardeeUID != Guid.Empty &&
					quoteable.AwardeeUID != mAwardQuote.UID &&
					quoteable.IsLocked &&
					mController.GetOrCreateCompareAwardItem(quoteable, mAwardQuote).IsItemOnQuote(false, mAllowAwardZeroPlugDetail))
				{
					mLockedQuoteables[quoteable] = QuoteFactory.GetFactory().GetQuote(mController.Job, quoteable.AwardeeUID);
				}

			}
			// Check if the Award Quote will be OOC.  If any items in the noSplitUnawardedQuotes list are being awarded then the QuoteAward will be OOC.
			bool isAwardQuoteMaitainingOOC = IsOutOfCompliance(null);
			bool isAwardQuoteOOCByAddingItem = IsOutOfCompliance(mQuoteables);
			// When the award quote is already out of compliance, the unawarded quotes are not
			// checked, because the award cannot make the overall state worse.
			bool isUnawardedQuoteOOCByTakingItem = IsUnawardedQuoteOutOfCompliance(!isAwardQuoteMaitainingOOC); // if award quote was OOC, it is already maintaining OOC so nothing have to be checked
			// Warn only about a transition into non-compliance, not about a state that already
			// existed before this award.
			mIsAwardQuoteWillBeOOC = !isAwardQuoteMaitainingOOC && (isAwardQuoteOOCByAddingItem || isUnawardedQuoteOOCByTakingItem);

			// resources only, only if user awards
			if (!mAwardQuote.IsPlug && !mAwardQuote.IsDetail && mController.QuoteItemFactory == QuoteResourceItemFactory.GetFactory())
			{
				BusinessObjectFactory resourceEmploymentFactory = BusinessObjectManager.Instance.GetFactory("ResourceEmployments");

				foreach (IQuoteable resource in mQuoteables)
				{
					ArrayList resourceEmployments = resourceEmploymentFactory.GetBusinessObjects(mController.Job, "ResourceUID", resource.UID);

					// The null-conditional chain allows for a missing employment list. The
					// comparison with true treats that case as having no delta employment.
					if (resourceEmployments?.OfType<BusinessObject>()?.Any(employment => employment.GetColumnBool("IsDelta")) == true)
					{
						mIsAwardingDeltaResource = true;
						break;
					}
				}
			}


			if (!mAwardQuote.IsPlug && !mAwardQuote.IsDetail && mController.QuoteItemFactory == QuoteResourceItemFactory.GetFactory())
			{
				foreach (IQuoteable quoteable in mQuoteables)
				{
					QuoteItem found = mController.QuoteItemFactory.GetQuoteItem(mController.Job, quoteable, mAwardQuote);

					// Applies to resources only. Any difference between the resource quantity and
					// the quote quantity raises one warning, and the scan stops at the first one
					// found.
					if (found != null && quoteable.Quantity != found.QuoteQuantity)
					{
						mIsResourceQuantityOOC = true;
						break;
					}
				}
			}

			// Create non-awardable quoteables list by reason
			if (!mAwardQuote.IsDetail)
			{
				foreach (var noAwardableQuoteable in mQuoteables.OfType<IQuoteable>()
															.Select(quoteable =>
															{
																string reason;
																// An item is not awardable if it appears on the
																// award quote and refuses the award. For a plug
																// quote, an item is also not awardable if it rejects
																// the plug cost source. The first reason found wins.
																if (mController.QuoteItemFactory.GetQuoteItem(mController.Job, quoteable, mAwardQuote) != null && !quoteable.IsAwardable(out reason))
																{
																	return new { Quotable = quoteable, Reason = reason };
																}

																if (mAwardQuote.IsPlug && quoteable is CostItem)
																{
																	CostItem ci = quoteable as CostItem;

																	string errorMessage = ci.ValidateCostSource(CostSourceFactory.GetFactory().GetPlugCostSource(ci.JobAttachedTo));

																	if (errorMessage != null)
																	{
																		return new { Quotable = quoteable, Reason = errorMessage };
																	}
																}
																return null;
															})
															.Where(x => x != null))
				{
					// A null reason is grouped under an empty key, so several items can share one
					// message.
					string reason = noAwardableQuoteable.Reason ?? String.Empty;
					List<IQuoteable> quoteables;
					if (!mNonAwardableQuoteablesByReason.TryGetValue(reason, out quoteables) || quoteables == null)
					{
						quoteables = new List<IQuoteable>();
						mNonAwardableQuoteablesByReason[reason] = quoteables;
					}
					quoteables.Add(noAwardableQuoteable.Quotable);
				}

			}

			// check for plug package award preconditions
			if (mPackages.Any())
			{
				// Even distribution takes precedence in the first test, but the per-item check
				// below can still add the zero-quantity warning.
				if (mPackages.Any(package => package.PackageCalculationType == PackageCalculationType.EvenDistribution))
					mIsPPQuoteUsingEvenDistr = true;
				else if (mPackages.Any(package => package.PackageCalculationType == PackageCalculationType.ZeroQuantityToEachItem))
					mIsPPZeroQuantity = true;

				if (!mIsPPZeroQuantity)
					mIsPPZeroQuantity = mPackages.Any(package => package.QuoteItems.Any(item => item.GetPackageCalculationType() == PackageCalculationType.ZeroQuantityToEachItem));
			}
		}

		private bool IsOutOfCompliance(IQuoteable[] visibleQuoteables)
		{
			return IsOutOfCompliance(mAwardQuote, visibleQuoteables);
		}

		private bool IsOutOfCompliance(Quote quote, IQuoteable[] visibleQuoteables)
		{
			ArrayList quoteablesAwardedToQuote = new ArrayList(mController.QuoteableFactory.GetBusinessObjects(mController.Job, "AwardeeUID", quote.UID));
			quoteablesAwardedToQuote.Sort();
			return IsOutOfCompliance(quote, visibleQuoteables, quoteablesAwardedToQuote);
		}

		private bool IsOutOfCompliance(Quote quote, IQuoteable[] visibleQuoteables, ArrayList quoteablesAwardedToQuote)
		{
			int nosplitCount = 0;
			int awardedCount = 0;

			foreach (QuoteItem quoteItem in mController.QuoteItemFactory.GetQuoteItems(mController.Job, quote))
			{
				if (quoteItem.NoSplit)
				{
					nosplitCount++;

					// Check to see if nosplit item is being awarded.
					if ((visibleQuoteables != null && Array.BinarySearch(visibleQuoteables, quoteItem.QuoteableObject) >= 0) ||
						quoteablesAwardedToQuote.BinarySearch(quoteItem.QuoteableObject) >= 0)
					{
						awardedCount++;
					}
				}
			}

			// Out of compliance only when a quote has two or more no-split items and some, but not
			// all, of them are awarded or being awarded. Example: 3 no-split items with 2 awarded
			// gives true; 3 of 3 or 0 of 3 gives false, and a single no-split item can never be
			// split.
			return nosplitCount > 1 && awardedCount > 0 && awardedCount < nosplitCount;
		}

		// Make sure parent items are not being split on the unawarded quote.
		private bool IsUnawardedQuoteOutOfCompliance(bool checkForOutOfCompliance)
		{
			bool isUnawardedQuoteOutOfCompliance = false; // OOC yet never found
			// These flags are reset here as well as in DoAction, because this method rebuilds them
			// from mUnawardedQuotes.
			mIsNoSubsAvailable = false;
			mIsUnawardQuoteNeedsSubs = false;

			// foreach item being awarded, see if it is also awarded as no split on an unawarded quote and show warnings and modify things accordingly.
			foreach (IQuoteable quoteable in mQuoteables)
			{
				if (quoteable.IsAwarded && quoteable.AwardeeUID != mAwardQuote.UID)
				{
					CompareAwardItem awardItem = mController.GetOrCreateCompareAwardItem(quoteable, mAwardQuote);

					// Check to see if item is on this quote. Remember, this is the quoteable object which might be substitued,
					// so we need to check with respect to its counterpart quote item on the award quote.
					if (awardItem.IsItemOnQuote(false, mAllowAwardZeroPlugDetail))
					{
						// If this is detail quote, find the plug substitite quote in order to set correct quoteOrder, description and package 
						// informations on the lost (unawarded) quoteable since it will be substituted. After award actions are completed for 
						// lost quotable, GetListItem will set lost quote item's parentUID properly
						Quote unawardQuote = QuoteFactory.GetFactory().GetQuote(mController.Job, quoteable.AwardeeUID);
						// The item is re-fetched against the quote it is currently awarded to, so
						// the no-split and lock flags come from the quote that loses it.
						awardItem = this.mController.GetOrCreateCompareAwardItem(quoteable, unawardQuote);
						// Only unlocked no-split items are counted as lost. A locked item would
						// already have been caught by the locked check.
						if (awardItem.IsNoSplit && !awardItem.IsLocked)
						{
							UnawardedQuote unawardedQuote = (UnawardedQuote)mUnawardedQuotes[unawardQuote];

							if (unawardedQuote == null)
							{
								unawardedQuote = new UnawardedQuote(mController, unawardQuote);
								mUnawardedQuotes.Add(unawardQuote, unawardedQuote);
							}

							unawardedQuote.AddLostQuoteable(quoteable);
						}
					}
				}
			}

			// foreach unawarded quote determine if it is OOC.
			foreach (UnawardedQuote unawardedQuote in mUnawardedQuotes.Values)
			{
				// Check unawarded quote for OOC prior to unaward if quoteAward wasn't OOC
				if (checkForOutOfCompliance && !isUnawardedQuoteOutOfCompliance)
				{
					ArrayList noSplitQuoteItemsOnUnawardedQuote = new ArrayList(this.mController.QuoteableFactory.GetBusinessObjects(this.mController.Job, "AwardeeUID", unawardedQuote.Quote.UID));
					// Sorted before the BinarySearch calls below and before it is passed to
					// IsOutOfCompliance, which also searches it.
					noSplitQuoteItemsOnUnawardedQuote.Sort();

					// remove the nosplit items we're taking along with the CompareAward from the list
					// to check for out of compliance prior to changing the quote.
					foreach (IQuoteable item in unawardedQuote.QuoteablesLost)
					{
						int index = noSplitQuoteItemsOnUnawardedQuote.BinarySearch(item);
						if (index >= 0)
							noSplitQuoteItemsOnUnawardedQuote.RemoveAt(index);
					}

					// Uses the quote's awarded items minus the ones being taken away, so the check
					// reflects the quote after this award. Once one unawarded quote is found out
					// of compliance, the check is skipped for the rest.
					isUnawardedQuoteOutOfCompliance = this.IsOutOfCompliance(unawardedQuote.Quote, null, noSplitQuoteItemsOnUnawardedQuote);
				}

				if (unawardedQuote.HasPackages &&
					!unawardedQuote.AnalyzePackageItemsToSubs(mAwardQuote, mQuoteables, mAllowAwardZeroPlugDetail))
				{
					mIsNoSubsAvailable = true;
				}
				if (unawardedQuote.QuoteablesToSubs.Length != 0)
				{
					mIsUnawardQuoteNeedsSubs = true;
				}
			}

			return isUnawardedQuoteOutOfCompliance;
		}

		private class UnawardedQuote
		{
			CompareAwardDataController mController;
			Quote mQuote;
			bool mIsQuotePlugOrDetail;
			private List<IQuoteable> mQuoteablesLost = new List<IQuoteable>();
			private List<IQuoteable> mQuoteablesToSubs = new List<IQuoteable>();

			public UnawardedQuote(CompareAwardDataController controller, Quote quote)
			{
				mController = controller;
				mQuote = quote;
				mIsQuotePlugOrDetail = mQuote.IsPlug || mQuote.IsDetail;
			}

			public Quote Quote
			{
				get
				{
					return mQuote;
				}
			}

			public IQuoteable[] QuoteablesLost
			{
				get { return mQuoteablesLost.ToArray(); }
			}

			public IQuoteable[] QuoteablesToSubs
			{
				get { return mQuoteablesToSubs.ToArray(); }
			}

			public bool HasPackages
			{
				get { return mQuote.HasAssignedPackages; }
			}

			public void AddLostQuoteable(IQuoteable quoteable)
			{
				int index = mQuoteablesLost.BinarySearch(quoteable);
				if (index < 0)
					mQuoteablesLost.Insert(~index, quoteable);
			}

			// if awardQuote is detail, quoteables param should be a sorted list of plug quoteables
			public bool AnalyzePackageItemsToSubs(Quote awardQuote, IQuoteable[] quoteables, bool allowAwardZeroPlugDetail)
			{
				// Plug and detail quotes need no substitutes, so they always pass.
				if (mIsQuotePlugOrDetail)
					return true;

				bool isQuotePPLOOC = true;

				IQuoteable[] visibleQuoteables;
				if (awardQuote.IsPlug || awardQuote.IsDetail)
				{
					visibleQuoteables = quoteables.Where(bo => mController.GetOrCreateCompareAwardItem(bo, awardQuote).IsItemOnQuote(false, allowAwardZeroPlugDetail))
							.Select(bo => bo).OrderBy(bo => bo).ToArray();
				}
				else
				{
					visibleQuoteables = awardQuote.GetQuoteableObjects(mController.QuoteItemFactory)
							.Where(bo => mController.GetOrCreateCompareAwardItem(bo, awardQuote)?.IsItemOnQuote(false) ?? false).ToArray();
				}


				// These are the packages on the losing quote that contain items the award quote
				// takes. Other awarded items in those packages must move too.
				HashSet<Guid> posiblePackageUids = new HashSet<Guid>(visibleQuoteables.Select(quoteable => mController.GetOrCreateCompareAwardItem(quoteable, mQuote ?? awardQuote)?.mQuoteItem?.PackageUID ?? Guid.Empty)
					.Where(packageUid => { var dummy = Guid.Empty; return !dummy.Equals(packageUid); })
					.Distinct());

				foreach (QuoteItem found in mController.QuoteItemFactory.GetQuoteItems(mController.Job, mQuote))
				{
					IQuoteable foundQuoteable = found.QuoteableObject;
					// Both arrays must be sorted for Array.BinarySearch. An item is a candidate
					// when it is not selected or not shown on the award quote.
					if (Array.BinarySearch(quoteables, foundQuoteable) < 0 ||
							Array.BinarySearch(visibleQuoteables, foundQuoteable) < 0)
					{
						CompareAwardItem item = mController.GetOrCreateCompareAwardItem(foundQuoteable, this.mQuote);

						if (item.IsAwarded)
						{
							Guid packageUID = item.mQuoteItem?.PackageUID ?? Guid.Empty;
							if (posiblePackageUids.Contains(packageUID))
							{
								int index = mQuoteablesToSubs.BinarySearch(foundQuoteable);
								if (index < 0)
									mQuoteablesToSubs.Insert(~index, foundQuoteable);

								// If award quote isn't the plug then subs are needed.
								if (!item.HasSubstituteValue && !awardQuote.IsPlug && !awardQuote.IsDetail)
								{
									isQuotePPLOOC = false;
								}
							}
						}
					}
				}
				// Returns false if any item in a shared package would be left without a usable
				// substitute.
				return isQuotePPLOOC;
			}
		}


		#endregion Analyze

	}
}
