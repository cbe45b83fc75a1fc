using System;
using System.Collections;
using System.Data;

using TalvoNix.JobServices;
using TalvoNix.DataAccess;
using TalvoNix.UserInterface;
using CostItemServices=TalvoNix.CostItemServices;
using ResourceServices=TalvoNix.ResourceServices;

namespace TalvoNix.QuoteServices
{
	#region RFQ
	[Serializable]
	public class RFQ : BusinessObject
	{
		#region Public Constants
		
		public const string StatusNew = "New";
		public const string StatusPublished = "Published";

		#endregion // Public Constants
		
		#region Internal Constants

		internal static readonly int OrderDefault;

		#endregion // Internal Constants

		#region Private Data

		// Child objects.
		private RFQNote mBuyerTC;
		private RFQNote mRFQInstruction;
		private RFQNote mNote;

		#endregion // Private Data

		protected internal RFQ()
		{
		}

		protected internal RFQ(Job job, RFQFactory factory) : base(job, factory)
		{
		}

		protected internal RFQ(Job job, object[] columnValues, RFQFactory factory)
			: base(job, columnValues, factory)
		{
		}

		protected override void CreateChildren()
		{
			// Create the bare-bones child objects first to fix non-transactionality errors.
			mBuyerTC = RFQNoteFactory.GetFactory().CreateRFQNote(mJob, "BuyerTC", this);
			mRFQInstruction = RFQNoteFactory.GetFactory().CreateRFQNote(mJob, "RFQInstruction", this);
			mNote = RFQNoteFactory.GetFactory().CreateRFQNote(mJob, "Note", this);
		}

		/// <summary>
		/// Only the references are dropped; the notes themselves are not deleted here.
		/// </summary>
		protected override void Dispose()
		{
			// Dispose of all child objects.
			mBuyerTC = null;
			mRFQInstruction = null;
			mNote = null;

			base.Dispose();
		}

		public override Type GetRecordDialogType()
		{
			return typeof(TalvoNix.QuoteServices.GUI.RFQRecordDialog);
		}

		protected override object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
		{
			// Returning null shows an empty cell. A New RFQ has no publish date to show.
			if (columnName == "PublishDate")
			{
				// Do not display a date if Status is New.
				if (IsStatusNew)
					return null;

			}
			else if (columnName == "IncludeAttachments")
			{
				// Do not display IncludeAttachments if PublishByEmail is false.
				if (!PublishByEmail)
					return null;
			}
			else if (columnName == "CostItemIdentifier")
			{
				// Change output to friendly name.
				return RFQFactory.GetCostItemIdentifierCaptionFromField(CostItemIdentifier);
			}

			return base.GetDisplayColumnValueEx(info, columnName);
		}

		public override DisplayStyle GetDisplayStyle(string columnName)
		{
			DisplayStyle displayStyle = base.GetDisplayStyle(columnName);

			// Hide IncludeAttachments if PublishByEmail is false.
			if (columnName == "IncludeAttachments")
			{
				if (!PublishByEmail)
					displayStyle |= DisplayStyle.Hidden;
			}

			return displayStyle;
		}

		public override bool IsColumnReadOnly(string columnName, InputSource inputSource)
		{
			// IncludeAttachments is read-only if PublishByEmail is false.
			if (columnName == "IncludeAttachments")
			{
				if (!PublishByEmail)
					return true;
			}
			// Can't modify cost item identifier once it is published.
			else if (columnName == "CostItemIdentifier")
			{
				if (IsStatusPublished)
					return true;
			}

			return base.IsColumnReadOnly (columnName, inputSource);
		}

		public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
		{
			// The matching RFQ in the other job is found by RFQOrder, not by description.
			return ((RFQFactory) mFactory).GetRFQ(job, RFQOrder);
		}

		protected override void SetDefaultValues()
		{
			base.SetDefaultValues();

			SetRfqOrder();

			// Defaults for a new RFQ: status New, every include and publish option on, and no
			// acceptance limit after the deadline.
			NoAcceptAfterDeadline = false;

			RFQStatus = StatusNew;

			IncludeBuyerTCs = true;
			IncludeRFQInstructions = true;
			IncludeNotes = true;
			IncludeAttachments = true;
			PublishByEmail = true;
			PublishToFile = true;
			IncludeItemQuantities = true;

			// The field name is written directly, bypassing the setter's caption conversion and
			// the child refresh.
			SetColumnValueDirect("CostItemIdentifier", "WbsCode");
		}

