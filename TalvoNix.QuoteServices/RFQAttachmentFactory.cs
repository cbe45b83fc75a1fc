/*
 * A singleton factory for RFQAttachment records stored in the "RFQAttachments" table. Initialize
 * hands the base Init a prototype instance and the table name. Records are created with a
 * CreateCommand that links an RFQ and an Attachment, paired with a GetCommand matching those two
 * ids. They are looked up by item order, UID, unique descriptor, or all records in a job or in one
 * RFQ. Attachments dropped onto an RFQ in new status are copied in as new records. Undo restores
 * deleted records and rebuilds a missing Attachment from its undo data when it can.
 */
using System;
using System.Data;
using System.Collections;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices
{
	public class RFQAttachmentFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The single instance; the constructor is private, so GetFactory is the only way to reach
		/// it.
		/// </summary>
		private static readonly RFQAttachmentFactory mInstance = new RFQAttachmentFactory();

		public override Type GetRegisterDialogType()
		{
			return null;
		}

		protected override JobServices.GUI.BusinessObjectFactoryActionConsumer CreateActionConsumer()
		{
			return new TalvoNix.QuoteServices.GUI.RFQAttachmentFactoryActionConsumer(this);
		}
		
		public static void Initialize()
		{	
			mInstance.Init(new RFQAttachment(), "RFQAttachments");		
		}

		private RFQAttachmentFactory() : base ()
		{
		}

		public static RFQAttachmentFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new RFQAttachment(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			return null;
		}

		/// <summary>
		/// Both rfq and attachment must be non-null, because GetCommand reads their UIDs.
		/// </summary>
		public RFQAttachment CreateRFQAttachment(Job job, RFQ rfq, Attachment attachment)
		{
			return (RFQAttachment) CreateBusinessObject(job, new CreateCommand(job, rfq, attachment), new GetCommand(rfq, attachment));
		}

		public RFQAttachment GetRFQAttachment(Job job, RFQ rfq, Attachment attachment)
		{
			return (RFQAttachment) GetBusinessObject(job, new GetCommand(rfq, attachment));
		}

		/// <summary>
		/// Matches on the ItemOrder column. RFQAttachment.GetLikeInstance uses this.
		/// </summary>
		public RFQAttachment GetRFQAttachment(Job job, int order)
		{
			return (RFQAttachment) GetBusinessObject(job, new GetCommand(order));
		}

		public RFQAttachment GetRFQAttachment(Job job, Guid uid)
		{
			return (RFQAttachment) GetBusinessObject(job, uid);
		}
		
		public RFQAttachment GetRFQAttachment(Job job, string uniquedescriptor)
		{
			return (RFQAttachment) GetBusinessObject(job, uniquedescriptor);
		}

		public RFQAttachment [] GetRFQAttachments(Job job)
		{
			return (RFQAttachment []) GetBusinessObjects(job).ToArray(typeof(RFQAttachment));
		}

		/// <summary>
		/// Filters on the RFQUID column to get one RFQ's attachments.
		/// </summary>
		public RFQAttachment [] GetRFQAttachments(Job job, Guid rfqUid)
		{
			return (RFQAttachment[])GetBusinessObjects(job, "RFQUID", rfqUid).ToArray(typeof(RFQAttachment));
		}

		public override bool UseArrayListInGetAllowedInsertAction
		{
			get { return true; }
		}

		/// <summary>
		/// Allows Copy only when the target is an RFQ in new status and the source is a non-empty
		/// ArrayList whose first element is an Attachment. Later elements are not checked here. Any
		/// other case gives None.
		/// </summary>
		public override InsertActionFlags GetAllowedInsertAction(Job job, object source, object dest)
		{
			BusinessObjectFactory.InsertActionFlags action = InsertActionFlags.None;

			RFQ destination = dest as RFQ;
			ArrayList sourceArray = source as ArrayList;
		
			if (destination != null && destination.IsStatusNew
				&& sourceArray != null && sourceArray.Count > 0 && sourceArray[0] is Attachment)
				action = InsertActionFlags.Copy;

			return action;
		}

		protected internal ArrayList InsertObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
		{
			return InsertBusinessObjects(job, parentObjects, objects, action, userResponses);
		}

		/// <summary>
		/// Runs inside a batch with this factory's constraints disabled. The parent can be an RFQ,
		/// or an RFQAttachment whose RFQ is used. One record is created for each Attachment in the
		/// list; other objects are skipped. The result is empty when the action lacks Copy or the
		/// inputs are missing.
		/// </summary>
		protected override ArrayList InsertBusinessObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
		{
			ArrayList ret = new ArrayList();

			using (BatchHelper batch = new BatchHelper(job, true, this))
			{
				batch.DisableConstraints(this);
				batch.BeginBatchOperation();

				if (parentObjects != null && parentObjects.Count > 0 && objects != null && objects.Count > 0 &&
					objects[0] is Attachment && (action & InsertActionFlags.Copy) > 0)
				{
					RFQ rfq = null;

					if (parentObjects[0] is RFQ)
						rfq = (RFQ)parentObjects[0];
					else if (parentObjects[0] is RFQAttachment)
						rfq = ((RFQAttachment)parentObjects[0]).RFQ;

					if (rfq != null)
					{	
						foreach (object obj in objects)
						{
							if (obj is Attachment)
							{
								Attachment attachment = (Attachment)obj;

								if (attachment != null)
								{
									RFQAttachment rfqAttachment = CreateRFQAttachment(job, rfq, attachment);
									ret.Add(rfqAttachment);
								}
							}
						}
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// The batch spans AttachmentFactory as well, because a restore may recreate an Attachment.
		/// The job comes from the first entry, so the list must not be empty.
		/// </summary>
		protected override void RestoreDeletedObjects(ArrayList undeleteInfos)
		{
			using (new BatchHelper(((UndeleteInfo)undeleteInfos[0]).Job, this, AttachmentFactory.GetFactory()))
			{
				foreach (UndeleteInfo undeleteInfo in undeleteInfos)
					RestoreDeletedRFQAttachment(undeleteInfo);
			}
		}

		private void RestoreDeletedRFQAttachment(UndeleteInfo undeleteInfo)
		{
			RFQAttachment undeletedObject = null;
			Job job = undeleteInfo.Job;
			object [] colValues = undeleteInfo.ColumnValues;

			// The RFQ and attachment ids are read from the saved row through mColumnValueIndices.
			RFQ rfq = RFQFactory.GetFactory().GetRFQ(job, (Guid)colValues[(int)mColumnValueIndices["RFQUID"]]);
			Guid attachmentUId = (Guid)colValues[(int)mColumnValueIndices["AttachmentUID"]];
			AttachmentFactory attachmentFactory = AttachmentFactory.GetFactory();
			Attachment attachment = (Attachment) attachmentFactory.GetBusinessObject(job, attachmentUId);

			// If the attachment no longer exists and this is not a library job, a new Attachment
			// is built from the first child undo entry. Non-key columns are set through their
			// properties, and Guid columns through RestoreGuid. The change from the saved
			// attachment id to the new one is then announced.
			if(attachment == null)
			{
				if(!job.IsLibraryJob && undeleteInfo.ChildUndeleteInfos != null && undeleteInfo.ChildUndeleteInfos.Length > 0)
				{
					object[] childValues = undeleteInfo.ChildUndeleteInfos[0].ColumnValues;

					attachment = (Attachment) attachmentFactory.CreateDefaultBusinessObject(job, null);

					foreach(ColumnInfo ci in attachmentFactory.ColumnInfos)
					{
						if(!ci.IsKeyField)
						{
							int index = (int) attachmentFactory.mColumnValueIndices[ci.mColumnName];

							if(ci.Type != SqlDbType.UniqueIdentifier)
								ci.SetPropertyOnBusinessObject(attachment, childValues[index]);
							else
								attachment.RestoreGuid(ci.mColumnName, (Guid) childValues[index]);
						}
					}
				
					OnBusinessObjectUidChanged(job, attachmentFactory, attachmentUId, attachment.UID);
				}

				// When no attachment is found or rebuilt, the record is not restored, and an error
				// is shown only when user interaction is allowed.
				if(attachment == null && UIHelper.IsUserInteractionAllowed)
					ErrorHandler.Instance.ShowError(UIContent.RFQAttachmentFactoryErrorCannotRestoreDeleted, null);
			}
			
			if(attachment != null)
			{
				// A new record is created and linked. Then the human-readable, non-read-only saved
				// values are reapplied. AttachmentUID is skipped because the new link is already
				// set.
				undeletedObject = CreateRFQAttachment(job, rfq, attachment);
			
				foreach(ColumnInfo ci in ColumnInfos)
				{
					if(ci.IsHumanReadable && !ci.IsReadOnly(job))
					{
						if(ci.Type != SqlDbType.UniqueIdentifier)
							ci.SetPropertyOnBusinessObject(undeletedObject, colValues[(int)mColumnValueIndices[ci.mColumnName]]);
						else
						{
							if(ci.mColumnName != "AttachmentUID")
								undeletedObject.RestoreGuid(ci.mColumnName, (Guid)colValues[(int)mColumnValueIndices[ci.mColumnName]]);
						}
					}
				}

				undeletedObject.CreateInputControls(undeleteInfo.ProtectedColumnNames);

				// Announces the change from the saved record UID to the new one.
				OnBusinessObjectUidChanged(job, this, (Guid)colValues[(int)mColumnValueIndices["UID"]], undeletedObject.UID);
			}
		}

		#region Inner Classes
		/// <summary>
		/// Carries the job, RFQ and attachment to NewBusinessObject, which builds a linked
		/// RFQAttachment. IsAlwaysCreateNew returns true.
		/// </summary>
		protected class CreateCommand : CreateBusinessObjectCommand
		{
			private Job mJob;
			private RFQ mRFQ;
			private Attachment mAttachment;

			public CreateCommand(Job job, RFQ rfq, Attachment attachment)
			{
				mJob = job;
				mRFQ = rfq;
				mAttachment = attachment;
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new RFQAttachment(mJob, mRFQ, mAttachment, (RFQAttachmentFactory) factory);
			}

			public override bool IsAlwaysCreateNew
			{
				get {return true;}
			}
		}

		/// <summary>
		/// Match criteria: either ItemOrder alone, or the RFQ and attachment ids together. The
		/// second constructor requires both arguments to be non-null.
		/// </summary>
		protected class GetCommand : GetBusinessObjectCommand
		{
			public GetCommand(int order)
			{
				mColumnValues["ItemOrder"] = order;
			}

			public GetCommand(RFQ rfq, Attachment attachment)
			{
				mColumnValues["RFQUID"] = rfq.UID;
				mColumnValues["AttachmentUID"] = attachment.UID;
			}
		}
		#endregion
	}
}
