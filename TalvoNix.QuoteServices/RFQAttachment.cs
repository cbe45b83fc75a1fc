/*
 * Links one RFQ to one Attachment and keeps a copy of the attachment's file name, description,
 * directory, type, size, attacher, date and five user tag ids in its own columns. SetAttachment
 * fills those copies and subscribes to the attachment's updated and deleted events. From then on,
 * an update copies only the changed columns, and a deletion clears the link and every copied
 * column except FileName. ItemOrder is the unique descriptor and is given one more than the
 * highest order in the job. RFQ and Attachment are looked up through their factories on every
 * read, so only ids are stored.
 */
using System;
using System.Data;
using System.Collections;

using TalvoNix.JobServices;
using TalvoNix.DataAccess;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices
{
	[Serializable]
	public class RFQAttachment : BusinessObject
	{
		/// <summary>
		/// Not assigned in this class, so it keeps the int default 0. SetItemOrder treats an
		/// ItemOrder equal to it as "not yet numbered".
		/// </summary>
		internal static readonly int OrderDefault;

		/// <summary>
		/// Delegates are created lazily by the AttachmentUpdatedHandler and
		/// AttachmentDeletedHandler properties and reused for every subscribe and unsubscribe.
		/// Dispose sets them back to null.
		/// </summary>
		private BusinessObject.BusinessObjectUpdatedEventHandler mAttachmentUpdatedHandler;
		private BusinessObject.BusinessObjectDeletedEventHandler mAttachmentDeletedHandler;

		/// <summary>
		/// The factory's Initialize passes an instance built by this constructor to the base Init.
		/// </summary>
		protected internal RFQAttachment() : base()
		{}

		/// <summary>
		/// Builds a new record. Init with isNew true writes the RFQ's UID into RFQUID, then copies
		/// the attachment's columns and subscribes to its events.
		/// </summary>
		protected internal RFQAttachment(Job job, RFQ rfq, Attachment attachment, RFQAttachmentFactory factory)
			: base(job, factory)
		{
			Init(rfq, attachment, true);
		}

		/// <summary>
		/// With no attachment, SetAttachment takes its null branch and clears the link and the
		/// copied columns.
		/// </summary>
		protected internal RFQAttachment(Job job, RFQ rfq, RFQAttachmentFactory factory)
			: this(job, rfq, null, factory)
		{}

		/// <summary>
		/// Builds a record from stored column values. For existing rows, Init with isNew false
		/// leaves RFQUID as stored. It still re-resolves the Attachment from the stored
		/// AttachmentUID, recopies its current values and subscribes, so a loaded record follows
		/// later edits to the attachment.
		/// </summary>
		protected internal RFQAttachment(Job job, object[] columnValues, RFQAttachmentFactory factory)
			: base(job, columnValues, factory)
		{
			if (!IsNew)
				Init(this.RFQ, Attachment, false);
		}

		private void Init(RFQ rfq, Attachment attachment, bool isNew)
		{
			using (new BatchHelper(mJob, mFactory))
			{
				// RFQUID is written only for new records and only when an RFQ is supplied.
				if (rfq != null && isNew)
					RFQUID = rfq.UID;

				SetAttachment(attachment, isNew);
			}
		}

		#region Overrides
		public override BusinessObject GetRecordDialogBusinessObject()
		{
			return Attachment;
		}

		public override Type GetRecordDialogType()
		{
			return null;
		}

		/// <summary>
		/// Custom display values for two cases. With no linked attachment, FileSize and
		/// DateAttached show blank instead of the 0 and empty date written by SetAttachmentNull.
		/// Once the RFQ is published, the AttachmentUID column shows the file name. If the
		/// attachment was deleted, the not-found text is added, which works because
		/// SetAttachmentNull keeps FileName.
		/// </summary>
		protected override object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
		{
			if (AttachmentUID == Guid.Empty &&
				(columnName == "FileSize" || columnName == "DateAttached"))
				return null;
			
			if (columnName == "AttachmentUID" && RFQ != null && RFQ.IsStatusPublished)
			{    
				if (AttachmentUID == Guid.Empty)
					return FileName + " - " + UIContent.RFQAttachmentNotFound;
				else
					return FileName;
			}

		   return base.GetDisplayColumnValueEx (info, columnName);
		}

		/// <summary>
		/// Finds the record with the same ItemOrder in the other job. The parent argument is not
		/// used.
		/// </summary>
		public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
		{
			return ((RFQAttachmentFactory) mFactory).GetRFQAttachment(job, ItemOrder);
		}

		/// <summary>
		/// ItemOrder is numbered before the base defaults run. When the factory supplies default
		/// parents, the first one is taken as the RFQ and Init rebinds to it.
		/// </summary>
		protected override void SetDefaultValues()
		{
			if (mJob != null)
				SetItemOrder();

			base.SetDefaultValues();

			if (mFactory.DefaultParentBusinessObjects != null)
			{
				Init((RFQ) mFactory.DefaultParentBusinessObjects[0], Attachment, true);
			}
		}

		private void SetItemOrder()
		{
			if (ItemOrder == OrderDefault)
				ItemOrder = GetNextItemOrder();
		}

		/// <summary>
		/// Scans every RFQAttachment the factory holds for the job and returns the highest
		/// ItemOrder plus one. For example, orders 1, 4 and 2 give 5; an empty job gives 1.
		/// </summary>
		private int GetNextItemOrder()
		{
			int itemOrder = 0;

			ArrayList attachments = base.Factory.GetBusinessObjects(mJob);
			if (attachments.Count > 0)
			{
				foreach (RFQAttachment attachment in attachments)
					if (itemOrder < attachment.ItemOrder)
						itemOrder = attachment.ItemOrder;
			}

			return ++itemOrder;
		}

		/// <summary>
		/// Unsubscribes from the attachment that is linked now before the base disposal. Otherwise
		/// the attachment's events would keep a reference to this object and go on calling it.
		/// </summary>
		protected override void Dispose()
		{
			Attachment attachment = Attachment;
			RemoveAttachmentUpdatedHandler(attachment);
			RemoveAttachmentDeletedHandler(attachment);
			mAttachmentUpdatedHandler = null;
			mAttachmentDeletedHandler = null;

			base.Dispose ();
		}

		protected override object[] DeleteEx(object caller)
		{
			// The result holds the linked Attachment, or null when there is no link.
			return new object[] { Attachment };
		}

		/// <summary>
		/// When an attachment is linked, the undo information includes it alongside this record.
		/// Otherwise only this record is recorded.
		/// </summary>
		public override UndeleteInfo GetUndeleteInfo()
		{
			Attachment attachment = Attachment;
			if (attachment != null)
				return new UndeleteInfo(this, new BusinessObject[] { attachment } );
			else
				return new UndeleteInfo(this);
		}
		#endregion

		#region Event Overrides
		/// <summary>
		/// The descriptor arguments are ignored. ItemOrder is the unique descriptor column, so the
		/// record is made unique by giving it the next free order.
		/// </summary>
		protected override void MakeUnique(string originalDescriptor, bool appendNumberToOriginalDescriptor)
		{
			int itemOrder = GetNextItemOrder();
			SetColumnValueDirect("ItemOrder", itemOrder);
		}
		#endregion

		#region Attachment
		#region BusinessObjectUpdatedEventHandler - AttachmentUpdatedHandler
		private void AddAttachmentUpdatedHandler()
		{
			if (Attachment != null)
				Attachment.BusinessObjectUpdated += AttachmentUpdatedHandler;
		}		

		private void RemoveAttachmentUpdatedHandler(Attachment attachment)
		{
			if (attachment != null)
				attachment.BusinessObjectUpdated -= AttachmentUpdatedHandler;	
		}

		/// <summary>
		/// Lazily created so the same delegate instance is added and removed.
		/// </summary>
		private BusinessObject.BusinessObjectUpdatedEventHandler AttachmentUpdatedHandler
		{
			get
			{
				if (mAttachmentUpdatedHandler == null)
					mAttachmentUpdatedHandler = new BusinessObject.BusinessObjectUpdatedEventHandler(HandleAttachmentUpdated);

				return mAttachmentUpdatedHandler;
			}
		}

		/// <summary>
		/// Copies only the columns named in the event arguments, through SetColumnValueDirect
		/// rather than the property setters. Events whose UpdatedObject is not an Attachment are
		/// ignored.
		/// </summary>
		private void HandleAttachmentUpdated(BusinessObjectUpdatedEventArgs args)
		{
			Attachment attachment = args.UpdatedObject as Attachment;
			if (attachment != null)
			{
				if (args.Contains("FileName"))
					SetColumnValueDirect("FileName", attachment.FileName);
				if (args.Contains("Description"))
					SetColumnValueDirect("Description", attachment.Description);
				if (args.Contains("Directory"))
					SetColumnValueDirect("Directory", attachment.Directory);
				if (args.Contains("FileType"))
					SetColumnValueDirect("FileType", attachment.FileType);
				if (args.Contains("FileSize"))
					SetColumnValueDirect("FileSize", attachment.FileSize);
				if (args.Contains("AttachedBy"))
					SetColumnValueDirect("AttachedBy", attachment.AttachedBy);
				if (args.Contains("DateAttached"))
					SetColumnValueDirect("DateAttached", attachment.DateAttached);
				if (args.Contains("UserTag1UID"))
					SetColumnValueDirect("UserTag1UID", attachment.UserTag1UID);
				if (args.Contains("UserTag2UID"))
					SetColumnValueDirect("UserTag2UID", attachment.UserTag2UID);
				if (args.Contains("UserTag3UID"))
					SetColumnValueDirect("UserTag3UID", attachment.UserTag3UID);
				if (args.Contains("UserTag4UID"))
					SetColumnValueDirect("UserTag4UID", attachment.UserTag4UID);
				if (args.Contains("UserTag5UID"))
					SetColumnValueDirect("UserTag5UID", attachment.UserTag5UID);
			}
		}
		#endregion

		#region BusinessObjectDeletedEventHandler - AttachmentDeletedHandler
		private void AddAttachmentDeletedHandler()
		{
			if (Attachment != null)
				Attachment.BusinessObjectDeleted += AttachmentDeletedHandler;
		}		

		private void RemoveAttachmentDeletedHandler(Attachment attachment)
		{
			if (attachment != null)
				attachment.BusinessObjectDeleted -= AttachmentDeletedHandler;	
		}

		private BusinessObject.BusinessObjectDeletedEventHandler AttachmentDeletedHandler
		{
			get
			{
				if (mAttachmentDeletedHandler == null)
					mAttachmentDeletedHandler = new BusinessObject.BusinessObjectDeletedEventHandler(HandleAttachmentDeleted);

				return mAttachmentDeletedHandler;
			}
		}

		/// <summary>
		/// Any deletion of the linked attachment clears this record's link and copied data.
		/// </summary>
		private void HandleAttachmentDeleted(BusinessObjectDeletedEventArgs args)
		{
			SetAttachmentNull();
		}

		/// <summary>
		/// Resets the link and copied columns to empty values: Guid.Empty, empty strings, 0 and
		/// DataAccessManager.EmptyDateTime. FileName is left as it was so the display can still
		/// name the missing file.
		/// </summary>
		private void SetAttachmentNull()
		{
			SetColumnValueDirect("AttachmentUID", Guid.Empty);
			SetColumnValueDirect("Description", string.Empty);
			SetColumnValueDirect("Directory", string.Empty);
			SetColumnValueDirect("FileType", string.Empty);
			SetColumnValueDirect("FileSize", 0);
			SetColumnValueDirect("AttachedBy", string.Empty);
			SetColumnValueDirect("DateAttached", DataAccessManager.EmptyDateTime);
			SetColumnValueDirect("UserTag1UID", Guid.Empty);
			SetColumnValueDirect("UserTag2UID", Guid.Empty);
			SetColumnValueDirect("UserTag3UID", Guid.Empty);
			SetColumnValueDirect("UserTag4UID", Guid.Empty);
			SetColumnValueDirect("UserTag5UID", Guid.Empty);
		}
		#endregion
		#endregion

		#region Properties
		/// <summary>
		/// The AttachmentUID column names this property as its enabling property. It is false when
		/// RFQUID is empty or the RFQ cannot be found.
		/// </summary>
		public bool IsRFQStatusNew
		{
			get
			{
				RFQ rfq = this.RFQ;
				return rfq != null && rfq.IsStatusNew;
			}
		}

		/// <summary>
		/// Owner column for the link, shown in the pick register with a paperclip image.
		/// </summary>
		[DatabaseColumn("AttachmentUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex=1, FactoryName = "TalvoNix.JobServices.AttachmentFactory", IsOwner = true, IsNullAllowed = false, PickRegisterImageName = "Paperclip.svg", IsPickSettingColumnValue = true, EnablingProperty = "IsRFQStatusNew")]
		public Guid AttachmentUID
		{
			get { return GetColumnGuid("AttachmentUID"); }
			// Order matters here. Attachment is resolved from the old UID, so unsubscribing must
			// happen before the new UID is written, or the old attachment would keep pushing
			// changes. SetAttachment then copies from, and subscribes to, the newly resolved
			// attachment. If the new UID resolves to nothing, every copied column is cleared and
			// AttachmentUID goes back to Guid.Empty.
			set 
			{ 
				RemoveAttachmentUpdatedHandler(Attachment);
				RemoveAttachmentDeletedHandler(Attachment);
				SetColumnValueDirect("AttachmentUID", ConvertGuid(value));
				SetAttachment(Attachment, true);
			}
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 50, IsReadOnly=true, HumanReadableIndex=2)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		[DatabaseColumn("FileName", SqlDbType.NVarChar, 260, IsReadOnly=true, IsDisplayField = true)]
		public string FileName
		{
			get { return GetColumnString("FileName"); }
			set { SetColumnValueDirect("FileName", value); }
		}

		[DatabaseColumn("Directory", SqlDbType.NVarChar, 248, IsReadOnly=true, HumanReadableIndex=4)]
		public string Directory
		{
			get { return GetColumnString("Directory"); }
			set { SetColumnValueDirect("Directory", value); }
		}

		[DatabaseColumn("FileType", SqlDbType.NVarChar, 64, IsReadOnly=true, HumanReadableIndex=5)]
		public string FileType
		{
			get { return GetColumnString("FileType"); }
			set { SetColumnValueDirect("FileType", value); }
		}

		[DatabaseColumn("FileSize", SqlDbType.Int, 4, IsReadOnly=true, HumanReadableIndex=6)]
		public int FileSize
		{
			get { return GetColumnInt("FileSize"); }
			set { SetColumnValueDirect("FileSize", value); }
		}

		[DatabaseColumn("AttachedBy", SqlDbType.NVarChar, 50, IsReadOnly=true, HumanReadableIndex=7)]
		public string AttachedBy
		{
			get { return GetColumnString("AttachedBy"); }
			set { SetColumnValueDirect("AttachedBy", value); }
		}

		[DatabaseColumn("DateAttached", SqlDbType.DateTime, 8, IsReadOnly=true, IsDateDefaultNow = true, HumanReadableIndex=8)]
		public DateTime DateAttached
		{
			get { return GetColumnDateTime("DateAttached"); }
			set { SetColumnValueDirect("DateAttached", value); }
		}

		[DatabaseColumn("UserTag1UID", SqlDbType.UniqueIdentifier, 16, IsReadOnly=true, FactoryName = "TalvoNix.JobServices.UserTagFactory", HumanReadableIndex=36.01f, IsDisplayedInLookUpEdit = false)]
		public Guid UserTag1UID
		{
			get { return GetColumnGuid("UserTag1UID"); }
			set { SetColumnValueDirect("UserTag1UID", ConvertGuid(value)); }
		}

		[DatabaseColumn("UserTag2UID", SqlDbType.UniqueIdentifier, 16, IsReadOnly=true, FactoryName = "TalvoNix.JobServices.UserTagFactory", HumanReadableIndex=36.02f, IsDisplayedInLookUpEdit = false)]
		public Guid UserTag2UID
		{
			get { return GetColumnGuid("UserTag2UID"); }
			set { SetColumnValueDirect("UserTag2UID", ConvertGuid(value)); }
		}

		[DatabaseColumn("UserTag3UID", SqlDbType.UniqueIdentifier, 16, IsReadOnly=true, FactoryName = "TalvoNix.JobServices.UserTagFactory", HumanReadableIndex=36.03f, IsDisplayedInLookUpEdit = false)]
		public Guid UserTag3UID
		{
			get { return GetColumnGuid("UserTag3UID"); }
			set { SetColumnValueDirect("UserTag3UID", ConvertGuid(value)); }
		}

		[DatabaseColumn("UserTag4UID", SqlDbType.UniqueIdentifier, 16, IsReadOnly=true, FactoryName = "TalvoNix.JobServices.UserTagFactory", HumanReadableIndex=36.04f, IsDisplayedInLookUpEdit = false)]
		public Guid UserTag4UID
		{
			get { return GetColumnGuid("UserTag4UID"); }
			set { SetColumnValueDirect("UserTag4UID", ConvertGuid(value)); }
		}

		[DatabaseColumn("UserTag5UID", SqlDbType.UniqueIdentifier, 16, IsReadOnly=true, FactoryName = "TalvoNix.JobServices.UserTagFactory", HumanReadableIndex=36.05f, IsDisplayedInLookUpEdit = false)]
		public Guid UserTag5UID
		{
			get { return GetColumnGuid("UserTag5UID"); }
			set { SetColumnValueDirect("UserTag5UID", ConvertGuid(value)); }
		}

		/// <summary>
		/// Unique per job and used as the unique descriptor. GetNextItemOrder and MakeUnique assign
		/// it.
		/// </summary>
		[DatabaseColumn("ItemOrder", SqlDbType.Int, 4, IsUnique = true, IsUniqueDescriptor = true, IsReadOnly = true)]
		public int ItemOrder
		{
			get { return GetColumnInt("ItemOrder"); }
			set { SetColumnValueDirect("ItemOrder", value); }
		}

		[DatabaseColumn("RFQUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.QuoteServices.RFQFactory", IsOwner = true)]
		public Guid RFQUID
		{
			get { return GetColumnGuid("RFQUID"); }
			set { SetColumnValueDirect("RFQUID", ConvertGuid(value)); }
		}

		/// <summary>
		/// Looked up on every read. Returns null when RFQUID is empty.
		/// </summary>
		public RFQ RFQ
		{
			get { return RFQUID != Guid.Empty ? RFQFactory.GetFactory().GetRFQ(mJob, RFQUID) : null; }
		}

		/// <summary>
		/// Looked up on every read through AttachmentFactory. Returns null when AttachmentUID is
		/// empty.
		/// </summary>
		public Attachment Attachment
		{
			get { return AttachmentUID != Guid.Empty ? (Attachment) AttachmentFactory.GetFactory().GetBusinessObject(mJob, AttachmentUID) : null; }
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Binds this record to the given attachment, or clears it when null. First it unsubscribes
		/// from the attachment the stored AttachmentUID points to. It then copies all linked
		/// columns, and subscribes again only when an attachment is given.
		/// </summary>
		private void SetAttachment(Attachment attachment, bool all)
		{
			using (new BatchHelper(mJob, mFactory))
			{	
				RemoveAttachmentUpdatedHandler(Attachment);
				RemoveAttachmentDeletedHandler(Attachment);
			
				if (attachment != null)
				{
					SetColumnValueDirect("AttachmentUID", attachment.UID);
					SetColumnValueDirect("FileName", attachment.FileName);
					SetColumnValueDirect("Description", attachment.Description);
					SetColumnValueDirect("Directory", attachment.Directory);
					SetColumnValueDirect("FileType", attachment.FileType);
					SetColumnValueDirect("FileSize", attachment.FileSize);
					SetColumnValueDirect("AttachedBy", attachment.AttachedBy);
					SetColumnValueDirect("DateAttached", attachment.DateAttached);
					SetColumnValueDirect("UserTag1UID", attachment.UserTag1UID);
					SetColumnValueDirect("UserTag2UID", attachment.UserTag2UID);
					SetColumnValueDirect("UserTag3UID", attachment.UserTag3UID);
					SetColumnValueDirect("UserTag4UID", attachment.UserTag4UID);
					SetColumnValueDirect("UserTag5UID", attachment.UserTag5UID);
					
					AddAttachmentUpdatedHandler();
					AddAttachmentDeletedHandler();
				}
				else
					SetAttachmentNull();
			}
		}
		#endregion
	}
}