		public override void VerifyCanBeDeleted()
		{
			// The user is asked only on a non-business-object thread and only for a published RFQ.
			// On a business-object thread the delete goes ahead without asking. Declining throws,
			// which stops the delete.
			if (!BusinessObjectFactory.IsBusinessObjectThread &&
				IsStatusPublished &&
				!BusinessObjectManager.Instance.GetConfirmationFromUser(
					"DeletePublishedRFQ",
					UIContent.RFQDeletePublished,
					this,
					false,
					true,
					false))
			{
				throw new BusinessObjectDeleteException(true);
			}

			base.VerifyCanBeDeleted();
		}

		private void SetRfqOrder()
		{
			// If no order is specified, use the next available order number.
			if (RFQOrder == OrderDefault)
				RFQOrder = GetNextRfqOrder();
		}

		private int GetNextRfqOrder()
		{
			// Starting at 0 makes the result at least 1. For example, orders 1, 2 and 5 give 6,
			// and a job with no RFQs gives 1. Gaps are never reused.
			int maxOrder = 0;

			foreach (RFQ rfq in Factory.GetBusinessObjects(mJob))
			{
				if (maxOrder < rfq.RFQOrder)
					maxOrder = rfq.RFQOrder;
			}

			return (maxOrder + 1);
		}

		private RFQResource[] GetRFQResources()
		{
			// A deleted RFQ reports no children, so repeated deletes or later reads see empty
			// arrays. Every property read queries the factory again.
			if (IsDeleted)
				return new RFQResource[] { };

			return (RFQResourceFactory.GetFactory().GetRFQResources(JobAttachedTo, UID));
		}

		private RFQCostItem[] GetRFQCostItems()
		{
			if (IsDeleted)
				return new RFQCostItem[] { };

			return (RFQCostItemFactory.GetFactory().GetRFQCostItems(JobAttachedTo, UID));
		}

		private RFQNote[] GetRFQNotes()
		{
			if (IsDeleted)
				return new RFQNote[] { };

			return (RFQNoteFactory.GetFactory().GetRFQNotes(JobAttachedTo, UID));
		}

		private RFQSeller[] GetRFQSellers()
		{
			if (IsDeleted)
				return new RFQSeller[] { };

			return (RFQSellerFactory.GetFactory().GetRFQSellers(JobAttachedTo, UID));
		}

		private RFQAttachment[] GetRFQAttachments()
		{
			if (IsDeleted)
				return new RFQAttachment[] { };

			return (RFQAttachmentFactory.GetFactory().GetRFQAttachments(JobAttachedTo, UID));
		}

		/// <summary>
		/// Overriden in order to delete the child items, notes, sellers and attachments as well.
		/// </summary>
		protected override object[] DeleteEx(object caller)
		{
			// Children are deleted with this RFQ as the caller. Returning null leaves the rest of
			// the delete to the base class.
			foreach (RFQResource rfqResource in RFQResources)
			{
				rfqResource.Delete(this, true);
			}

			foreach (RFQCostItem rfqCostItem in RFQCostItems)
			{
				rfqCostItem.Delete(this, true);
			}

			foreach (RFQNote rfqNote in GetRFQNotes())
			{
				rfqNote.Delete(this, true);
			}

			foreach (RFQSeller rfqQeller in RFQSellers)
			{
				rfqQeller.Delete(this, true);
			}

			foreach (RFQAttachment rfqAttachment in RFQAttachments)
			{
				rfqAttachment.Delete(this, true);
			}

			return null;
		}

		public override BusinessObject CloneTo(
			Job job,
			bool isMove,
			out bool cloned,
			string parentColumnName,
			BusinessObject newParent)
		{
			using (new BatchHelper(job, mFactory))
			{
				// Clone the RFQ object first.
				RFQ clonedRFQ = (RFQ) base.CloneTo(job, false, out cloned, parentColumnName, newParent);

				if (cloned)
				{
					using (new BatchHelper(job,
											RFQCostItemFactory.GetFactory(),
											RFQResourceFactory.GetFactory(),
											RFQSellerFactory.GetFactory(),
											RFQAttachmentFactory.GetFactory()))
					{
						// Cloned name will be same as original with (Copy) appended.
						clonedRFQ.Description = this.Description + " (Copy)";

						// Create our children.
						clonedRFQ.CreateChildren();

						// Copy text values.
						clonedRFQ.BuyerTCs = this.BuyerTCs;
						clonedRFQ.RFQInstructions = this.RFQInstructions;
						clonedRFQ.Notes = this.Notes;

						// Status is New when cloned.
						clonedRFQ.RFQStatus = StatusNew;

						// Clone each of the RFQCostItems.
						bool cloned2;
						foreach (RFQCostItem rfqCostItem in this.RFQCostItems)
						{
							// Do not clone unassigned items.
							if (rfqCostItem.ItemUID != Guid.Empty)
								rfqCostItem.CloneTo(job, isMove, out cloned2, "RFQUID", clonedRFQ);
						}

						// Clone each of the RFQResources.
						foreach (RFQResource rfqResource in this.RFQResources)
						{
							// Do not clone unassigned items.
							if (rfqResource.ItemUID != Guid.Empty)
								rfqResource.CloneTo(job, isMove, out cloned2, "RFQUID", clonedRFQ);
						}

						// Clone each of the RFQSellers.
						foreach (RFQSeller rfqSellers in this.RFQSellers)
						{
							rfqSellers.CloneTo(job, isMove, out cloned2, "RFQUID", clonedRFQ);
						}

						// Clone each of the RFQAttachments.
						foreach (RFQAttachment rfqAttachment in this.RFQAttachments)
						{
							// Do not clone unassigned items.
							if (rfqAttachment.AttachmentUID != Guid.Empty)
								rfqAttachment.CloneTo(job, isMove, out cloned2, "RFQUID", clonedRFQ);
						}
					}

					// Delete ourself if we are moved instead of cloned.
					if (isMove)
					{
						try
						{
							Delete();
						}
						catch
						{
						}
					}
				}

				return clonedRFQ;
			}
		}

