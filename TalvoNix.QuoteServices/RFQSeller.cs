/*
 * Models one seller invited to an RFQ. It copies a contact's company, name, phone, email, tag and
 * licensing details into its own columns and holds per-seller publishing choices. Init and
 * SetContact copy the values from the RFQ and contact. A handler on the contact's
 * BusinessObjectUpdated event then passes later contact changes through, and it is detached when
 * the contact changes or the seller is disposed or deleted. ItemOrder numbers sellers within a
 * job. Deleting a seller also tries to delete its contact, so the contact is carried from DeleteEx
 * to PostDelete and into the undelete info.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices
{
  [Serializable]
  public class RFQSeller : BusinessObject
  {
    /// <summary>
    /// Never assigned, so it holds 0. SetItemOrder treats an ItemOrder equal to it as not yet set.
    /// </summary>
    internal static readonly int OrderDefault;
    /// <summary>
    /// Created once by ContactUpdatedHandler and reused, so the delegate that subscribes is the
    /// same one that unsubscribes. It is cleared on dispose and after delete.
    /// </summary>
    private BusinessObjectUpdatedEventHandler mContactUpdatedHandler;

    protected internal RFQSeller()
      : base()
    {
    }

    /// <summary>
    /// For a brand-new seller, Init copies the RFQ's settings, every contact field and the default
    /// subject and file name.
    /// </summary>
    protected internal RFQSeller(Job job, RFQ rfq, Contact contact, RFQSellerFactory factory)
      : base(job, factory)
    {
      Init(rfq, contact, true);
    }

    /// <summary>
    /// Creates a seller with no contact. Init still copies the RFQ settings and defaults.
    /// </summary>
    protected internal RFQSeller(Job job, RFQ rfq, RFQSellerFactory factory)
      : this(job, rfq, null, factory)
    {
    }

    /// <summary>
    /// Loads a row from stored column values. For an existing row, Init runs with isNew false. It
    /// refreshes only RFQDescription and the contact's name, tag and licensing columns, then
    /// subscribes to the contact. The saved phone, email and publishing choices are left as stored.
    /// </summary>
    protected internal RFQSeller(Job job, object[] columnValues, RFQSellerFactory factory)
      : base(job, columnValues, factory)
    {
      if (!IsNew) {
        Init(RFQ, Contact, false);
      }
    }

    /// <summary>
    /// Batches all column writes. With isNew true it links the RFQ, copies four publishing flags
    /// and sets the default subject and file name. RFQDescription is refreshed on every call
    /// because it is not a database column.
    /// </summary>
    private void Init(RFQ rfq, Contact contact, bool isNew)
    {
      using (new BatchHelper(mJob, mFactory)) {
        if (rfq != null) {
          if (isNew) {
            RFQUID = rfq.UID;
            IncludeItemQuantities = rfq.IncludeItemQuantities;
            PublishToFile = rfq.PublishToFile;
            PublishByEmail = rfq.PublishByEmail;
            IncludeAttachments = rfq.IncludeAttachments;
          }
          RFQDescription = rfq.Description;
        }
        SetContact(contact, isNew);
        if (isNew) {
          EmailSubject = RFQSellerFactory.GetDefaultEmailSubject(mJob);
          // Uses CompanyName, which SetContact has just filled, so this must come after
          // SetContact.
          DocFileName = RFQSellerFactory.GetDefaultFileName(mJob, CompanyName);
        }
      }
    }

    public override BusinessObject GetRecordDialogBusinessObject()
    {
      // Reads the contact's OutlookEntryID as a GUID and returns the library job's contact with
      // that UID. Returns null when there is no contact or the text is not a GUID.
      Contact contact = Contact;
      Guid contactUid;
      if (contact != null && Guid.TryParse(contact.OutlookEntryID, out contactUid)) {
        return ContactFactory.GetFactory().GetContact(JobFactory.LibraryJob, contactUid);
      }
      else {
        return null;
      }
    }

    public override Type GetRecordDialogType()
    {
      return null;
    }

    protected override object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
    {
      // Before publication the date is shown blank.
      if (columnName == "PublicationDate"
      && IsStatusNew) {
        return null;
      }
      else if (columnName == "ContactUID"
      && Contact != null
      && !mJob.IsLibraryJob) {
        // In a non-library job, the contact cell shows the contact's OutlookEntryID parsed as a
        // GUID. If the value cannot be parsed, including when it is null, the cell shows null.
        string outlookEntryID = (string)Contact.GetDisplayColumnValue("OutlookEntryID");
        try {
          return new Guid(outlookEntryID);
        }
        catch {
          return null;
        }
      }
      else if (columnName == "IncludeAttachments"
      && !PublishByEmail) {
        // Attachments only go with email, so the flag is blank when PublishByEmail is off.
        return null;
      }
      else {
        return base.GetDisplayColumnValueEx(info, columnName);
      }
    }

    public override DisplayStyle GetDisplayStyle(string columnName)
    {
      DisplayStyle style = base.GetDisplayStyle(columnName);
      if (columnName == "ContactUID") {
        Contact contact = Contact;
        // Runs only if the HDLibrary job is already loaded. The contact's counterpart there is
        // looked up, and an inactive one adds IsItemInActive to the style.
        if (contact != null && JobFactory.GetFactory().IsLoaded("HDLibrary")) {
          contact = (Contact)contact.GetLikeInstance(Job.LoadJob("HDLibrary", true, false), null);
          if (contact != null && !contact.IsActive) {
            style |= DisplayStyle.IsItemInActive;
          }
        }
      }
      return style;
    }

    public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
    {
      // Sellers are matched across jobs by ItemOrder, the unique descriptor, not by RFQ or
      // contact.
      return ((RFQSellerFactory)mFactory).GetRFQSeller(job, ItemOrder);
    }

    public override bool PreProcessDataColumnEvent(string columnName, InputSource inputSource, ref object proposedValue, ref ValidationResult validationResult)
    {
      // For the contact column only, a proposed value other than Guid.Empty is handled specially
      // when not on the business-object thread. It is treated as a library contact UID and
      // replaced by the UID of the job's own copy of that contact.
      if (columnName == "ContactUID") {
        Guid uid = Guid.Empty;
        if (!uid.Equals(proposedValue)) {
          if (!BusinessObjectFactory.IsBusinessObjectThread) {
            if (!JobFactory.GetFactory().IsLoaded("HDLibrary")) {
              // Returns false without calling the base when the library job is not loaded, or when
              // the contact is missing or inactive.
              return false;
            }
            Contact contact = ContactFactory.GetFactory().GetContact(Job.LoadJob("HDLibrary", true, false), (Guid)proposedValue);
            if (contact == null || !contact.IsActive) {
              return false;
            }
            Contact jobContact = ((RFQSellerFactory)mFactory).GetJobContact(mJob, contact);
            // The stored ContactUID therefore refers to the job's contact, not the library one.
            proposedValue = jobContact.UID;
          }
        }
      }
      return base.PreProcessDataColumnEvent(columnName, inputSource, ref proposedValue, ref validationResult);
    }

    protected override void SetDefaultValues()
    {
      // Without a job only the base defaults apply. With a job, the seller gets the next
      // ItemOrder, status New and all three publishing flags on.
      if (mJob != null) {
        SetItemOrder();
        Status = "New";
        IncludeItemQuantities = true;
        PublishToFile = true;
        PublishByEmail = true;
      }
      base.SetDefaultValues();
      // When default parents are supplied, the first is taken as the RFQ. Init then overwrites the
      // flags above with that RFQ's settings and keeps the current contact.
      if (mFactory.DefaultParentBusinessObjects != null) {
        Init((RFQ)mFactory.DefaultParentBusinessObjects[0], Contact, true);
      }
    }

    public override void VerifyCanBeDeleted()
    {
      // A seller of a published RFQ can be removed only while the whole RFQ is being deleted.
      if (RFQ.IsStatusPublished && !RFQ.IsDeleting) {
        throw new BusinessObjectDeleteException(UIContent.CommonValidation, UIContent.RFQDeletePublishedSeller);
      }
      base.VerifyCanBeDeleted();
    }

    private void SetItemOrder()
    {
      // Only an unset order (0) is replaced, so a loaded or already assigned order is kept.
      if (ItemOrder == OrderDefault) {
        ItemOrder = GetNextItemOrder();
      }
    }

    private int GetNextItemOrder()
    {
      // Scans every seller the factory holds for the job, not only this RFQ's, so orders are
      // unique per job. Orders 1, 2 and 5 give 6, and with no sellers the result is 1.
      int nextOrder = 0;
      ArrayList rfqSellers = base.Factory.GetBusinessObjects(mJob);
      if (0 < rfqSellers.Count) {
        foreach (RFQSeller rfqSeller in rfqSellers) {
          if (nextOrder < rfqSeller.ItemOrder) {
            nextOrder = rfqSeller.ItemOrder;
          }
        }
      }
      return ++nextOrder;
    }

    protected override void Dispose()
    {
      // Unsubscribes before the base dispose so the contact's event no longer holds this seller.
      RemoveContactUpdatedHandler(Contact);
      mContactUpdatedHandler = null;
      base.Dispose();
    }

    protected override object[] DeleteEx(object caller)
    {
      // Hands the contact to PostDelete through args, since it is read here before the deletion
      // completes.
      return new object[]
      {
        Contact
      };
    }

    protected override void PostDelete(object caller, object[] args)
    {
      // The handler is removed first, then TryDelete is attempted on the seller's contact.
      Contact contact = (Contact)args[0];
      RemoveContactUpdatedHandler(contact);
      mContactUpdatedHandler = null;
      if (contact != null) {
        contact.TryDelete();
      }
    }

    public override UndeleteInfo GetUndeleteInfo()
    {
      // Lists the contact beside the seller because PostDelete may have deleted it.
      return new UndeleteInfo(this, new BusinessObject[]
      {
        Contact
      });
    }

    public override BusinessObject CloneTo(Job job, bool isMove, out bool cloned, string parentColumnName, BusinessObject newParent)
    {
      // Batches the clone's writes. Only a real copy (cloned true) is reset to status New,
      // whatever status the source had.
      using (new BatchHelper(mJob, mFactory)) {
        RFQSeller seller = (RFQSeller)base.CloneTo(job, isMove, out cloned, parentColumnName, newParent);
        if (cloned) {
          seller.Status = "New";
        }
        return seller;
      }
    }

    protected override void MakeUnique(string originalDescriptor, bool appendNumberToOriginalDescriptor)
    {
      // Uniqueness rests on ItemOrder alone, so the descriptor arguments are ignored and the copy
      // takes the next free order.
      int order = GetNextItemOrder();
      SetColumnValueDirect("ItemOrder", order);
    }

    private void AddContactUpdatedHandler()
    {
      if (Contact != null) {
        Contact.BusinessObjectUpdated += ContactUpdatedHandler;
      }
    }

    private void RemoveContactUpdatedHandler(Contact contact)
    {
      if (contact != null) {
        contact.BusinessObjectUpdated -= ContactUpdatedHandler;
      }
    }

    /// <summary>
    /// Creates the delegate on first use and returns the cached one afterwards.
    /// </summary>
    private BusinessObjectUpdatedEventHandler ContactUpdatedHandler
    {
      get {
        if (mContactUpdatedHandler == null) {
          mContactUpdatedHandler = new BusinessObjectUpdatedEventHandler(HandleContactUpdated);
        }
        return mContactUpdatedHandler;
      }
    }

    private void HandleContactUpdated(BusinessObjectUpdatedEventArgs args)
    {
      // Each contact field named as changed in args is copied into the matching seller column.
      // BusinessPhoneNumber, MobilePhoneNumber and BusinessFaxNumber go to Phone, MobilePhone and
      // FaxNumber. Writes are batched for both the RFQ factory and this factory.
      Contact contact = args.UpdatedObject as Contact;
      if (contact != null) {
        using (new BatchHelper(mJob, new BusinessObjectFactory[]
        {
          RFQFactory.GetFactory(),
          mFactory
        })) {
          if (args.Contains("CompanyName")) {
            SetColumnValueDirect("CompanyName", contact.CompanyName);
          }
          if (args.Contains("FirstName")) {
            SetColumnValueDirect("FirstName", contact.FirstName);
          }
          if (args.Contains("LastName")) {
            SetColumnValueDirect("LastName", contact.LastName);
          }
          if (args.Contains("BusinessPhoneNumber")) {
            SetColumnValueDirect("Phone", contact.BusinessPhoneNumber);
          }
          if (args.Contains("MobilePhoneNumber")) {
            SetColumnValueDirect("MobilePhone", contact.MobilePhoneNumber);
          }
          if (args.Contains("BusinessFaxNumber")) {
            SetColumnValueDirect("FaxNumber", contact.BusinessFaxNumber);
          }
          if (args.Contains("Email")) {
            SetColumnValueDirect("Email", contact.Email);
          }
          if (args.Contains("IsLicensed")) {
            SetColumnValueDirect("IsLicensed", contact.IsLicensed);
          }
          if (args.Contains("IsBonded")) {
            SetColumnValueDirect("IsBonded", contact.IsBonded);
          }
          if (args.Contains("IsInsured")) {
            SetColumnValueDirect("IsInsured", contact.IsInsured);
          }
          if (args.Contains("Tag1UID")) {
            SetColumnValueDirect("Tag1UID", contact.Tag1UID);
          }
          if (args.Contains("Tag2UID")) {
            SetColumnValueDirect("Tag2UID", contact.Tag2UID);
          }
          if (args.Contains("Tag3UID")) {
            SetColumnValueDirect("Tag3UID", contact.Tag3UID);
          }
          if (args.Contains("CurrencyUID")) {
            // CurrencyUID is computed from the contact, not stored, so the change is re-raised as
            // this seller's update with the old and new values.
            OnBusinessObjectUpdated("CurrencyUID", args.GetOldValue("CurrencyUID"), args.GetNewValue("CurrencyUID"), true);
          }
        }
      }
    }

    public bool IsStatusNew
    {
      get { return Status == "New"; }
    }

    public bool IsStatusPublished
    {
      get { return Status == "Published"; }
    }

    public bool IsRFQStatusNew
    {
      // A seller with no RFQ counts as new. Several columns name this property as their
      // EnablingProperty.
      get { return RFQ == null || RFQ.RFQStatus == "New"; }
    }

    public bool IsRFQStatusPublished
    {
      get { return RFQ != null && RFQ.RFQStatus == "Published"; }
    }

    /// <summary>
    /// Not a database column. Init fills it from the RFQ's Description.
    /// </summary>
    [DatabaseColumn("RFQDescription", SqlDbType.NVarChar, 100, HumanReadableIndex=0, IsDatabaseColumn=false, IsReadOnly=true, IsDisplayField=true)]
    public string RFQDescription
    {
      get { return GetColumnString("RFQDescription"); }
      set { SetColumnValueDirect("RFQDescription", value); }
    }

    /// <summary>
    /// Picked from the library job's register. PreProcessDataColumnEvent then maps the pick to the
    /// job's copy of the contact.
    /// </summary>
    [DatabaseColumn("ContactUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex=1, FactoryName="TalvoNix.ResourceServices.ContactFactory", IsNullAllowed=false, PickRegisterImageName="AddressBook.svg",
      UseLibraryJobInPickRegister=true, IsPickSettingColumnValue=true, EnablingProperty="IsRFQStatusNew")]
    public Guid ContactUID
    {
      get { return GetColumnGuid("ContactUID"); }
      set {
        // Detaches from the old contact before the UID changes. SetContact then copies all fields
        // from the new contact and subscribes to it.
        RemoveContactUpdatedHandler(Contact);
        SetColumnValueDirect("ContactUID", ConvertGuid(value));
        SetContact(Contact, true);
      }
    }

    [DatabaseColumn("CompanyName", SqlDbType.NVarChar, 200, IsReadOnly=true)]
    public string CompanyName
    {
      get { return GetColumnString("CompanyName"); }
      set { SetColumnValueDirect("CompanyName", value); }
    }

    [DatabaseColumn("FirstName", SqlDbType.NVarChar, 30, HumanReadableIndex=2, IsReadOnly=true)]
    public string FirstName
    {
      get { return GetColumnString("FirstName"); }
      set { SetColumnValueDirect("FirstName", value); }
    }

    [DatabaseColumn("LastName", SqlDbType.NVarChar, 50, HumanReadableIndex=3, IsReadOnly=true)]
    public string LastName
    {
      get { return GetColumnString("LastName"); }
      set { SetColumnValueDirect("LastName", value); }
    }

    [DatabaseColumn("Status", SqlDbType.NVarChar, 25, HumanReadableIndex=4, IsReadOnly=true)]
    public string Status
    {
      get { return GetColumnString("Status"); }
      set { SetColumnValueDirect("Status", value); }
    }

    [DatabaseColumn("IncludeItemQuantities", SqlDbType.Bit, 1, HumanReadableIndex=5, EnablingProperty="IsRFQStatusNew")]
    public bool IncludeItemQuantities
    {
      get { return GetColumnBool("IncludeItemQuantities"); }
      set { SetColumnValueDirect("IncludeItemQuantities", value); }
    }

    [DatabaseColumn("Phone", SqlDbType.NVarChar, 25, HumanReadableIndex=6, EnablingProperty="IsRFQStatusNew")]
    public string Phone
    {
      get { return GetColumnString("Phone"); }
      set { SetColumnValueDirect("Phone", value); }
    }

    [DatabaseColumn("MobilePhone", SqlDbType.NVarChar, 25, HumanReadableIndex=7, EnablingProperty="IsRFQStatusNew")]
    public string MobilePhone
    {
      get { return GetColumnString("MobilePhone"); }
      set { SetColumnValueDirect("MobilePhone", value); }
    }

    [DatabaseColumn("PublishToFile", SqlDbType.Bit, 1, HumanReadableIndex=8, EnablingProperty="IsRFQStatusNew")]
    public bool PublishToFile
    {
      get { return GetColumnBool("PublishToFile"); }
      set { SetColumnValueDirect("PublishToFile", value); }
    }

    [DatabaseColumn("FaxNumber", SqlDbType.NVarChar, 25, HumanReadableIndex=9, EnablingProperty="IsRFQStatusNew")]
    public string FaxNumber
    {
      get { return GetColumnString("FaxNumber"); }
      set { SetColumnValueDirect("FaxNumber", value); }
    }

    [DatabaseColumn("PublishByEmail", SqlDbType.Bit, 1, HumanReadableIndex=10, EnablingProperty="IsRFQStatusNew")]
    public bool PublishByEmail
    {
      get { return GetColumnBool("PublishByEmail"); }
      set { SetColumnValueDirect("PublishByEmail", value); }
    }

    [DatabaseColumn("Email", SqlDbType.NVarChar, 75, HumanReadableIndex=12, EnablingProperty="IsRFQStatusNew")]
    public string Email
    {
      get { return GetColumnString("Email"); }
      set { SetColumnValueDirect("Email", value); }
    }

    /// <summary>
    /// Index 12.1 places it right after Email (12). It depends on PublishByEmail, matching its
    /// blank display when email is off.
    /// </summary>
    [DatabaseColumn("IncludeAttachments", SqlDbType.Bit, 1, HumanReadableIndex=12.1f, EnablingProperty="PublishByEmail")]
    public bool IncludeAttachments
    {
      get { return GetColumnBool("IncludeAttachments"); }
      set { SetColumnValueDirect("IncludeAttachments", value); }
    }

    [DatabaseColumn("IsLicensed", SqlDbType.Bit, 1, HumanReadableIndex=13, IsReadOnly=true)]
    public bool IsLicensed
    {
      get { return GetColumnBool("IsLicensed"); }
      set { SetColumnValueDirect("IsLicensed", value); }
    }

    [DatabaseColumn("IsBonded", SqlDbType.Bit, 1, HumanReadableIndex=14, IsReadOnly=true)]
    public bool IsBonded
    {
      get { return GetColumnBool("IsBonded"); }
      set { SetColumnValueDirect("IsBonded", value); }
    }

    [DatabaseColumn("IsInsured", SqlDbType.Bit, 1, HumanReadableIndex=15, IsReadOnly=true)]
    public bool IsInsured
    {
      get { return GetColumnBool("IsInsured"); }
      set { SetColumnValueDirect("IsInsured", value); }
    }

    /// <summary>
    /// Read from the current contact on every access, and empty without one. The empty setter
    /// ignores writes.
    /// </summary>
    [DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, IsDatabaseColumn=false, HumanReadableIndex=15.1f, FactoryName="TalvoNix.UnitConversionServices.CurrencyFactory", IsReadOnly=true)]
    public override Guid CurrencyUID
    {
      get {
        Contact contact = Contact;
        return contact != null ? contact.CurrencyUID : Guid.Empty;
      }
      set { }
    }

    [DatabaseColumn("Tag1UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex=16, FactoryName="TalvoNix.JobServices.UserTagFactory", IsReadOnly=true)]
    public Guid Tag1UID
    {
      get { return GetColumnGuid("Tag1UID"); }
      set { SetSafeDbGuidDirect("Tag1UID", value); }
    }

    [DatabaseColumn("Tag2UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex=17, FactoryName="TalvoNix.JobServices.UserTagFactory", IsReadOnly=true)]
    public Guid Tag2UID
    {
      get { return GetColumnGuid("Tag2UID"); }
      set { SetSafeDbGuidDirect("Tag2UID", value); }
    }

    [DatabaseColumn("Tag3UID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex=18, FactoryName="TalvoNix.JobServices.UserTagFactory", IsReadOnly=true)]
    public Guid Tag3UID
    {
      get { return GetColumnGuid("Tag3UID"); }
      set { SetSafeDbGuidDirect("Tag3UID", value); }
    }

    [DatabaseColumn("Note", SqlDbType.NVarChar, 200, HumanReadableIndex=20, EnablingProperty="IsRFQStatusNew")]
    public string Note
    {
      get { return GetColumnString("Note"); }
      set { SetColumnValueDirect("Note", value); }
    }

    [DatabaseColumn("PublicationDate", SqlDbType.DateTime, 8, HumanReadableIndex=21, IsReadOnly=true)]
    public DateTime PublicationDate
    {
      get { return GetColumnDateTime("PublicationDate"); }
      set { SetColumnValueDirect("PublicationDate", value); }
    }

    /// <summary>
    /// The unique descriptor, used by GetLikeInstance and MakeUnique.
    /// </summary>
    [DatabaseColumn("ItemOrder", SqlDbType.Int, 4, IsUnique=true, IsUniqueDescriptor=true, IsReadOnly=true)]
    public int ItemOrder
    {
      get { return GetColumnInt("ItemOrder"); }
      set { SetColumnValueDirect("ItemOrder", value); }
    }

    [DatabaseColumn("RFQUID", SqlDbType.UniqueIdentifier, 16, FactoryName="TalvoNix.QuoteServices.RFQFactory", IsOwner=true)]
    public Guid RFQUID
    {
      get { return GetColumnGuid("RFQUID"); }
      set { SetColumnValueDirect("RFQUID", ConvertGuid(value)); }
    }

    public RFQ RFQ
    {
      get {
        if (RFQUID != Guid.Empty) {
          // Looked up through the factory on every access, not cached.
          return RFQFactory.GetFactory().GetRFQ(mJob, RFQUID);
        }
        else {
          return null;
        }
      }
    }

    public Contact Contact
    {
      get {
        if (ContactUID != Guid.Empty) {
          return ContactFactory.GetFactory().GetContact(mJob, ContactUID);
        }
        else {
          return null;
        }
      }
    }

    /// <summary>
    /// Refreshes the seller's copy of the contact details. With all false, only the name, tag and
    /// licensing columns are refreshed, and phone, fax and email keep the seller's own values. With
    /// a null contact no column is written.
    /// </summary>
    private void SetContact(Contact contact, bool all)
    {
      using (new BatchHelper(mJob, mFactory)) {
        // Detaches from the contact currently stored, before ContactUID is overwritten below.
        RemoveContactUpdatedHandler(Contact);
        if (contact != null) {
          SetColumnValueDirect("ContactUID", contact.UID);
          SetColumnValueDirect("CompanyName", contact.CompanyName);
          SetColumnValueDirect("FirstName", contact.FirstName);
          SetColumnValueDirect("LastName", contact.LastName);
          if (all) {
            SetColumnValueDirect("Email", contact.Email);
            SetColumnValueDirect("FaxNumber", contact.BusinessFaxNumber);
            SetColumnValueDirect("MobilePhone", contact.MobilePhoneNumber);
            SetColumnValueDirect("Phone", contact.BusinessPhoneNumber);
          }
          SetColumnValueDirect("Tag1UID", contact.Tag1UID);
          SetColumnValueDirect("Tag2UID", contact.Tag2UID);
          SetColumnValueDirect("Tag3UID", contact.Tag3UID);
          SetColumnValueDirect("IsLicensed", contact.IsLicensed);
          SetColumnValueDirect("IsBonded", contact.IsBonded);
          SetColumnValueDirect("IsInsured", contact.IsInsured);
          // Subscribes to the contact now stored in ContactUID.
          AddContactUpdatedHandler();
        }
      }
    }

    [DatabaseColumn("EmailSubject", SqlDbType.NVarChar, 200, HumanReadableIndex=30)]
    public string EmailSubject
    {
      get { return GetColumnString("EmailSubject"); }
      set { SetColumnValueDirect("EmailSubject", value); }
    }

    [DatabaseColumn("DocFileName", SqlDbType.NVarChar, 200, HumanReadableIndex=31)]
    public string DocFileName
    {
      get { return GetColumnString("DocFileName"); }
      // The value is passed through CleanFileName before it is stored.
      set { SetColumnValueDirect("DocFileName", RFQSellerFactory.CleanFileName(value)); }
    }

  } // class RFQSeller

}
