/*
 * Represents one resource line on an RFQ. It builds on RFQItem and keeps the RFQResourceFactory
 * passed to its constructors as its factory. The item column refers to a resource, and once the
 * item is published its display shows the stored code instead of that reference.
 */
using System;
using System.Data;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;


namespace TalvoNix.QuoteServices
{
  [Serializable]
  public class RFQResource : RFQItem
  {
    protected internal RFQResource()
      : base()
    {
    }

    protected internal RFQResource(Job job, Resource resource, RFQ rfq, RFQResourceFactory factory)
      : base(job, resource, rfq, factory)
    {
    }

    protected internal RFQResource(Job job, object[] columnValues, RFQResourceFactory factory)
      : base(job, columnValues, factory)
    {
    }

    /// <summary>
    /// Finds the counterpart in the given job through the factory, using the same resource and RFQ
    /// pair. The parent argument is not used.
    /// </summary>
    public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
    {
      return ((RFQResourceFactory)mFactory).GetRFQResource(job, Resource, RFQ);
    }

    public override BusinessObject GetRecordDialogBusinessObject()
    {
      return Resource;
    }

    public override Type GetRecordDialogType()
    {
      return null;
    }

    public override BusinessObjectFactory QuoteableFactory
    {
      get { return ResourceFactory.GetFactory(); }
    }

    /// <summary>
    /// The picked resource's UID is written into this column. The column is flagged as owner and is
    /// the display field.
    /// </summary>
    [DatabaseColumn("ItemUID", SqlDbType.UniqueIdentifier, 16, IsNullAllowed=false, HumanReadableIndex=  0, IsDisplayField=true,
      FactoryName="TalvoNix.ResourceServices.ResourceFactory", PickRegisterImageName="Resources.svg", IsPickSettingColumnValue=true, IsOwner=true)]
    public override Guid ItemUID
    {
      get { return GetColumnGuid("ItemUID"); }
      // Writes go through the base SetItemUID instead of setting the column directly.
      set { SetItemUID(value); }
    }

    public Resource Resource
    {
      // Null when the quoteable object is not a Resource.
      get { return QuoteableObject as Resource; }
    }

    protected override object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
    {
      // A published item shows its stored Code text here instead of the resource reference.
      if (columnName == "ItemUID"
      && IsPublished)  {
        return Code;
      }
      else {
        return base.GetDisplayColumnValueEx(info, columnName);
      }
    }

  } // class RFQResource

}