		/// <summary>
		/// Overriden to reset the RFQOrder if necessary.
		/// </summary>
		protected override void MakeUnique(string originalDescriptor, bool appendNumberToOriginalDescriptor)
		{
			// Set to next available order number.
			int newOrder = GetNextRfqOrder();
			// Only the order is renumbered; the descriptor arguments are not used. RFQOrder is the
			// unique descriptor column.
			SetColumnValueDirect("RFQOrder", newOrder);
		}

		#region Properties

		[DatabaseColumn("Description", SqlDbType.NVarChar, 300, HumanReadableIndex=1.0f, IsDisplayField=true, IsNullAllowed=false, EnablingProperty="IsStatusNew", Fixed=FixedColumn.Display, IsLocalized=true)]
		public string Description
		{
			get
			{
				return GetColumnString("Description");
			}
			set
			{
				// Each RFQSeller keeps its own copy of the description. Every write is pushed to
				// all current sellers inside one batch.
				using (new BatchHelper(mJob, RFQSellerFactory.GetFactory()))
				{
					// Set our value.
					SetColumnValueDirect("Description", value);

					// Modify RFQSellers with this description.
					foreach (RFQSeller rfqSeller in RFQSellers)
						rfqSeller.RFQDescription = value;
				}
			}
		}

		[DatabaseColumn("RFQStatus", SqlDbType.NVarChar, 25, HumanReadableIndex=2.0f, IsReadOnly=true, IsLocalized=true)]
		public string RFQStatus
		{
			get
			{
				return GetColumnString("RFQStatus");
			}
			set
			{
				if (SetColumnValueDirect("RFQStatus", value))
				{
					// Old and new values are the same on purpose. The event makes views re-check
					// CostItemIdentifier, whose read-only state depends on IsStatusPublished.
					OnBusinessObjectUpdated(
						"CostItemIdentifier", CostItemIdentifier, CostItemIdentifier, true);
				}
			}
		}

		public bool IsStatusNew
		{
			get
			{
				return (RFQStatus == RFQ.StatusNew);
			}
		}

		public bool IsStatusPublished
		{
			get
			{
				return (RFQStatus == RFQ.StatusPublished);
			}
		}

		public bool IsDeadlineTimeEnabled
		{
			get
			{
				// A time can be edited only while the RFQ is New and a deadline date is set.
				if (IsStatusNew)
				{
					// If date is set to be empty, do not allow users to set a time.
					if (DataAccessManager.EmptyDateTime.Equals(Deadline))
						return false;

					return true;
				}

				return false;
			}
		}

		[DatabaseColumn("Deadline", SqlDbType.DateTime, 8, HumanReadableIndex=3.0f, UseDateTimeEditor=true, IsDateOnly=true, EnablingProperty="IsStatusNew", IsDateDefaultNow=true)]
		public DateTime Deadline
		{
			get
			{
				return GetColumnDateTime("Deadline");
			}
			set
			{
				using (new BatchHelper(mJob, mFactory))
				{
					// Both writes share one batch. Clearing the date also clears the time, which
					// keeps IsDeadlineTimeEnabled and DeadlineDateTime consistent.
					SetColumnValueDirect("Deadline", value);

					// Update DeadlineDateTime if set to empty.
					if (DataAccessManager.EmptyDateTime.Equals(value))
						SetColumnValueDirect("DeadlineDateTime", DataAccessManager.EmptyDateTime);
				}
			}
		}

		[DatabaseColumn("DeadlineDateTime", SqlDbType.DateTime, 8, IsTimeOnly=true, IsDateDefaultNow=false, HumanReadableIndex=3.5f, EnablingProperty="IsDeadlineTimeEnabled", IsExcelLinkingAllowed=false)]
		public DateTime DeadlineDateTime
		{
			get
			{
				return GetColumnDateTime("DeadlineDateTime");
			}
			set
			{
				SetColumnValueDirect("DeadlineDateTime", value);
			}
		}

