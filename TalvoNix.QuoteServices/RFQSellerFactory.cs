/*
 * Single-instance factory for RFQSeller objects, each tying an RFQ to a contact. Default creation
 * is refused, so sellers come only from CreateRFQSeller. That method pairs a create command that
 * always makes a new object with a get command keyed on the RFQ and contact UIDs. Contacts
 * inserted onto an RFQ first pass GetAllowedInsertAction, and then InsertBusinessObjects creates
 * one seller per contact inside a batch. Undelete rebuilds sellers from saved column values and
 * recreates the contact when it is missing. Static helpers build default email subjects and file
 * names, which PostJobLoaded writes onto sellers when a job is upgraded from an older version.
 */
using System;
using System.Collections;
using System.Data;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;
using TalvoNix.ResourceServices;
using TalvoNix.SecurityServices;
using TalvoNix.DataAccess;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.UtilityServices.Configuration;
using System.Linq;
using System.IO;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.QuoteServices
{
    public class RFQSellerFactory : ContactUserFactory
    {
        #region Synchronous Insert and Delete Methods

        public override Type GetRegisterDialogType()
        {
            return typeof(RFQSellerDialog);
        }
        #endregion

        #region Initialization and Construction

        /// <summary>
        /// Built once at type load. Initialize must run before use, because Init binds it to an
        /// RFQSeller prototype and the "RFQSellers" name.
        /// </summary>
        private static readonly RFQSellerFactory mInstance = new RFQSellerFactory();

        public static void Initialize()
        {
            mInstance.Init(new RFQSeller(), "RFQSellers");
        }
        private RFQSellerFactory()
        {
        }
        public static RFQSellerFactory GetFactory()
        {
            return mInstance;
        }

        /// <summary>
        /// Hides EditNew in every context; every other action keeps the visibility passed in.
        /// </summary>
        protected override void VerifyIsActionVisible(Action action, bool isDetail, InterfaceFlags chosenInterface, ref bool isVisible)
        {
            if (action.Identifier == "EditNew")
            {
                isVisible = false;
            }
        }

        #endregion

        protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
        {
            return new RFQSeller(job, columnValues, this);
        }

        protected override bool IsValidToCreate(ArrayList defaultParents, Contact jobContact, out string errorMessageShort, out string errorMessageDetailed)
        {
            // Validation is delegated to the first default parent, which must be an RFQ; an empty
            // list or another type throws.
            return ((RFQ)defaultParents[0]).IsValidToCreate(jobContact, out errorMessageShort, out errorMessageDetailed);
        }

        protected override BusinessObject CreateDefaultBusinessObject(Job job)
        {
            return null; // RFQSellers cannot be created manually
        }

        public RFQSeller CreateRFQSeller(Job job, RFQ rfq, Contact contact)
        {
            // The same RFQ and contact are given to both commands, so the get command's key
            // matches the seller that the create command builds.
            return (RFQSeller)CreateBusinessObject(job, new CreateCommand(job, rfq, contact), new GetCommand(rfq, contact));
        }

        /// <summary>
        /// Captures the job, RFQ and contact at construction so NewBusinessObject can build the
        /// seller later.
        /// </summary>
        protected class CreateCommand : CreateBusinessObjectCommand
        {
            private Job mJob;
            private RFQ mRFQ;
            private Contact mContact;
            public CreateCommand(Job job, RFQ rfq, Contact contact)
            {
                mJob = job;
                mRFQ = rfq;
                mContact = contact;
            }
            public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
            {
                // The cast throws InvalidCastException if this command is run by any other factory
                // type.
                return new RFQSeller(mJob, mRFQ, mContact, (RFQSellerFactory)factory);
            }

            public override bool IsAlwaysCreateNew
            {
                get
                {
                    return true;
                }
            }
        }

        protected class GetCommand : GetBusinessObjectCommand
        {
            /// <summary>
            /// Looks sellers up by their ItemOrder column value.
            /// </summary>
            public GetCommand(int order)
            {
                mColumnValues["ItemOrder"] = (object)order;
            }
            public GetCommand(RFQ rfq, Contact contact)
            {
                mColumnValues["RFQUID"] = rfq.UID;
                // The contact is cast to BusinessObject to read its UID.
                mColumnValues["ContactUID"] = ((BusinessObject)contact).UID;
            }
        }

        public RFQSeller GetRFQSeller(Job job, RFQ rfq, Contact contact)
        {
            return (RFQSeller)GetBusinessObject(job, new GetCommand(rfq, contact));
        }

        public RFQSeller GetRFQSeller(Job job, int order)
        {
            return (RFQSeller)GetBusinessObject(job, new GetCommand(order));
        }

        public RFQSeller GetRFQSeller(Job job, Guid uid)
        {
            return (RFQSeller)GetBusinessObject(job, uid);
        }

        public RFQSeller GetRFQSeller(Job job, string uniquedescriptor)
        {
            return (RFQSeller)GetBusinessObject(job, uniquedescriptor);
        }

        public RFQSeller[] GetRFQSellers(Job job)
        {
            return (RFQSeller[])GetBusinessObjects(job).ToArray(typeof(RFQSeller));
        }

        public RFQSeller[] GetRFQSellers(Job job, Guid rfqUid)
        {
            // Returns only the sellers whose RFQUID column equals rfqUid.
            return (RFQSeller[])GetBusinessObjects(job, "RFQUID", rfqUid).ToArray(typeof(RFQSeller));
        }

        #region Overrides allowing the general purpose controller to function

        public override bool UseArrayListInGetAllowedInsertAction
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns Insert only when dest is an RFQ in new status and source is a non-empty
        /// ArrayList whose first item is a Contact. Every contact must also belong to a library job
        /// and pass the RFQ's validation. Any failure returns None. Only the first item's type is
        /// checked; the loop casts every item, so a later non-Contact throws.
        /// </summary>
        public override BusinessObjectFactory.InsertActionFlags GetAllowedInsertAction(Job job, object source, object dest)
        {
            BusinessObjectFactory.InsertActionFlags flags = BusinessObjectFactory.InsertActionFlags.None;

            RFQ rfq = dest as RFQ;
            ArrayList contacts = source as ArrayList;
            if (rfq != null && rfq.IsStatusNew && contacts != null && contacts.Count > 0 && contacts[0] is Contact)
            {
                bool insertOk = true;
                foreach (Contact c in contacts)
                {
                    if (!c.JobAttachedTo.IsLibraryJob)
                    {
                        insertOk = false;
                        break;
                    }
                    string errorMessageShort;
                    string errorMessageDetailed;
                    // Validation uses the contact that GetLikeInstance returns for the target job.
                    // When it returns null, that contact is not rejected here.
                    Contact targetContact = (Contact)c.GetLikeInstance(job, null);
                    if (targetContact != null && !rfq.IsValidToCreate(targetContact, out errorMessageShort, out errorMessageDetailed))
                    {
                        insertOk = false;
                        break;
                    }
                }

                if (insertOk)
                {
                    flags = BusinessObjectFactory.InsertActionFlags.Insert;
                }
            }
            return flags;
        }

        /// <summary>
        /// Pass-through so other code in the assembly can call the protected insert override.
        /// </summary>
        protected internal ArrayList InsertObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
        {
            return InsertBusinessObjects(job, parentObjects, objects, action, userResponses);
        }

        protected override ArrayList InsertBusinessObjects(Job job, ArrayList parentObjects, ArrayList objects, InsertActionFlags action, Hashtable userResponses)
        {
            ArrayList newBusinessObjects = new ArrayList();
            // Constraints for this factory are disabled and a batch operation is begun before any
            // seller is created. The helper is disposed when the using block exits, even on an
            // exception.
            using (BatchHelper batch = new BatchHelper(job, true, this))
            {
                batch.DisableConstraints(this);
                batch.BeginBatchOperation();
                if (parentObjects != null && parentObjects.Count > 0 && objects != null && objects.Count > 0 && action.AreFlagsSet(InsertActionFlags.Insert) && objects[0] is Contact)
                {
                    RFQ rfq = null;
                    // The drop target can be the RFQ itself or one of its existing sellers. Any
                    // other parent leaves rfq null, and an empty list is returned.
                    if (parentObjects[0] is RFQ)
                    {
                        rfq = (RFQ)parentObjects[0];
                    }
                    else if (parentObjects[0] is RFQSeller)
                    {
                        rfq = ((RFQSeller)parentObjects[0]).RFQ;
                    }

                    if (rfq != null)
                    {
                        foreach (Contact c in objects)
                        {
                            // Each dragged contact is mapped into the job first. Contacts that map
                            // to null are skipped, so the result can hold fewer sellers than there
                            // were contacts.
                            Contact targetContact = GetJobContact(job, c);

                            if (targetContact != null)
                            {
                                RFQSeller rfqSeller = CreateRFQSeller(job, rfq, targetContact);
                                newBusinessObjects.Add(rfqSeller);
                            }
                        }
                    }
                }
            }

            return newBusinessObjects;
        }
        #endregion

        #region On Demand Undelete

        protected override void RestoreDeletedObjects(ArrayList undeleteInfos)
        {
            // The whole batch uses the job of the first undelete info, so the list must be
            // non-empty and all infos should share that job.
            using (BatchHelper helper = new BatchHelper(((UndeleteInfo)undeleteInfos[0]).Job, this, ContactFactory.GetFactory()))
            {
                foreach (UndeleteInfo undeleteInfo in undeleteInfos)
                {
                    RestoreDeletedRFQSeller(undeleteInfo);
                }
            }
        }

        private void RestoreDeletedRFQSeller(UndeleteInfo undeleteInfo)
        {
            RFQSeller rfqSeller = null;

            // Extract undelete info
            Job job = undeleteInfo.Job;
            object[] colValues = undeleteInfo.ColumnValues;
            // The RFQ and contact are found by the UIDs stored in the saved column values, located
            // through mColumnValueIndices.
            RFQ rfq = RFQFactory.GetFactory().GetRFQ(job, (Guid)colValues[(int)mColumnValueIndices["RFQUID"]]);
            Guid contactUid = (Guid)colValues[(int)mColumnValueIndices["ContactUID"]];
            ContactFactory contactFactory = ContactFactory.GetFactory();
            Contact contact = (Contact)contactFactory.GetBusinessObject(job, contactUid);

            if (contact == null)
            {
                // Contact should be not null when re-adding job but we need to handle cross job
                // moves that don't have the destination contact info loaded. Copy over all
                // properties not related to existing relationships and generate new Uid.
                if (!job.IsLibraryJob && undeleteInfo.ChildUndeleteInfos != null && undeleteInfo.ChildUndeleteInfos.Length > 0)
                {
                    // Only the first child undelete info is used as the contact's saved columns.
                    // Key fields are skipped, and Guid columns go through RestoreGuid instead of
                    // the property setter.
                    object[] contactInfo = undeleteInfo.ChildUndeleteInfos[0].ColumnValues;
                    contact = (Contact)contactFactory.CreateDefaultBusinessObject(job, (ArrayList)null);
                    foreach (ColumnInfo info in contactFactory.ColumnInfos)
                    {
                        if (!info.IsKeyField)
                        {
                            int index = (int)contactFactory.mColumnValueIndices[info.mColumnName];
                            if (info.Type != SqlDbType.UniqueIdentifier)
                            {
                                info.SetPropertyOnBusinessObject(contact, contactInfo[index]);
                            }
                            else
                            {
                                contact.RestoreGuid(info.mColumnName, (Guid)contactInfo[index]);
                            }
                        }
                    }
                    // Reports the old contact UID as replaced by the newly created contact's UID.
                    OnBusinessObjectUidChanged(job, contactFactory, contactUid, contact.UID);
                }

                // If no contact could be rebuilt, the seller is not restored; an error is shown
                // only when user interaction is allowed.
                if (contact == null && UIHelper.IsUserInteractionAllowed)
                {
                    ErrorHandler.Instance.ShowError(UIContent.RFQSellerFactoryErrorCannotRestoreDeleted, null);
                }
            }
            else
            {
                // ensure contact is valid, if not, report the error
                string errorMessageShort;
                string errorMessageDetailed;
                // A contact that fails the RFQ's validation cancels the restore. Its error is
                // shown only when the session is interactive and not a network deployment.
                if (!rfq.IsValidToCreate(contact, out errorMessageShort, out errorMessageDetailed))
                {
                    contact = null;
                    if (UIHelper.IsUserInteractionAllowed && !AppConfiguration.Instance.IsNetworkDeployment)
                    {
                        ErrorHandler.Instance.ShowError(errorMessageShort, errorMessageDetailed);
                    }
                }
            }

            if (contact != null)
            {
                rfqSeller = CreateRFQSeller(job, rfq, contact);
                // Copies back only human-readable columns that are writable for this job.
                // ContactUID is skipped because the seller already takes it from the contact
                // passed to CreateRFQSeller, which may be a newly built one.
                foreach (ColumnInfo info in ColumnInfos)
                {
                    if (info.IsHumanReadable && !info.IsReadOnly(job))
                    {
                        if (info.Type != SqlDbType.UniqueIdentifier)
                        {
                            info.SetPropertyOnBusinessObject(rfqSeller, colValues[(int)mColumnValueIndices[info.mColumnName]]);
                        }
                        else if (info.mColumnName != "ContactUID")
                        {
                            rfqSeller.RestoreGuid(info.mColumnName, (Guid)colValues[(int)mColumnValueIndices[info.mColumnName]]);
                        }
                    }
                }
                // Input controls are created only after all values are restored, with the saved
                // protected column names.
                rfqSeller.CreateInputControls(undeleteInfo.ProtectedColumnNames);

                // Maps the deleted seller's saved UID to the new seller's UID.
                OnBusinessObjectUidChanged(job, this, (Guid)colValues[(int)mColumnValueIndices["UID"]], rfqSeller.UID);
            }
        }

        #endregion

        #region Copy/Paste with Library - Matching up GC's

        /// <summary>
        /// Matches a library contact on exact company, first and last name, and only when the
        /// company name is non-empty. The first matching row wins, and Guid.Empty is returned when
        /// there is no match or no company name.
        /// </summary>
        protected override Guid GetLibraryContactUID(DataRow row, DataTable libraryContactsTable)
        {
            Guid libraryContactUID = Guid.Empty;
            string companyName = DataAccessManager.GetSafeDbString(row["CompanyName"]);
            string firstName = DataAccessManager.GetSafeDbString(row["FirstName"]);
            string lastName = DataAccessManager.GetSafeDbString(row["LastName"]);

            if (companyName != null && companyName.Length > 0)
            {
                // PrepForSql formats each value for the DataTable.Select filter expression.
                DataRow[] result = libraryContactsTable.Select(string.Format("CompanyName = {0} AND FirstName = {1} AND LastName = {2}", DataAccessManager.PrepForSql(companyName), DataAccessManager.PrepForSql(firstName), DataAccessManager.PrepForSql(lastName)));
                if (result.Length > 0)
                {
                    libraryContactUID = DataAccessManager.GetSafeDbGuid(result[0]["UID"]);
                }
            }

            return libraryContactUID;
        }

        #endregion // Copy/Paste with Library - Matching up GC's

        /// <summary>
        /// Multi-select is allowed in the selection register for any parent.
        /// </summary>
        public override bool AllowSelectionRegisterMultiSelect(ArrayList parentObjects, BusinessObjectFactory selectionRegisterFactory)
        {
            return true;
        }

        public static string GetDefaultEmailSubject(Job job)
        {
            // The format receives, in order, the company name, the job's readable code and its
            // description.
            return string.Format(UIContent.DefaultRFQSellerEmailSubject, SecurityManager.Instance.CompanyName, job.ReadableCode, job.Description);        
        }

        public static string GetDefaultFileName(Job job, string vendorName)
        {
            string readableCode = job.ReadableCode.Replace(':', '-'); //':' is getting replaced with ' ' by the clean fileName method, but it's messing up the part number.
            // The format receives the vendor name, the adjusted readable code and the job
            // description; the result still needs CleanFileName.
            return string.Format(UIContent.DefaultRFQSellerFileName, vendorName, readableCode, job.Description);
        }

        /// <summary>
        /// Strips every character found in either invalid-character set, and null is returned as
        /// null. On Windows, for example, "A:B/C?.doc" becomes "ABC.doc".
        /// </summary>
        public static string CleanFileName(string fileName)
        {
            if (fileName!=null)
            {
                string invalidChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());

                for (int i = 0; i < invalidChars.Length; i++)
                {
                    char symbol = invalidChars[i];
                    fileName = fileName.Replace(symbol.ToString(), "");
                }
            }
           
            return fileName;
        }

        public override void PostJobLoaded(Job job)
        {
            base.PostJobLoaded(job);

            // Runs only while the job is upgrading and its original version is older than the
            // given one. In that case every seller's email subject and document file name are
            // overwritten with the defaults, and the file name is cleaned.
            if (BusinessObjectManager.Instance.IsJobUpgrading(job.Code))
            {
                if (BidBuildVersion.IsVersionOlder(job.OriginalVersionNumber, "13.0.0.11"))
                {
                    foreach (RFQSeller rfqSeller in GetBusinessObjects(job))
                    {
                        rfqSeller.EmailSubject = GetDefaultEmailSubject(job);
                        rfqSeller.DocFileName = CleanFileName(GetDefaultFileName(job, rfqSeller.CompanyName));
                    }
                }
            }
        }

        protected override Hashtable UpgradedColumnNames
        {
            get
            {
                // Supplies one pair, PublishToFile with PublishByFax; a new table is built on each
                // read.
                return new Hashtable() { { "PublishToFile", "PublishByFax" } };
            }
        }
    }
}
