/*
 * Builds, finds, copies, upgrades and removes RFQ records for a job through one shared factory
 * instance. RFQs are filled with cost items and resources in one of two ways: from chosen quote
 * groups, or from each library contact's default seller settings, in which case the contact is
 * also added as a seller. While those child records are written, the work runs inside a
 * BatchHelper scope. The CostItemIdentifier column is kept as a field name, but it is offered to
 * users as a sorted list of captions, and edits made by caption are turned back into field names.
 * A JobFactory event queues a deferred removal of all RFQs in a job.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.PayItemServices;
using TalvoNix.ResourceServices;
using TalvoNix.UtilityServices;
using Configuration = TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.QuoteServices
{
	public class RFQFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The constructor is private, so this is the only instance; every static entry point and
		/// the event handler act on it.
		/// </summary>
		static private readonly RFQFactory mInstance = new RFQFactory();

		public override Type GetRegisterDialogType()
		{
			return typeof(TalvoNix.QuoteServices.GUI.RFQDialog);
		}

		/// <summary>
		/// Must run before the factory is used, because it performs Init and hooks the RemoveRFQs
		/// event. Each call adds the handler again.
		/// </summary>
		public static void Initialize()
		{
			mInstance.Init(new RFQ(), "RFQs");
			// Each array alternates a stored value with its localized text. The stored description
			// strings are the same literals that the private CreateRFQ writes into Description.
			mInstance.AddLocalizedColumnValues("Description",
				new string[] { "[No Quote Group]", UserInterface.UIContent.QuoteDescriptionNoQuoteGroup, "From Seller Default", UserInterface.UIContent.QuoteDescriptionSellerDefault });
            mInstance.AddLocalizedColumnValues("RFQStatus",
                new string[] { "New", UserInterface.UIContent.RFQStatusNew, "Published", UserInterface.UIContent.RFQStatusPublished });

            JobFactory.GetFactory().RemoveRFQs += mInstance.HandleRemoveRFQs;
		}

		protected override void PostInit()
		{
			base.PostInit ();
			this.AddEnablingDependency("Deadline", "DeadlineDateTime");
			// RFQStatus is listed as the enabling column for nearly every editable RFQ field, and
			// Deadline for DeadlineDateTime.
			this.AddEnablingDependency("RFQStatus", "Deadline", "DeadlineDateTime", "Description", "RFQInstructions", "BuyerTCs", "Notes",
				"IncludeRFQInstructions", "IncludeBuyerTCs", "IncludeNotes", "Tag1UID", "Tag2UID", "Tag3UID", "PublishByEmail", "PublishToFile", "IncludeItemQuantities", "IncludeAttachments");
		}

		protected override Hashtable UpgradedColumnNames
		{
			get
			{
				// A new table is built on every read. It pairs the PublishToFile column with the
				// name PublishByFax.
				return new Hashtable
				{
					{ "PublishToFile", "PublishByFax" },
				};
			}
		}

		private RFQFactory()
		{
		}

		public static RFQFactory GetFactory()
		{
			return mInstance;
		}

		public override bool IsDataCopiedToNewJobs
		{
			get { return true; }
		}

		#region Create

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new RFQ(job, columnValues, this);
		}

		/// <summary>
		/// Goes through the base creation path with a CreateCommand, whose IsAlwaysCreateNew is
		/// true, so each call yields a fresh RFQ.
		/// </summary>
		public RFQ CreateRFQ(Job job)
		{
			return (RFQ)CreateBusinessObject(
				job,
				new CreateCommand(job),
				new GetCommand());
		}

		protected class CreateCommand : CreateBusinessObjectCommand
		{
			private Job mJob;

			public CreateCommand(Job job)
			{
				mJob = job;
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new RFQ(mJob, (RFQFactory)factory);
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true;	}
			}
		}

		protected class GetCommand : GetBusinessObjectCommand
		{
			public GetCommand() { }
			/// <summary>
			/// Restricts the lookup to the RFQ whose RFQOrder column equals the given order.
			/// </summary>
			public GetCommand(int order)
			{
				this.ColumnValues["RFQOrder"] = order;
			}
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			return CreateRFQ(job);
		}

		/// <summary>
		/// Always returns a new RFQ. For each quote group UID that resolves, it adds every
		/// quoteable cost item and resource of that group. Only resources are filtered by
		/// nonZeroUtilizationOnly, which skips those not utilized. UIDs that resolve to no group
		/// are skipped silently.
		/// </summary>
		public RFQ CreateRFQ(Job job, Guid[] quoteGroupTagUIDs, bool nonZeroUtilizationOnly, string costItemIdentifier)
		{
			RFQ rfq = null;

			RFQResourceFactory rfqResourceFactory = RFQResourceFactory.GetFactory();
			RFQCostItemFactory rfqCostItemFactory = RFQCostItemFactory.GetFactory();
			// The batch covers the RFQ resource and cost item factories, so every child row
			// written below falls inside one batch.
			using (new BatchHelper(job, rfqResourceFactory, rfqCostItemFactory))
			{
				rfq = (RFQ)CreateDefaultBusinessObject(job);

				if (quoteGroupTagUIDs != null)
				{
					List<string> quoteGroupNames = new List<string>();
					foreach (Guid quoteGroupTagUID in quoteGroupTagUIDs)
					{
						QuoteGroupTag quoteGroup = QuoteGroupTagFactory.GetFactory().GetQuoteGroupTag(job, quoteGroupTagUID);
						if (quoteGroup != null)
						{
							quoteGroupNames.Add(quoteGroup.Description);

							foreach (CostItem costItem in RFQCostItemFactory.GetFactory().GetQuoteableObjects(quoteGroup))
							{
								rfqCostItemFactory.CreateRFQCostItem(job, costItem, rfq);
							}

							foreach (ResourceServices.Resource resource in RFQResourceFactory.GetFactory().GetQuoteableObjects(quoteGroup))
							{
								if (nonZeroUtilizationOnly &&
									!resource.IsUtilized)
								{
									continue;
								}
								rfqResourceFactory.CreateRFQResource(job, resource, rfq);
							}
						}
					}

					// The names are sorted before joining. For example, groups "Steel" and
					// "Concrete" give "Concrete; Steel". If quoteGroupTagUIDs is null, Description
					// keeps its default value.
					quoteGroupNames.Sort();
					rfq.Description = string.Join("; ", quoteGroupNames.ToArray());
				}
				rfq.CostItemIdentifier = costItemIdentifier;
				return rfq;
			}
		}


		/// <summary>
		/// Returns an empty list when libraryContacts is null or empty. Contacts with no default
		/// seller settings produce nothing. Every RFQ created gets the same costItemIdentifier, and
		/// null results are never added.
		/// </summary>
		public ArrayList CreateRFQsUsingDefaultSellerData(Job job, ArrayList libraryContacts, bool eachQuoteGroup, string costItemIdentifier)
		{
			ArrayList rfqs = new ArrayList();
			if (libraryContacts != null &&
				libraryContacts.Count > 0)
			{
				using (new BatchHelper(job, RFQResourceFactory.GetFactory(), RFQCostItemFactory.GetFactory()))
				{
					foreach (Contact libraryContact in libraryContacts)
					{
						ArrayList sellerSettings = libraryContact.DefaultSellerSettings;
						if (sellerSettings.Count > 0)
						{
							// Combined mode: all of a contact's settings are merged, and the
							// contact gets at most one RFQ.
							if (!eachQuoteGroup)
							{
								List<CostItem> costItems;
								List<ResourceServices.Resource> resources;
								Dictionary<ResourceServices.Resource, DefaultSellerSetting> resourceSellerSettings;
								List<ResourceServices.Resource> emphasizedResourcesWithoutSettings;
								QuoteFactory.CombineDefaultSellerSettings(job, sellerSettings, out costItems, out resources, out resourceSellerSettings, out emphasizedResourcesWithoutSettings);
								RFQ rfq = CreateRFQ(job, costItems, resources, libraryContact, null, resourceSellerSettings, null);
								if (rfq != null)
								{
									rfq.CostItemIdentifier = costItemIdentifier;
									rfqs.Add(rfq);
								}
							}
							else
							{
								Dictionary<Resource, DefaultSellerSetting> resourceSellerSettingsByResource;
								Dictionary<QuoteGroupTag, DefaultSellerSetting> quoteGroupSellerSettingsByQuoteGroup;
								Dictionary<QuoteGroupTag, List<Resource>> resourcesWithoutQuoteGroupSellerSettingsByQuoteGroup;
								List<Resource> emphasizedResourcesWithoutResourceSettings;
								List<Resource> emphasizedResourcesWithoutSettings;
								// Grouped mode can add several RFQs per contact. It creates one
								// per quote group that has its own seller setting, one per quote
								// group whose resources lack such a setting, and one for
								// emphasized resources that have no resource setting.
								QuoteFactory.GroupDefaultSellerSettings(job, sellerSettings, out resourceSellerSettingsByResource, out quoteGroupSellerSettingsByQuoteGroup, out resourcesWithoutQuoteGroupSellerSettingsByQuoteGroup, out emphasizedResourcesWithoutResourceSettings, out emphasizedResourcesWithoutSettings);
								if (quoteGroupSellerSettingsByQuoteGroup.Count > 0)
								{
									ArrayList quoteGroups = new ArrayList(quoteGroupSellerSettingsByQuoteGroup.Keys);
									// The keys are sorted so that RFQs are created in a stable
									// quote group order.
									quoteGroups.Sort();
									foreach (QuoteGroupTag quoteGroup in quoteGroups)
									{
										DefaultSellerSetting quoteGroupSellerSetting = quoteGroupSellerSettingsByQuoteGroup[quoteGroup];

										List<CostItem> costItems = new List<CostItem>();
										// Every quoteable object of the group is gathered. The
										// private CreateRFQ still filters cost items by
										// IsQuoteable and resources by IsUtilized and IsQuoteable.
										foreach (CostItem costItem in RFQCostItemFactory.GetFactory().GetQuoteableObjects(quoteGroup))
										{
											costItems.Add(costItem);
										}

										List<ResourceServices.Resource> resources = new List<ResourceServices.Resource>();
										foreach (ResourceServices.Resource resource in RFQResourceFactory.GetFactory().GetQuoteableObjects(quoteGroup))
										{
											resources.Add(resource);
										}
										RFQ rfq = CreateRFQ(job, costItems, resources, libraryContact, quoteGroup, resourceSellerSettingsByResource, quoteGroupSellerSetting);
										if (rfq != null)
										{
											rfq.CostItemIdentifier = costItemIdentifier;
											rfqs.Add(rfq);
										}
									}
								}
								if (resourcesWithoutQuoteGroupSellerSettingsByQuoteGroup.Count > 0)
								{
									ArrayList quoteGroups = new ArrayList(resourcesWithoutQuoteGroupSellerSettingsByQuoteGroup.Keys);
									quoteGroups.Sort();
									foreach (QuoteGroupTag quoteGroup in quoteGroups)
									{
										List<ResourceServices.Resource> resources;
										if (resourcesWithoutQuoteGroupSellerSettingsByQuoteGroup.TryGetValue(quoteGroup, out resources) &&
											resources != null)
										{
											// No cost items are passed here, so this RFQ holds
											// only the group's resources that lacked a group-level
											// setting.
											RFQ rfq = CreateRFQ(job, null, resources, libraryContact, quoteGroup, resourceSellerSettingsByResource, null);
											if (rfq != null)
											{
												rfq.CostItemIdentifier = costItemIdentifier;
												rfqs.Add(rfq);
											}
										}
									}
								}
								if (emphasizedResourcesWithoutResourceSettings.Count > 0)
								{
									RFQ rfq = CreateRFQ(job, null, emphasizedResourcesWithoutResourceSettings, libraryContact, null, resourceSellerSettingsByResource, null);
									if (rfq != null)
									{
										rfq.CostItemIdentifier = costItemIdentifier;
										rfqs.Add(rfq);
									}
								}
							}
						}
					}
				}
			}
			return rfqs;
		}

		/// <summary>
		/// Creates the RFQ lazily, only when the first qualifying cost item or resource is met. It
		/// returns null when none qualifies, so callers must check for null. The description is
		/// chosen in this order: the quote group's description; "[No Quote Group]" when only a
		/// group seller setting is given; otherwise the contact's descriptor, or "From Seller
		/// Default" when there is no contact. The resourceSellerSettings argument is not read here.
		/// </summary>
		private RFQ CreateRFQ(Job job, List<CostItem> costItems, List<ResourceServices.Resource> resources, Contact libraryContact, QuoteGroupTag quoteGroup, Dictionary<ResourceServices.Resource, DefaultSellerSetting> resourceSellerSettings, DefaultSellerSetting quoteGroupSellerSetting)
		{
			RFQ rfq = null;

			string description;
			if (quoteGroup != null)
			{
				description = quoteGroup.Description;
			}
			else if (quoteGroupSellerSetting != null)
			{
				description = "[No Quote Group]";
			}
			else
			{
				description = libraryContact == null ? "From Seller Default" : libraryContact.ContactDescriptor;
			}

			QuoteFactory quoteFactory = QuoteFactory.GetFactory();
			RFQSellerFactory rfqSellerFactory = RFQSellerFactory.GetFactory();

			if (costItems != null)
			{
				RFQCostItemFactory rfqCostItemFactory = RFQCostItemFactory.GetFactory();
				foreach (CostItem costItem in costItems)
				{
					if (costItem.IsQuoteable)
					{
						if (rfq == null)
						{
							rfq = (RFQ)CreateDefaultBusinessObject(job);
							rfq.Description = description;

							// The library contact is mapped to its copy in this job. If there is
							// none, the RFQ is created without a seller.
							Contact sellerInMyJob = quoteFactory.GetJobContact(job, libraryContact);
							if (sellerInMyJob != null)
							{
								rfqSellerFactory.CreateRFQSeller(job, rfq, sellerInMyJob);
							}
						}
						rfqCostItemFactory.CreateRFQCostItem(job, costItem, rfq);
					}
				}
			}
			if (resources != null)
			{
				RFQResourceFactory rfqResourceFactory = RFQResourceFactory.GetFactory();
				foreach (ResourceServices.Resource resource in resources)
				{
					// Resources must be both utilized and quoteable, whereas cost items only need
					// to be quoteable.
					if (resource.IsUtilized && resource.IsQuoteable)
					{
						if (rfq == null)
						{
							rfq = (RFQ)CreateDefaultBusinessObject(job);
							rfq.Description = description;

							Contact sellerInMyJob = quoteFactory.GetJobContact(job, libraryContact);
							if (sellerInMyJob != null)
							{
								rfqSellerFactory.CreateRFQSeller(job, rfq, sellerInMyJob);
							}
						}
						rfqResourceFactory.CreateRFQResource(job, resource, rfq);
					}
				}
			}

			return rfq;
		}

		#endregion

		#region Get

		public RFQ GetRFQ(Job job, int order)
		{
			return (RFQ)GetBusinessObject(job, new GetCommand(order));
		}

		public RFQ GetRFQ(Job job, Guid UID)
		{
			return (RFQ)GetBusinessObject(job, UID);
		}

		public RFQ GetRFQ(Job job, string uniquedescriptor)
		{
			return (RFQ)GetBusinessObject(job, uniquedescriptor);
		}

		public RFQ[] GetRFQs(Job job)
		{
			return (RFQ[])GetBusinessObjects(job).ToArray(typeof(RFQ));
		}

		/// <summary>
		/// Only CostItemIdentifier has predefined values, and these are captions rather than field
		/// names. Every other column gets null.
		/// </summary>
		protected override object[] GetPredefinedValuesInternal(string columnName)
		{
			if (columnName == "CostItemIdentifier")
			{
				return PredefinedCostItemIdentifierCaptions;
			}
			return null;
		}

		private static string[] mPredefinedCostItemIdentifierFields = null;
		/// <summary>
		/// Built once and cached. The list holds WbsCode, Code, UserTag1UID through UserTag25UID,
		/// PayItemUID and PayItemLineNumber, 29 entries in all. It is sorted with the default
		/// string comparer, which the Array.BinarySearch calls elsewhere depend on.
		/// </summary>
		public static string[] PredefinedCostItemIdentifierFields
		{
			get
			{
				if (mPredefinedCostItemIdentifierFields == null)
				{
					List<string> values = new List<string>();
					values.Add("WbsCode");
					values.Add("Code");
					for (int i = 0; i < 25; i++)
					{
						values.Add(string.Format("UserTag{0}UID", i + 1));
					}
                    values.Add("PayItemUID");
                    values.Add("PayItemLineNumber");
					values.Sort();
					mPredefinedCostItemIdentifierFields = values.ToArray();
				}
				return mPredefinedCostItemIdentifierFields;
			}
		}

		/// <summary>
		/// Rebuilt on each read. Captions are compared through their zero-padded sortable form
		/// where one exists. For example, a caption "Tag 10" sorts as "Tag 0000000010" and
		/// therefore after "Tag 2", which sorts as "Tag 0000000002".
		/// </summary>
		public static string[] PredefinedCostItemIdentifierCaptions
		{
			get
			{
				Dictionary<string, string> sortableCaptionsByCaptions = null;

				List<string> values = new List<string>(GetCostItemIdentifierCaptionsByFields(true, out sortableCaptionsByCaptions).Values);
				values.Sort(delegate(string s1, string s2)
				{
					if (sortableCaptionsByCaptions != null)
					{
						if (sortableCaptionsByCaptions.ContainsKey(s1))
						{
							s1 = sortableCaptionsByCaptions[s1];
						}
						if (sortableCaptionsByCaptions.ContainsKey(s2))
						{
							s2 = sortableCaptionsByCaptions[s2];
						}
					}
					return string.Compare(s1, s2);
				});

				return values.ToArray();
			}
		}

		/// <summary>
		/// The overload without parameters skips building the sortable map and is used for lookups
		/// between captions and field names.
		/// </summary>
		private static Dictionary<string, string> GetCostItemIdentifierCaptionsByFields()
		{
			Dictionary<string, string> sortableCaptionsByCaptions;
			return GetCostItemIdentifierCaptionsByFields(false, out sortableCaptionsByCaptions);
		}
		private static Dictionary<string, string> GetCostItemIdentifierCaptionsByFields(bool includeSortableCaptions, out Dictionary<string, string> sortableCaptionsByCaptions)
		{
			sortableCaptionsByCaptions = null;
			Dictionary<string, string> dic = new Dictionary<string, string>();
			foreach (string field in PredefinedCostItemIdentifierFields)
			{
				// PayItemUID is captioned with the pay item factory's display column. Every other
				// field uses the cost item column's caption.
				string value = 
					field == "PayItemUID" ? 
					PayItemFactory.GetFactory().GetColumnInfo(PayItemFactory.GetFactory().ColumnNameToDisplay).CleanCaption :
					CostItemFactory.GetFactory().GetColumnInfo(field).CleanCaption;
				dic[field] = value;

				if (includeSortableCaptions)
				{
					bool containsNumbers = false;
					foreach (char character in value)
					{
						if (char.IsDigit(character))
						{
							containsNumbers = true;
							break;
						}
					}

					if (containsNumbers)
					{
						if (sortableCaptionsByCaptions == null)
						{
							sortableCaptionsByCaptions = new Dictionary<string, string>();
						}

						System.Text.StringBuilder sbSortableValue = new System.Text.StringBuilder();
						System.Text.StringBuilder sbPotentialNumber = new System.Text.StringBuilder();
						// Each run of digits is left-padded with zeros to 10 characters, while
						// other characters are copied as they are. Runs longer than 10 digits are
						// left unpadded.
						for (int i = 0; i < value.Length; i++)
						{
							if (char.IsDigit(value, i))
							{
								sbPotentialNumber.Append(value[i]);
							}
							else
							{
								if (sbPotentialNumber.Length > 0)
								{
									while (sbPotentialNumber.Length < 10)
									{
										sbPotentialNumber.Insert(0, "0");
									}
									sbSortableValue.Append(sbPotentialNumber);
									sbPotentialNumber.Length = 0;
								}
								sbSortableValue.Append(value[i]);
							}
						}
						// Flushes a digit run at the end of the caption, such as the "12" in "Tag
						// 12", which the loop above only pads when it meets a non-digit.
						if (sbPotentialNumber.Length > 0)
						{
							while (sbPotentialNumber.Length < 10)
							{
								sbPotentialNumber.Insert(0, "0");
							}
							sbSortableValue.Append(sbPotentialNumber);
							sbPotentialNumber.Length = 0;
						}

						// Keyed by caption, so two fields that share a caption leave one entry
						// here.
						sortableCaptionsByCaptions[value] = sbSortableValue.ToString();
					}
				}
			}
			// Null here means that no caption contains a digit. The sort comparer checks for this.
			if (sortableCaptionsByCaptions != null && sortableCaptionsByCaptions.Count == 0)
			{
				sortableCaptionsByCaptions = null;
			}
			return dic;
		}

		/// <summary>
		/// Accepts either a field name or a caption. A field name is found through the sorted array
		/// and returned unchanged. A caption is matched against the fields' captions, and the first
		/// match wins. Anything else gives null.
		/// </summary>
		internal static string GetCostItemIdentifierFieldFromCaption(string caption)
		{
			if (Array.BinarySearch(PredefinedCostItemIdentifierFields, caption) > -1)
			{
				return caption;
			}
			foreach (KeyValuePair<string, string> pair in GetCostItemIdentifierCaptionsByFields())
			{
				if (pair.Value == caption)
				{
					return pair.Key;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns null when the column is not a predefined identifier field.
		/// </summary>
		internal static string GetCostItemIdentifierCaptionFromField(string columnName)
		{
			string caption;
			GetCostItemIdentifierCaptionsByFields().TryGetValue(columnName, out caption);
			return caption;
		}

		/// <summary>
		/// After the base checks pass, each proposed CostItemIdentifier value is turned from a
		/// caption into its field name. An unknown caption becomes null.
		/// </summary>
		protected override bool PreProcessDataColumnEvents(Job job, string columnName, ArrayList columnChangeInfos)
		{
			bool result = base.PreProcessDataColumnEvents(job, columnName, columnChangeInfos);

			if (result &&
				columnName == "CostItemIdentifier")
			{
				foreach (ColumnChangeInfo columnChangeInfo in columnChangeInfos)
				{
					columnChangeInfo.mProposedValue = GetCostItemIdentifierFieldFromCaption((string)columnChangeInfo.mProposedValue);
				}
			}

			return result;
		}

		public override bool UseArrayListInGetAllowedInsertAction
		{
			get
			{
				return true;
			}
		}

        /// <summary>
        /// Runs when JobFactory raises RemoveRFQs. The removal is not done here but handed to the
        /// request manager. The name is given as a string that matches the private method below, so
        /// the two must stay in step.
        /// </summary>
        public void HandleRemoveRFQs(Job job)
        {
            BusinessObjectRequestManager.RequestWork(new Job[] { job }, this, "RemoveRFQsWork", null, new object[] { job });
        }

        private void RemoveRFQsWork(Job job)
        {
            // A job that is not loaded is left as it is.
            if (!job.IsLoaded)
            {
                return;
            }
            using (new BatchHelper(job, this))
            {
                ArrayList rfqs = GetBusinessObjects(job);
                if (rfqs.Count > 0)
                {
                    // All RFQs of the job are deleted in one call, within a batch on this factory.
                    DeleteBusinessObjects(job, rfqs, false, true);
                }
            }
        }

		/// <summary>
		/// Dragging a list whose first element is an RFQ allows InsertInto only when every RFQ in
		/// it belongs to the target job. Otherwise, when the drop target is an RFQ, the resource,
		/// cost item and seller factories are asked in that order, and the first answer that is not
		/// None wins. A source that is not an ArrayList, or an empty one, gives None.
		/// </summary>
		public override InsertActionFlags GetAllowedInsertAction(Job job, object source, object dest)
		{
			InsertActionFlags result = InsertActionFlags.None;

			ArrayList objects = source as ArrayList;
			if (objects != null &&
				objects.Count > 0)
			{
				if (objects[0] is RFQ)
				{
					bool isInMyJob = true;
					for (int i = 0; isInMyJob && i < objects.Count; i++)
					{
						if (((RFQ)objects[i]).JobAttachedTo != job)
						{
							isInMyJob = false;
						}
					}
					if (isInMyJob)
					{
						result = InsertActionFlags.InsertInto;
					}
				}
				else if (dest is RFQ)
				{
					if (result == InsertActionFlags.None)
					{
						result = RFQResourceFactory.GetFactory().GetAllowedInsertAction(job, source, dest);
					}
					if (result == InsertActionFlags.None)
					{
						result = RFQCostItemFactory.GetFactory().GetAllowedInsertAction(job, source, dest);
					}
					if (result == InsertActionFlags.None)
					{
						result = RFQSellerFactory.GetFactory().GetAllowedInsertAction(job, source, dest);
					}
				}
				
			}

			return result;
		}

		protected override ArrayList InsertBusinessObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
		{
			RFQFactory factory = this;

			ArrayList result = new ArrayList();

			// Constraints on this factory are disabled for the whole batch, so copied rows can be
			// written before their related rows exist.
			using (BatchHelper batchHelper = new BatchHelper(job, true, factory))
			{
				batchHelper.DisableConstraints(factory);

				batchHelper.BeginBatchOperation();
				// InsertInto clones each RFQ into the job and returns the clones. Items that are
				// not RFQs are skipped.
				if ((action & InsertActionFlags.InsertInto) > 0)
				{
					foreach (object obj in objects)
					{
						RFQ rfq = obj as RFQ;
						if (rfq != null)
						{
							bool wasNewObjectCreated;
							RFQ newRFQ = (RFQ)rfq.CloneTo(job, false, out wasNewObjectCreated, null, null);

							result.Add(newRFQ);
						}
					}
				}
				else if (parentObjects != null &&
					objects != null && 
					objects.Count > 0)
				{
					// A paste is dispatched by the type of the first object alone, and the whole
					// list goes to that child factory. Any other type leaves the result empty.
					if ((action & InsertActionFlags.Paste) > 0)
					{
						if (objects[0] is CostItemServices.CostItem)
						{
							result = RFQCostItemFactory.GetFactory().InsertObjects(job, parentObjects, objects, action, userResponses);
						}
						else if (objects[0] is ResourceServices.Resource)
						{
							result = RFQResourceFactory.GetFactory().InsertObjects(job, parentObjects, objects, action, userResponses);
						}
						else if (objects[0] is ResourceServices.Contact)
						{
							result = RFQSellerFactory.GetFactory().InsertObjects(job, parentObjects, objects, action, userResponses);
						}
					}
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


		#endregion

		/// <summary>
		/// Both steps compare the data's original version number with a fixed version. For older
		/// data, the first step turns on every include and publish flag and copies Deadline into
		/// DeadlineDateTime. The second step fills an empty CostItemIdentifier with WbsCode, or
		/// with the first field in sorted order if WbsCode were absent.
		/// </summary>
		protected override void UpgradeData(Job job, string originalVersionNumber, bool isInternalRelease, DataTable table)
		{
			if (Configuration.BidBuildVersion.IsVersionOlder(originalVersionNumber, "2004.1"))
			{
				foreach (DataRow row in table.Rows)
				{
					row["IncludeBuyerTCs"] = true;
					row["IncludeRFQInstructions"] = true;
					row["IncludeNotes"] = true;
					row["IncludeItemQuantities"] = true;
					row["PublishByEmail"] = true;
					row["PublishToFile"] = true;
					row["DeadlineDateTime"] = row["Deadline"];
				}
			}
			if (Configuration.BidBuildVersion.IsVersionOlder(originalVersionNumber, "2008.2"))
			{
				string defaultCostItemIdentifier = Array.BinarySearch(PredefinedCostItemIdentifierFields, "WbsCode") >= 0 ? "WbsCode" : PredefinedCostItemIdentifierFields[0];
				foreach (DataRow row in table.Rows)
				{
					if (Convert.IsDBNull(row["CostItemIdentifier"]))
					{
						row["CostItemIdentifier"] = defaultCostItemIdentifier;
					}
				}
			}
		}
	}
}