		[DatabaseColumn("PublishDate", SqlDbType.DateTime, 8, HumanReadableIndex=4.0f, IsReadOnly=true)]
		public DateTime PublishDate
		{
			get
			{
				return GetColumnDateTime("PublishDate");
			}
			set
			{
				SetColumnValueDirect("PublishDate", value);
			}
		}

		[DatabaseColumn("LastChanged", SqlDbType.DateTime, 8, IsDateDefaultNow=true)]
		public DateTime LastChanged
		{
			get
			{
				return GetColumnDateTime("LastChanged");
			}
			set
			{
				// Stored as UTC regardless of the incoming kind.
				SetColumnValueDirect("LastChanged", value.ToUniversalTime());
			}
		}

		[DatabaseColumn("LastChangedBy", SqlDbType.NVarChar, 50)]
		public string LastChangedBy
		{
			get
			{
				return GetColumnString("LastChangedBy");
			}
			set
			{
				SetColumnValueDirect("LastChangedBy", value);
			}
		}

		[DatabaseColumn("NoAcceptAfterDeadline", SqlDbType.Bit, 1)]
		public bool NoAcceptAfterDeadline
		{
			get
			{
				return GetColumnBool("NoAcceptAfterDeadline");
			}
			set
			{
				SetColumnValueDirect("NoAcceptAfterDeadline", value);
			}
		}

		[DatabaseColumn("RFQOrder", SqlDbType.Int, 4, IsUnique=true, IsUniqueDescriptor=true, IsReadOnly=true)]
		public int RFQOrder
		{
			get
			{
				return GetColumnInt("RFQOrder");
			}
			set
			{
				SetColumnValueDirect("RFQOrder", value);
			}
		}

		/// <summary>
		/// DatabaseColumn RFQInstructions.
		/// </summary>
		[DatabaseColumn("RFQInstructions", SqlDbType.NVarChar, 3949, IsPlaceholder=true, HumanReadableIndex=7.0f, EnablingProperty="IsStatusNew", IsExcelLinkingAllowed=false)]
		public string RFQInstructions
		{
			get
			{
				return this.RFQInstruction.Text;
			}
			set
			{
				// The note's Text is read back after the write, so the column holds whatever the
				// note kept.
				this.RFQInstruction.Text = value;
				SetColumnValueDirect("RFQInstructions", RFQInstruction.Text);
			}
		}

		/// <summary>
		/// DatabaseColumn BuyerTCs.
		/// </summary>
		[DatabaseColumn("BuyerTCs", SqlDbType.NVarChar, 3949, IsPlaceholder=true, HumanReadableIndex=8.0f, EnablingProperty="IsStatusNew", IsExcelLinkingAllowed=false)]
		public string BuyerTCs
		{
			get
			{
				return this.BuyerTC.Text;
			}
			set
			{
				this.BuyerTC.Text = value;
				SetColumnValueDirect("BuyerTCs", BuyerTC.Text);
			}
		}

		/// <summary>
		/// DatabaseColumn Notes.
		/// </summary>
		[DatabaseColumn("Notes", SqlDbType.NVarChar, 3949, IsPlaceholder=true, HumanReadableIndex=23.0f, EnablingProperty="IsStatusNew", IsExcelLinkingAllowed=false)]
		public string Notes
		{
			get
			{
				return this.Note.Text;
			}
			set
			{
				this.Note.Text = value;
				SetColumnValueDirect("Notes", Note.Text);
			}
		}

		[DatabaseColumn("IncludeRFQInstructions", SqlDbType.Bit, 1, EnablingProperty="IsStatusNew")]
		public bool IncludeRFQInstructions
		{
			get
			{
				return GetColumnBool("IncludeRFQInstructions");
			}
			set
			{
				SetColumnValueDirect("IncludeRFQInstructions", value);
			}
		}

		[DatabaseColumn("IncludeBuyerTCs", SqlDbType.Bit, 1, EnablingProperty="IsStatusNew")]
		public bool IncludeBuyerTCs
		{
			get
			{
				return GetColumnBool("IncludeBuyerTCs");
			}
			set
			{
				SetColumnValueDirect("IncludeBuyerTCs", value);
			}
		}

		[DatabaseColumn("IncludeNotes", SqlDbType.Bit, 1, EnablingProperty="IsStatusNew")]
		public bool IncludeNotes
		{
			get
			{
				return GetColumnBool("IncludeNotes");
			}
			set
			{
				SetColumnValueDirect("IncludeNotes", value);
			}
		}

