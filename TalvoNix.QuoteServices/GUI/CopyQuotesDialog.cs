/*
 * Lets the user pick quotes from a source job, narrowed by chosen quote group tags, and copies
 * their resource and cost item assignments onto matching records of the destination job. A
 * destination record counts as LIKE a source record when it is quoteable and its ObjectDescriptor,
 * a joined key of four text parts, is equal. On OK a first pass collects LIKE matches per quote,
 * grouped by descriptor. A second pass resolves groups with several source cost items through
 * CopyQuoteCostItemsDialog and builds UID maps. Those maps go into one CopyQuotes work request,
 * and returned quotes flagged as both superior and subordinate are listed in an error.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using TalvoNix.UserInterface;

using DevExpress.XtraGrid.Views.Grid;


namespace TalvoNix.QuoteServices.GUI
{
	public class CopyQuotesDialog : CopyQuotesForm
	{
		/// <summary>
		/// Value key that compares cost items and resources by four text parts rather than by
		/// identity, so that records on different jobs can be matched and used as dictionary keys.
		/// </summary>
		private class ObjectDescriptor
		{
			/// <summary>
			/// Placed between the parts when they are joined into the single descriptor string.
			/// </summary>
			private const string Separator = "30A29B22-A840-4131-8913-B3A42D72D05D";

			private string mDescriptor;
			private string[] mParts = new string[4];

			/// <summary>
			/// Cost item parts, in order: quote group description, description, unit of measure
			/// name and pay item ID; a missing related object leaves its part empty.
			/// </summary>
			public ObjectDescriptor(CostItemServices.CostItem costItem)
			{
				if (costItem != null)
				{
					if (costItem.QuoteGroup != null)
					{
						mParts[0] = costItem.QuoteGroup.Description;
					}

					mParts[1] = costItem.Description;

					if (costItem.UnitOfMeasure != null)
					{
						mParts[2] = costItem.UnitOfMeasure.Name;
					}

					if (costItem.PayItem != null)
					{
						mParts[3] = costItem.PayItem.PayItemID;
					}
				}

				// Nulls become empty strings. A missing quote group and a group with an empty
				// description therefore give the same descriptor, and a null cost item gives four
				// empty parts.
				for (int i = 0; i < mParts.Length; ++i)
				{
					if (mParts[i] == null)
					{
						mParts[i] = string.Empty;
					}
				}
			}

			/// <summary>
			/// Resource parts, in order: quote group description, code, resource type string and
			/// unit of measure name.
			/// </summary>
			public ObjectDescriptor(ResourceServices.Resource resource)
			{
				if (resource != null)
				{
					if (resource.QuoteGroup != null)
					{
						mParts[0] = resource.QuoteGroup.Description;
					}

					mParts[1] = resource.Code;

					mParts[2] = resource.ResourceTypeString;

					if (resource.UnitOfMeasure != null)
					{
						mParts[3] = resource.UnitOfMeasure.Name;
					}
				}

				for (int i = 0; i < mParts.Length; ++i)
				{
					if (mParts[i] == null)
					{
						mParts[i] = string.Empty;
					}
				}
			}

			/// <summary>
			/// Hashes the same joined string that Equals compares, so equal descriptors land in the
			/// same dictionary bucket.
			/// </summary>
			public override int GetHashCode()
			{
				return (Descriptor ?? string.Empty).GetHashCode();
			}

			/// <summary>
			/// A raw cost item or resource is wrapped in a descriptor before comparing;
			/// GetLikeInstances and GetLikeInstance rely on this to test destination objects
			/// directly.
			/// </summary>
			public override bool Equals(object obj)
			{
				if (obj is ObjectDescriptor)
				{
					return object.Equals(Descriptor, (obj as ObjectDescriptor).Descriptor);
				}
				else if (obj is CostItemServices.CostItem)
				{
					return this.Equals(new ObjectDescriptor((CostItemServices.CostItem)obj));
				}
				else if (obj is ResourceServices.Resource)
				{
					return this.Equals(new ObjectDescriptor((ResourceServices.Resource)obj));
				}
				else
				{
					return false;
				}
			}

			public override string ToString()
			{
				return Descriptor;
			}

			/// <summary>
			/// Joined once on first use and cached; the parts are set only in the constructors, so
			/// the cache cannot go stale.
			/// </summary>
			private string Descriptor
			{
				get
				{
					if (mDescriptor == null)
					{
						mDescriptor = string.Join(Separator, mParts);
					}

					return mDescriptor;
				}
			}
		}

		private JobServices.Job mDestJob;
		private JobServices.IncludeController mQuoteGroupTagsController;
		private JobServices.IncludeController mQuotesController;
		/// <summary>
		/// Sorted, duplicate-free UIDs of the selected tags' LIKE tags on the quote grid's job;
		/// null means the list must be rebuilt.
		/// </summary>
		private List<Guid> mSourceQuoteGroupTagUids;

		public CopyQuotesDialog(JobServices.Job job)
		{
			icQuoteGroupTags.AddGridControl("CopyQuotesGroupTags");
			icQuotes.AddGridControl("CopyQuotes");

			icQuoteGroupTags.SetGridViewStandardOptions(true, false, false);
			icQuotes.SetGridViewStandardOptions(true, true, true);

			icQuoteGroupTags.GridControl.AllowSavedViews = false;
			icQuotes.GridControl.AllowSavedViews = true;

			this.mDestJob = job;
			mQuoteGroupTagsController = new JobServices.IncludeController(this, this.icQuoteGroupTags, job, JobServices.QuoteGroupTagFactory.GetFactory(), false, true, true, "Copy");
			mQuotesController = new JobServices.IncludeController(this, this.icQuotes, job, QuoteFactory.GetFactory(), true, true, true, "Copy");

			mQuoteGroupTagsController.SelectionChanged += new EventHandler(HandleSelectionChanged);
			mQuotesController.SelectionChanged += new EventHandler(HandleSelectionChanged);
			mQuotesController.IsObjectVisible += new JobServices.IncludeController.IsObjectVisibleHandler(HandleIsObjectVisible);

			btnOK.Click += new EventHandler(HandleOKClicked);

			this.icQuoteGroupTags.GridControl.PrimaryView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.icQuotes.GridControl.PrimaryView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
		}

		private bool mIsModalCloseCancelled = false;
		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);

			if (this.mIsModalCloseCancelled)
			{
				e.Cancel = true;
				this.mIsModalCloseCancelled = false;
			}
		}

		private void HandleOKClicked(object sender, EventArgs e)
		{
			// Moves focus to the OK button before the included objects are read.
			btnOK.Select();

			mIsModalCloseCancelled = false;

			// The End-User has indicated the specific objects that he wants to copy:
			List<JobServices.BusinessObject> quotes = this.mQuotesController.IncludedBusinessObjects;

			if (quotes.Count > 0)
			{
				// used to determine the actual source Job
				JobServices.Job srcJob = null;

				// per source Quote: the source QuoteResourceItems and their LIKE Resource on the dstJob
				Dictionary<Quote, Dictionary<QuoteResourceItem, ResourceServices.Resource>> quoteResourceItemDstResources = new Dictionary<Quote, Dictionary<QuoteResourceItem, ResourceServices.Resource>>();
				// per source Quote: the source QuoteCostItems grouped by their descriptor
				Dictionary<Quote, Dictionary<ObjectDescriptor, List<QuoteCostItem>>> quoteCostItemsByDescriptor = new Dictionary<Quote, Dictionary<ObjectDescriptor, List<QuoteCostItem>>>();
				// per source Quote: the LIKE CostItems on the dstJob grouped by the same descriptor
				Dictionary<Quote, Dictionary<ObjectDescriptor, List<CostItemServices.CostItem>>> dstCostItemsByDescriptor = new Dictionary<Quote, Dictionary<ObjectDescriptor, List<CostItemServices.CostItem>>>();

				// key1: the source Quote UID
				// value1: the per-instance copy mapping from the source item UID to the dstJob item UID(s)
				Dictionary<Guid, Dictionary<Guid, Guid>> quoteResourceItemDstResourceUids;
				Dictionary<Guid, Dictionary<Guid, List<Guid>>> quoteCostItemDstCostItemUids;

				foreach (Quote quote in quotes)
				{
					// The source job is taken from the first quote and is the only source job
					// passed to the request below.
					if (srcJob == null)
					{
						srcJob = quote.JobAttachedTo;
					}

					Dictionary<QuoteResourceItem, ResourceServices.Resource> dstResources__map = new Dictionary<QuoteResourceItem, ResourceServices.Resource>();

					// key1: the descriptor (of type CostItem) used for the LIKE check and for grouping
					// value1: all source QuoteCostItems which share this descriptor
					Dictionary<ObjectDescriptor, List<QuoteCostItem>> quoteCostItems__map = new Dictionary<ObjectDescriptor, List<QuoteCostItem>>();
					// key1: the same descriptor
					// value1: the dstCostItems on the target job which are LIKE the source records of this descriptor
					Dictionary<ObjectDescriptor, List<CostItemServices.CostItem>> dstCostItems__map = new Dictionary<ObjectDescriptor, List<CostItemServices.CostItem>>();

					// iterate all the source resource items & look for a LIKE instance on the dstJob
					foreach (QuoteResourceItem sourceQuRi in quote.QuoteResourceItems)
					{
						// Resource items with no LIKE resource on the destination stay out of the
						// map and are not sent.
						ResourceServices.Resource destRes = this.GetLikeInstance(mDestJob, sourceQuRi.Resource);

						if (destRes != null)
						{
							dstResources__map[sourceQuRi] = destRes;
						}
					}

					// iterate all the source cost items & look for a LIKE instance on the dstJob (allowing MULTIPLE instances on the destination):
					foreach (QuoteCostItem srcQuCi in quote.QuoteCostItems)
					{
						// Several destination cost items may be LIKE one source cost item; source
						// items with none are skipped.
						List<CostItemServices.CostItem> likeInstances = GetLikeInstances(mDestJob, srcQuCi.CostItem);

						if (likeInstances.Count > 0)
						{
							// Source items with equal descriptors share one entry. For example,
							// two quote cost items for group G, description D, unit U and pay item
							// P end up in one list of 2, which later opens the choice dialog.
							ObjectDescriptor destDuplicateDescriptor = new ObjectDescriptor(srcQuCi.CostItem);

							List<QuoteCostItem> srcQuCis;
							if (!quoteCostItems__map.TryGetValue(destDuplicateDescriptor, out srcQuCis) || srcQuCis == null)
							{
								srcQuCis = new List<QuoteCostItem>();
								quoteCostItems__map[destDuplicateDescriptor] = srcQuCis;
							}

							List<CostItemServices.CostItem> dstCis;
							if (!dstCostItems__map.TryGetValue(destDuplicateDescriptor, out dstCis) || dstCis == null)
							{
								dstCis = new List<CostItemServices.CostItem>();
								dstCostItems__map[destDuplicateDescriptor] = dstCis;
							}

							srcQuCis.Add(srcQuCi);

							foreach (CostItemServices.CostItem srcCostItem in likeInstances)
							{
								// Keeps the list sorted and free of duplicates. For a missing
								// item, BinarySearch returns the complement of its insertion
								// point: for [A, C] and B it returns -2, and ~(-2) = 1 inserts B
								// between A and C. An item already present is not added again.
								int index = dstCis.BinarySearch(srcCostItem);
								if (index < 0)
								{
									dstCis.Insert((~index), srcCostItem);
								}
							}
						}
					}

					quoteResourceItemDstResources[quote] = dstResources__map;
					quoteCostItemsByDescriptor[quote] = quoteCostItems__map;
					dstCostItemsByDescriptor[quote] = dstCostItems__map;
				} // end-foreach: Quote quote in quotes

				quoteResourceItemDstResourceUids = new Dictionary<Guid, Dictionary<Guid, Guid>>();
				quoteCostItemDstCostItemUids = new Dictionary<Guid, Dictionary<Guid, List<Guid>>>();

				foreach (Quote quote in quotes)
				{
					// The second pass turns each quote's descriptor groups into
					// source-to-destination cost item assignments.
					Dictionary<QuoteResourceItem, ResourceServices.Resource> dstResources__map = quoteResourceItemDstResources[quote];
					Dictionary<QuoteCostItem, List<CostItemServices.CostItem>> quoteCostItemDstCostItems = new Dictionary<QuoteCostItem, List<CostItemServices.CostItem>>();
					Dictionary<ObjectDescriptor, List<QuoteCostItem>> quoteCostItems__map = quoteCostItemsByDescriptor[quote];
					Dictionary<ObjectDescriptor, List<CostItemServices.CostItem>> dstCostItems__map = dstCostItemsByDescriptor[quote];

					foreach (ObjectDescriptor qoDescriptor in quoteCostItems__map.Keys)
					{
						List<QuoteCostItem> qCostItems = quoteCostItems__map[qoDescriptor];
						List<CostItemServices.CostItem> ciLikeInstances = dstCostItems__map[qoDescriptor];

						// if there IS at least ONE target record identified, then:
						if (ciLikeInstances.Count > 0)
						{
							// if we had more than one source record, the end-user picks the source record and the dstCostItems it is copied to
							if (qCostItems.Count > 1)
							{
								// Several source items match the same destination records, so the
								// user picks one source item and the destination items it maps to;
								// Cancel or an empty pick leaves the group unmapped.
								using (CopyQuoteCostItemsDialog cqciDialog = new CopyQuoteCostItemsDialog(mDestJob, quote, qCostItems, ciLikeInstances))
								{
									if (cqciDialog.ShowDialog(this) == DialogResult.OK)
									{
										QuoteCostItem selectedParentQuoteCostItem = cqciDialog.SelectedQuoteCostItem;
										List<CostItemServices.CostItem> selectedCostItemDestChildren = cqciDialog.SelectedCostItems;

										if (selectedParentQuoteCostItem != null && selectedCostItemDestChildren != null && selectedCostItemDestChildren.Count > 0)
										{
											quoteCostItemDstCostItems[selectedParentQuoteCostItem] = selectedCostItemDestChildren;
										}
									}
								}
							}

							else if (qCostItems.Count == 1)
							{
								// A single source item maps to every LIKE destination cost item.
								quoteCostItemDstCostItems[qCostItems[0]] = ciLikeInstances;
							}
						}
					} // end-for: ObjectDescriptors

					// set the per-instance mappings:
					Dictionary<Guid, Guid> resourceItemUids = new Dictionary<Guid, Guid>();
					// Object pairs become UID pairs keyed by the source item UID, which is the
					// form the request carries.
					foreach (KeyValuePair<QuoteResourceItem, ResourceServices.Resource> qriDstPair in dstResources__map)
					{
						resourceItemUids[qriDstPair.Key.UID] = qriDstPair.Value.UID;
					}

					Dictionary<Guid, List<Guid>> costItemUids = new Dictionary<Guid, List<Guid>>();
					foreach (KeyValuePair<QuoteCostItem, List<CostItemServices.CostItem>> qciDstPair in quoteCostItemDstCostItems)
					{
						costItemUids[qciDstPair.Key.UID] = qciDstPair.Value.ConvertAll<Guid>(delegate(CostItemServices.CostItem ci) { return ci.UID; });
					}

					// if there are valid mappings, add them under the source Quote UID:
					if (resourceItemUids.Count > 0)
					{
						// Quotes without any mapping are left out of both maps entirely.
						quoteResourceItemDstResourceUids[quote.UID] = resourceItemUids;
					}
					if (costItemUids.Count > 0)
					{
						quoteCostItemDstCostItemUids[quote.UID] = costItemUids;
					}
				} // end-foreach: Quote quote in quotes

				// If there's anything to copy:
				if (quoteResourceItemDstResourceUids.Count > 0 || quoteCostItemDstCostItemUids.Count > 0)
				{
					// A single CopyQuotes work request carries the source job, the destination job
					// and both UID maps. Its result is treated as an ArrayList of quotes.
					System.Collections.ArrayList earlyBuoyCounts = (System.Collections.ArrayList)JobServices.BusinessObjectRequestManager.SendRequestCommon(
						JobServices.BusinessObjectRequestManager.CreateWorkRequest(
							new JobServices.Job[] { mDestJob },
							new JobServices.Job[] { srcJob, mDestJob, JobServices.JobFactory.LibraryJob },
							QuoteFactory.GetFactory(), "CopyQuotes", false, true, false, true, "",
							new object[] { srcJob, mDestJob, quoteResourceItemDstResourceUids, quoteCostItemDstCostItemUids }));

					if (earlyBuoyCounts != null && earlyBuoyCounts.Count > 0)
					{
						// sort by description:
						earlyBuoyCounts.Sort(new JobServices.BusinessObjectFieldComparer(new string[] { "Description" }));

						StringBuilder sb = new StringBuilder();
						// Lists only quotes that are both superior and subordinate, one per line,
						// naming the vendor when the quote has a contact.
						foreach (Quote afterSaveQuote in earlyBuoyCounts)
						{
							if (afterSaveQuote.IsBothSuperiorAndSubordinates)
							{
								if (afterSaveQuote.Contact != null)
								{
									sb.AppendFormat(UIContent.CopyQuotesDialogQuoteFromVendor, afterSaveQuote.Description ?? string.Empty, afterSaveQuote.Contact.ContactDescriptor).Append("\n");
								}
								else
								{
									sb.AppendFormat(@"<{0}>" + "\n", afterSaveQuote.Description ?? string.Empty);
								}
							}
						}
						if (sb.Length > 0)
						{
							ErrorHandler.Instance.ShowError(UIContent.CopyQuotesDialogErrorInvalid, sb.ToString());
						}
					}
				}
			}
		}
		/// <summary>
		/// A quote is shown only if at least one of its resource or cost items lies in a selected
		/// tag's group and has a LIKE record on the destination job. With no selected tags every
		/// quote is hidden, and any other sender gets false.
		/// </summary>
		private bool HandleIsObjectVisible(JobServices.IncludeController sender, JobServices.BusinessObject bo)
		{
			if (sender == mQuotesController)
			{
				Quote quote = bo as Quote;
				if (quote != null && SourceQuoteGroupTagUids.Count > 0)
				{
					foreach (QuoteResourceItem qri in quote.QuoteResourceItems)
					{
						// BinarySearch relies on the sorted list built in SourceQuoteGroupTagUids;
						// items without a quote group are skipped.
						if (qri.QuoteGroupUID != Guid.Empty && SourceQuoteGroupTagUids.BinarySearch(qri.QuoteGroupUID) > -1 && this.GetLikeInstance(mDestJob, qri.Resource) != null)
						{
							return true;
						}
					}

					foreach (QuoteCostItem qci in quote.QuoteCostItems)
					{
						if (qci.QuoteGroupUID != Guid.Empty && SourceQuoteGroupTagUids.BinarySearch(qci.QuoteGroupUID) > -1 && GetLikeInstances(mDestJob, qci.CostItem).Count > 0)
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Fetches destination cost items with an equal description, then keeps only quoteable ones
		/// whose full descriptor matches. A null cost item gives an empty list, not null.
		/// </summary>
		private List<CostItemServices.CostItem> GetLikeInstances(JobServices.Job job, CostItemServices.CostItem costItem)
		{
			List<CostItemServices.CostItem> likeInstances = new List<CostItemServices.CostItem>();

			if (costItem != null)
			{
				ObjectDescriptor checkNotDupDescriptor = new ObjectDescriptor(costItem);

				foreach (CostItemServices.CostItem ci in CostItemServices.CostItemFactory.GetFactory().GetBusinessObjects(job, "Description", costItem.Description))
				{
					if (ci.IsQuoteable && checkNotDupDescriptor.Equals(ci))
					{
						likeInstances.Add(ci);
					}
				}
			}

			return likeInstances;
		}
		private ResourceServices.Resource GetLikeInstance(JobServices.Job job, ResourceServices.Resource resource)
		{
			if (resource != null)
			{
				// The resource finds its own candidate on the job; the candidate is returned only
				// if it is quoteable and its descriptor matches, otherwise null.
				ResourceServices.Resource likeInstance = resource.GetLikeInstance(job, null) as ResourceServices.Resource;

				if (likeInstance != null && likeInstance.IsQuoteable && new ObjectDescriptor(resource).Equals(likeInstance))
				{
					return likeInstance;
				}
			}

			return null;
		}

		private void HandleSelectionChanged(object sender, EventArgs e)
		{
			// A tag selection change drops the cached tag UIDs and refreshes the quote grid, so
			// the next visibility check rebuilds the cache.
			if (sender == (object)mQuoteGroupTagsController)
			{
				mSourceQuoteGroupTagUids = null;

				this.mQuotesController.RefreshData(true);
			}
		}

		private List<Guid> SourceQuoteGroupTagUids
		{
			get
			{
				// Built lazily once a job is selected in the quote grid: each included tag is
				// mapped to its LIKE tag on that job, and tags without one are dropped.
				if (this.mSourceQuoteGroupTagUids == null && this.mQuotesController.SelectedJob != null)
				{
					this.mSourceQuoteGroupTagUids = new List<Guid>();

					foreach (JobServices.BusinessObject srcTagBo in this.mQuoteGroupTagsController.IncludedBusinessObjects)
					{
						JobServices.QuoteGroupTag dstTag = srcTagBo.GetLikeInstance(mQuotesController.SelectedJob, null) as JobServices.QuoteGroupTag;

						if (dstTag != null)
						{
							// Sorted insert with a duplicate check, as in HandleOKClicked, so that
							// HandleIsObjectVisible can binary search the list.
							int index = this.mSourceQuoteGroupTagUids.BinarySearch(dstTag.UID);
							if (index < 0)
							{
								this.mSourceQuoteGroupTagUids.Insert((~index), dstTag.UID);
							}
						}
					}
				}

				return this.mSourceQuoteGroupTagUids;
			}
		}
	}
}
