/*
 * Provides the single factory for RFQ resource items. Initialize must run before use, because it
 * binds the instance to a prototype RFQResource and the RFQResources table. RFQItemFactory does
 * the storage and lookups. The overrides here narrow that to resources: they create RFQResource
 * objects, accept only quoteable resources or quote group tags for insertion, and cast the base
 * results to the resource type.
 */
using System;
using System.Data.SqlTypes;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;


namespace TalvoNix.QuoteServices
{
  public class RFQResourceFactory : RFQItemFactory
  {
    /// <summary>
    /// Created when the type loads, but not usable until Initialize has called Init on it.
    /// </summary>
    private static readonly RFQResourceFactory mInstance = new RFQResourceFactory();


    public static void Initialize()
    {
      mInstance.Init(new RFQResource(), "RFQResources");
    }

    private RFQResourceFactory()
      : base()
    {
    }

    public static RFQResourceFactory GetFactory()
    {
      return mInstance;
    }

    public override BusinessObjectFactory QuoteableFactory
    {
      get { return ResourceFactory.GetFactory(); }
    }

    protected override bool IsSupportedRFQItem(object obj)
    {
      return obj is RFQResource;
    }

    protected override bool IsInsertableObject(object obj)
    {
      // A resource that is not quoteable is refused. QuoteGroupTag objects are accepted as well.
      return (obj is Resource && ((Resource)obj).IsQuoteable) || obj is QuoteGroupTag;
    }

    protected internal override RFQItem NewRFQItem(Job job, IQuoteable quoteable, RFQ rfq)
    {
      // The cast throws InvalidCastException if quoteable is not a Resource.
      return new RFQResource(job, (Resource)quoteable, rfq, this);
    }

    public override RFQItem CreateRFQItem(Job job, object[] columnValues)
    {
      return new RFQResource(job, columnValues, this);
    }

    public RFQResource CreateRFQResource(Job job, Resource resource, RFQ rfq)
    {
      return (RFQResource)CreateRFQItem(job, resource, rfq);
    }

    public RFQResource GetRFQResource(Job job, Resource resource, RFQ rfq)
    {
      return (RFQResource)GetRFQItem(job, resource, rfq);
    }

    public RFQResource GetRFQResource(Job job, Guid uid)
    {
      return (RFQResource)GetRFQItem(job, uid);
    }

    public RFQResource[] GetRFQResources(Job job)
    {
      // The base returns an ArrayList. ToArray with the element type builds a typed array and
      // throws if an element is not an RFQResource.
      return (RFQResource[])GetRFQItems(job).ToArray(typeof(RFQResource));
    }

    public RFQResource[] GetRFQResources(Job job, Guid rfqUid)
    {
      return (RFQResource[])GetRFQItems(job, rfqUid).ToArray(typeof(RFQResource));
    }

    protected override void PostInit()
    {
      base.PostInit();
      // Runs after the base setup so the Code column info already exists. The null check covers a
      // table without that column.
      ColumnInfo info = GetColumnInfo("Code");
      if (info != null) {
        // Sets Code's human-readable index to -1, unlike the non-negative indexes given in the
        // column attributes.
        info.HumanReadableIndex = -1;
      }
    }

  } // class RFQResourceFactory

}