		[DatabaseColumn("CostItemIdentifier", SqlDbType.NVarChar, 50, UsePredefinedValues=true)]
		public string CostItemIdentifier
		{
			get
			{
				return GetColumnString("CostItemIdentifier");
			}
			set
			{
				// The caption is converted to its field name before storing.
				// GetDisplayColumnValueEx converts it back for display. Children are refreshed
				// only when SetColumnValueDirect returns true.
				if (SetColumnValueDirect(
					"CostItemIdentifier",
					RFQFactory.GetCostItemIdentifierFieldFromCaption(value)))
				{
					// Refresh all child rfq cost items when CI identifier changes.  This fixes an
					// issue where child item identifier changes and cost item identifier
					// continues to display the old name.
					foreach (RFQCostItem rfqCostItem in this.RFQCostItems)
						rfqCostItem.OnBusinessObjectUpdated("Identifier", null, rfqCostItem.Identifier, true);
				}
			}
		}

		[DatabaseColumn("Tag1UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex=20.0f, FactoryName="TalvoNix.JobServices.UserTagFactory", EnablingProperty="IsStatusNew")]
		public Guid Tag1UID
		{
			get
			{
				return GetColumnGuid("Tag1UID");
			}
			set
			{
				SetColumnValueDirect("Tag1UID", ConvertGuid(value));
			}
		}

		[DatabaseColumn("Tag2UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex=21.0f, FactoryName="TalvoNix.JobServices.UserTagFactory", EnablingProperty="IsStatusNew")]
		public Guid Tag2UID
		{
			get
			{
				return GetColumnGuid("Tag2UID");
			}
			set
			{
				SetColumnValueDirect("Tag2UID", ConvertGuid(value));
			}
		}

		[DatabaseColumn("Tag3UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex=22.0f, FactoryName="TalvoNix.JobServices.UserTagFactory", EnablingProperty="IsStatusNew")]
		public Guid Tag3UID
		{
			get
			{
				return GetColumnGuid("Tag3UID");
			}
			set
			{
				SetColumnValueDirect("Tag3UID", ConvertGuid(value));
			}
		}

		[DatabaseColumn("PublishByEmail", SqlDbType.Bit, 1, EnablingProperty="IsStatusNew")]
		public bool PublishByEmail
		{
			get
			{
				return GetColumnBool("PublishByEmail");
			}
			set
			{
				SetColumnValueDirect("PublishByEmail", value);
			}
		}

		[DatabaseColumn("PublishToFile", SqlDbType.Bit, 1, EnablingProperty="IsStatusNew")]
		public bool PublishToFile
		{
			get
			{
				return GetColumnBool("PublishToFile");
			}
			set
			{
				SetColumnValueDirect("PublishToFile", value);
			}
		}

		[DatabaseColumn("IncludeItemQuantities", SqlDbType.Bit, 1, EnablingProperty="IsStatusNew")]
		public bool IncludeItemQuantities
		{
			get
			{
				return GetColumnBool("IncludeItemQuantities");
			}
			set
			{
				SetColumnValueDirect("IncludeItemQuantities", value);
			}
		}

		[DatabaseColumn("IncludeAttachments", SqlDbType.Bit, 1, EnablingProperty="IsStatusNew")]
		public bool IncludeAttachments
		{
			get
			{
				return GetColumnBool("IncludeAttachments");
			}
			set
			{
				SetColumnValueDirect("IncludeAttachments", value);
			}
		}

		private RFQNote BuyerTC
		{
			get
			{
				// If this is a new object, we need to instantiate RFQNote manually in order to prevent
				// non-transactionality errors.
				if (mBuyerTC == null)
					mBuyerTC = RFQNoteFactory.GetFactory().GetRFQNote(mJob, this, "BuyerTC");

				return mBuyerTC;
			}
		}

		private RFQNote RFQInstruction
		{
			get
			{
				// If this is a new object, we need to instantiate RFQNote manually in order to prevent
				// non-transactionality errors.
				if (mRFQInstruction == null)
					mRFQInstruction = RFQNoteFactory.GetFactory().GetRFQNote(mJob, this, "RFQInstruction");

				return mRFQInstruction;
			}
		}

		private RFQNote Note
		{
			get
			{
				// If this is a new object, we need to instantiate RFQNote manually in order to prevent
				// non-transactionality errors.
				if (mNote == null)
					mNote = RFQNoteFactory.GetFactory().GetRFQNote(mJob, this, "Note");

				return mNote;
			}
		}

		/// <summary>
		/// Retrieve RFQ resources associated with this instance.  This is a helper property
		/// which sets up arguments for RFQResourceFactory.GetRFQResources then calls it.  You can
		/// use RFQResourceFactory.GetRFQResources directly as well.
		/// </summary>
		public RFQResource[] RFQResources
		{
			get { return GetRFQResources(); }
		}

		/// <summary>
		/// Retrieve RFQCostItems.  This is a helper property
		/// which sets up arguments for RFQCostItemFactory.GetRFQCostItems then calls it.  You can
		/// use RFQCostItemFactory.GetRFQCostItems directly as well.
		/// </summary>
		public RFQCostItem[] RFQCostItems
		{
			get { return GetRFQCostItems(); }
		}

		/// <summary>
		/// Retrieve RFQ sellers associated with this instance.  This is a helper property which sets
		/// up arguments for RFQSellerFactory.GetRFQSellers then calls it.  You can use
		/// RFQSellerFactory.GetRFQSellers directly as well.
		/// </summary>
		public RFQSeller[] RFQSellers
		{
			get { return GetRFQSellers(); }
		}

		/// <summary>
		/// Retrieve RFQ attachments associated with this instance.  This is a helper property
		/// which sets up arguments for RFQAttachmentFactory.GetRFQAttachments then calls it.  You can
		/// use RFQAttachmentFactory.GetRFQAttachments directly as well.
		/// </summary>
		public RFQAttachment[] RFQAttachments
		{
			get { return GetRFQAttachments(); }
		}

		#endregion // Properties

		#region Internal methods

		private RFQItemFactory GetRFQItemFactory(IQuoteable quoteable)
		{
			// Returns null for a quoteable that is neither a Resource nor a CostItem.
			if (quoteable is ResourceServices.Resource)
				return RFQResourceFactory.GetFactory();
			else if (quoteable is CostItemServices.CostItem)
				return RFQCostItemFactory.GetFactory();

			return null;
		}

		/// <summary>
		/// Returns the factory for the opposite kind: Resource gives cost items, CostItem gives
		/// resources. Returns null otherwise.
		/// </summary>
		private RFQItemFactory GetOtherRFQItemFactory(IQuoteable quoteable)
		{
			if (quoteable is ResourceServices.Resource)
				return RFQCostItemFactory.GetFactory();
			else if (quoteable is CostItemServices.CostItem)
				return RFQResourceFactory.GetFactory();

			return null;
		}

		/// <summary>
		/// Verify if the specified set of quoteable objects are valid to create.
		/// </summary>
		internal bool IsValidToCreate(
			ArrayList businessObjects,
			RFQItemFactory rfqItemFactory,
			out string errorMessageShort,
			out string errorMessageDetailed)
		{
			errorMessageShort = null;
			errorMessageDetailed = null;

			if (businessObjects != null && businessObjects.Count > 0)
			{
				// The type of the first element decides how the whole list is read. Every later
				// element is cast to that same type in the foreach, so the list must not mix
				// types. A null list, an empty list or an unrecognised type counts as valid.
				if (businessObjects[0] is QuoteGroupTag)
				{
					bool validOneRfqItem = false;

					// User selected one or more quote group tags to create RFQItems from.
					foreach (QuoteGroupTag quoteGroupTag in businessObjects)
					{
						string errorShort;
						string errorDetailed;
						if (IsValidToCreate(
							quoteGroupTag,
							rfqItemFactory,
							out errorShort,
							out errorDetailed))
						{
							validOneRfqItem = true;
						}
						else if (errorShort != null)
						{
							// Each failing tag adds a block: its short heading, then its indented
							// detail lines. Blocks are separated by a rule line.
							if (errorMessageDetailed != null)
								errorMessageDetailed += "\n==================\n";

							errorMessageDetailed += errorShort;
							if (errorDetailed != null)
								errorMessageDetailed += "\n" + errorDetailed;
						}
					}

					// Group tags pass if at least one tag can yield a new item. The collected
					// per-tag errors are then dropped, so a partly valid selection shows no
					// message.
					if (!validOneRfqItem)
					{
						errorMessageShort = string.Format(
							UIContent.RFQErrorInvalidToCreate,
							rfqItemFactory.QuoteableFactory.HumanReadableName,
							QuoteGroupTagFactory.GetFactory().HumanReadableName);
					}
					else
					{
						// At least one valid RFQItem was created from the valid QuoteGroupTags.
						errorMessageDetailed = null;
					}

					return validOneRfqItem;
				}
				else if (businessObjects[0] is IQuoteable)
				{
					// Unlike group tags, plain quoteables fail as a whole on the first duplicate.
					// The out messages then describe only that one.
					foreach (IQuoteable quoteable in businessObjects)
					{
						if (!IsValidToCreate(
							quoteable,
							rfqItemFactory,
							out errorMessageShort,
							out errorMessageDetailed))
						{
							return false;
						}
					}
				}
				else if (businessObjects[0] is ResourceServices.Contact)
				{
					foreach (ResourceServices.Contact contact in businessObjects)
					{
						if (!IsValidToCreate(contact, out errorMessageShort, out errorMessageDetailed))
							return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Verify if the specified quoteable is valid to create.
		/// </summary>
		protected internal bool IsValidToCreate(
			IQuoteable quoteable,
			RFQItemFactory rfqItemFactory,
			out string errorMessageShort,
			out string errorMessageDetailed)
		{
			errorMessageShort = null;
			errorMessageDetailed = null;

			// A quoteable is a duplicate when the factory already holds an RFQ item linking it to
			// this RFQ.
			if (rfqItemFactory.GetRFQItem(mJob, quoteable, this) != null)
			{
				errorMessageShort = UIContent.RFQItemDuplicate;
				errorMessageDetailed = quoteable.ToString();
				return false;
			}

			return true;
		}

		/// <summary>
		/// Verify if the specified contact is valid to create.
		/// </summary>
		protected internal bool IsValidToCreate(
			ResourceServices.Contact contact,
			out string errorMessageShort,
			out string errorMessageDetailed)
		{
			errorMessageShort = null;
			errorMessageDetailed = null;

			// A contact is a duplicate when it already has an RFQSeller on this RFQ.
			if (RFQSellerFactory.GetFactory().GetRFQSeller(mJob, this, contact) != null)
			{
				errorMessageShort = UIContent.RFQSellerDuplicate;
				errorMessageDetailed = contact.ToString();
				return false;
			}

			return true;
		}

		/// <summary>
		/// Verify if items can be created from the quote group tag.  A named container and
		/// detail messages are also returned if the specified quote group is invalid.
		/// </summary>
		internal bool IsValidToCreate(
			QuoteGroupTag quoteGroup,
			RFQItemFactory rfqItemFactory,
			out string errorMessageShort,
			out string errorMessageDetailed)
		{
			errorMessageShort = null;
			errorMessageDetailed = null;

			bool validOneRfqItem = false;

			// User selected one or more types of items to create RFQItems
			// from.

			// Find each instance of the selected items: check if it exists in this
			// RFQ already; if not, then add it!
			foreach (IQuoteable quoteable in rfqItemFactory.GetQuoteableObjects(
				quoteGroup))
			{
				string errorShort;
				string errorDetailed;
				if (IsValidToCreate(quoteable, rfqItemFactory, out errorShort, out errorDetailed))
					validOneRfqItem = true;
				else if (errorShort != null)
				{
					// Detail lines are indented four spaces and joined with newlines, e.g. "
					// <duplicate message> (<item>)". The heading built below names the group that
					// produced them.
					if (errorMessageDetailed != null)
						errorMessageDetailed += "\n";

					errorMessageDetailed += ("    " + errorShort);
					if (errorDetailed != null)
						errorMessageDetailed += string.Format(" ({0})", errorDetailed);
				}
			}

			if (!validOneRfqItem)
			{
				errorMessageShort = string.Format(
					"{0} '{1}':",
					quoteGroup.ReadableName,
					quoteGroup);

				// Reached when no item was found in the group at all. An empty group gets a "no
				// assigned items" line rather than a blank detail.
				if (errorMessageDetailed == null)
				{
					errorMessageDetailed = "    " + string.Format(
						UIContent.RFQErrorNoAssignedItemsFound,
						rfqItemFactory.QuoteableFactory.HumanReadableName);
				}
			}

			return validOneRfqItem;
		}

		private bool VerifyTree(CostItemServices.CostItem costItem)
		{
			// True when any ancestor or any descendant of the cost item is already on this RFQ.
			// The item itself is not checked.
			return FindParent(costItem) || FindChild(costItem);
		}

		private bool FindParent(CostItemServices.CostItem costItem)
		{
			bool found = false;

			CostItemServices.CostItem parent = (CostItemServices.CostItem) costItem.Parent;
			if (parent != null)
			{
				if (RFQCostItemFactory.GetFactory().GetRFQCostItem(mJob, parent, this) != null)
				{
					found = true;
				}
				else
				{
					found = FindParent(parent);
				}
			}

			return found;
		}

		private bool FindChild(CostItemServices.CostItem costItem)
		{
			bool found = false;

			CostItemServices.CostItem[] children = costItem.ChildCostItems;

			// The loop stops at the first child found, either directly or deeper in its subtree.
			for (int i = 0; !found && i < children.Length; i++)
			{
				if (RFQCostItemFactory.GetFactory().GetRFQCostItem(mJob, children[i], this)
					!= null)
				{
					found = true;
				}
				else
				{
					found = FindChild(children[i]);
				}
			}

			return found;
		}

		/// <summary>
		/// Un-publish this RFQ for the specified sellers.  All sellers in the
		/// list are set to the "New" status, then this RFQ is set to the
		/// New status.
		/// </summary>
		/// <param name="sellers">List of RFQSellers to un-publish.</param>
		public void UnPublish(ArrayList sellers)
		{
			// Every entry in sellers is cast to RFQSeller, so any other type throws. The RFQ
			// itself is always set back to New, whichever sellers are passed.
			using (new BatchHelper(mJob, mFactory, RFQSellerFactory.GetFactory()))
			{
				foreach (object seller in sellers)
				{
					((RFQSeller) seller).Status = RFQ.StatusNew;
				}

				RFQStatus = RFQ.StatusNew;
			}
		}

		/// <summary>
		/// Publish this RFQ for the specified sellers.  All Sellers with the
		/// list of UIDs are set to the "Published" status, then this RFQ is set to the
		/// Published status if it wasn't already.
		/// Assumes Publish validation has been performed (eg. this RFQ has one or more
		/// sellers).
		/// </summary>
		/// <param name="sellers">List of RFQSellers to publish to.  </param>
		/// <param name="publicationDate">Date of publication.</param>
		internal void Publish(ArrayList sellers, DateTime publicationDate)
		{
            using (new BatchHelper(mJob, mFactory, RFQSellerFactory.GetFactory()))
			{
                // A null or empty seller list changes nothing, not even PublishDate or RFQStatus.
                // Both stay as they were.
                if ((sellers != null) &&
                    (sellers.Count > 0))
                {
                    // The same publication date goes on the RFQ and on every seller passed in.
                    PublishDate = publicationDate;
                    RFQStatus = RFQ.StatusPublished;

                    foreach (RFQSeller seller in sellers)
                    {
                        seller.PublicationDate = publicationDate;
                        seller.Status = RFQ.StatusPublished;
                    }
                }
            }
		}

		#endregion // Internal methods

		/// <summary>
		/// Verify if the specified set of sellers are valid for the create quotes operation.
		/// </summary>
		protected internal bool IsValidToCreateQuotes(
			ArrayList selectedSellers,
			out string errorMessageShort,
			out string errorMessageDetailed)
		{
			errorMessageShort = null;
			errorMessageDetailed = null;

			// Only the two seller checks produce an error here. No sellers on the RFQ takes
			// precedence over no sellers selected.
			if (RFQSellers.Length == 0)
				errorMessageDetailed = UIContent.RFQCreateQuoteNoSellersFound;
			else if (selectedSellers == null || selectedSellers.Count == 0)
				errorMessageDetailed = UIContent.RFQCreateQuoteNoSellersSelected;
			else if (RFQResources.Length == 0)
			{
				bool allDone = RFQCostItems.Length != 0;
			}
			
			if (errorMessageDetailed != null)
			{
				errorMessageShort = UIContent.CommonValidation;
			}

			return (errorMessageShort == null && errorMessageDetailed == null);
		}

		/// <summary>
		/// Verify if the specified set of sellers are valid for the publish operation.
		/// </summary>
		protected internal bool IsValidToPublish(
			ArrayList selectedSellers,
			out string errorMessageShort,
			out string errorMessageDetailed)
		{
			errorMessageShort = null;
			errorMessageDetailed = null;

			// Checks run in order and only the first failure is reported.
			if (IsStatusPublished)
				errorMessageDetailed = UIContent.RFQPublishAlreadyPublished;
			else if (RFQResources.Length == 0 && RFQCostItems.Length == 0)
				errorMessageDetailed = UIContent.RFQPublishNoLineItemsFound;
			else if (RFQSellers.Length == 0)
				errorMessageDetailed = UIContent.RFQPublishNoSellersFound;
			else if (selectedSellers == null || selectedSellers.Count == 0)
				errorMessageDetailed = UIContent.RFQPublishNoSellersSelected;
			else
			{
				// Stops at the first seller with a problem. An email address is required only when
				// that seller publishes by email.
				foreach (RFQSeller seller in selectedSellers)
				{
					if (seller.CompanyName == null || seller.CompanyName.Length == 0)
					{
						errorMessageDetailed = UIContent.RFQPublishNoCompanyNameExists;
						break;
					}

					if (!seller.PublishByEmail && !seller.PublishToFile)
						{
						errorMessageDetailed = UIContent.RFQPublishNoPublicationMethodDefined;
						break;
					}

					if (seller.PublishByEmail)
					{
						if (seller.Email == null || seller.Email.Length == 0)
						{
							errorMessageDetailed = UIContent.RFQPublishNoEmailAddress;
							break;
						}
					}
				}
			}

			if (errorMessageDetailed != null)
			{
				errorMessageShort = UIContent.CommonValidation;
			}

			return (errorMessageShort == null && errorMessageDetailed == null);
		}

		public override string ToString()
		{
			return string.Format("RFQ '{0}'", Description);
		}
	}
	#endregion
}
