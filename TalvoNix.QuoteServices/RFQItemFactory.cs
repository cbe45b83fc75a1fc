using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;

using Action = TalvoNix.SecurityServices.Action;
using SqlDbType = System.Data.SqlDbType;

namespace TalvoNix.QuoteServices
{
  /// <summary>
  /// This class creates, gets, and updates RFQItem objects.
  /// </summary>
public abstract class RFQItemFactory : BusinessObjectFactory, IQuoteableFactory
{
    #region Public Abstract Properties

    /// <summary>
    /// Factory of the estimate entries that become RFQ items. It is used for lookups, for the
    /// quoteable filters and in the insert batch.
    /// </summary>
    public abstract BusinessObjectFactory QuoteableFactory { get; }

    #endregion Public Abstract Properties

    #region Protected Abstract Methods

    protected abstract bool IsSupportedRFQItem(object obj);
    protected abstract bool IsInsertableObject(object obj);

    protected internal abstract RFQItem NewRFQItem(
      Job job,
      IQuoteable quoteable,
      RFQ rfq);

    #endregion Protected Abstract Methods

    #region Public Methods

    /// <summary>
    /// Gets the quoteable objects in the specified quote group.
    /// </summary>
    /// <param name="quoteGroup">The quote group</param>
    /// <returns>
    /// An ArrayList of IQuoteable objects.
    /// </returns>
    public ArrayList GetQuoteableObjects(QuoteGroupTag quoteGroup)
    {
      // A null group yields the empty list rather than null.
      if (quoteGroup != null)
      {
        // QuoteableFilter returns a clone, so adding the group condition leaves the quoteable
        // factory's own filter unchanged.
        Filter filter = QuoteableFilter;
        filter.AddCondition("QuoteGroupUID", Condition.OperatorType.Equal, quoteGroup.UID).IsLiteral = true;
        return QuoteableFactory.GetBusinessObjects(quoteGroup.JobAttachedTo, filter);
      }

      return mEmptyArrayList;
    }
    #endregion Public Methods

    #region Protected Methods

    public abstract RFQItem CreateRFQItem(Job job, object[] columnValues);

    /// <summary>
    /// This is an override method; do not call it.
    /// This method is called by
    /// IsActionVisible() indicating that it can be overridden.
    /// This is used for one-off situations when a certain action
    /// must be excluded from a certain user interface and not others.
    /// </summary>
    protected override void VerifyIsActionVisible(
      Action action,
      bool isDetail,
      InterfaceFlags chosenInterface,
      ref bool isVisible)
    {
      // Hides "EditNew" in every interface, detail or not. Every other action keeps the visibility
      // already decided.
      if (action.Identifier == "EditNew")
      {
        isVisible = false;
      }
    }

    /// <summary>
    /// Create a new RFQItem for the specified RFQ Tag and quoteable
    /// </summary>
    /// <remarks>
    /// <para> This method should take care of setting all of the 
    /// columns in the RFQItem</para>
    /// </remarks>
    /// <param name="job"> The job </param>
    /// <param name="quoteable"> The quoteable object </param>
    /// <param name="rfq"> The RFQ that the quoteable will go into</param>
    /// <returns> A new RFQItem based on the quoteable and the RFQ </returns>
    public RFQItem CreateRFQItem(Job job,
      IQuoteable quoteable,
      RFQ rfq)
    {
      // Only a non-null entry flagged as not quoteable is refused, and the result is then null. A
      // null quoteable still goes on to creation.
      if (quoteable != null && !quoteable.IsQuoteable)
      {
        return null;
      }

      // The get command identifies the item by its quoteable and RFQ pair.
      return (RFQItem)CreateBusinessObject(
        job,
        new CreateCommand(job, quoteable, rfq),
        new GetCommand(quoteable, rfq));
    }

    /// <summary>
    /// Gets the RFQItem associated with the specified Job, quoteable and RFQ.
    /// </summary>
    public RFQItem GetRFQItem(Job job, IQuoteable quoteable, RFQ rfq)
    {
      return (RFQItem)base.GetBusinessObject(job, new GetCommand(quoteable, rfq));
    }

    public RFQItem GetRFQItem(Job job, Guid uid)
    {
      return (RFQItem)GetBusinessObject(job, uid);
    }

    /// <summary>
    /// Gets all of the RFQItems for the specified job
    /// </summary>
    /// <param name="job">The job</param>
    /// <returns>A collection of RFQItems for all RFQs on the specified job</returns>
    public ArrayList GetRFQItems(Job job)
    {
      return GetBusinessObjects(job);
    }

    /// <summary>
    /// Gets the collection of RFQItems for the specified job and RFQ.
    /// </summary>
    /// <param name="job">The job.</param>
    /// <param name="rfq"> The RFQ whose items to return. </param>
    /// <returns> A collection of RFQItems for the specified job and RFQ </returns>
    public ArrayList GetRFQItems(Job job, RFQ rfq)
    {
      // rfq must not be null; its UID is read directly.
      return GetRFQItems(job, rfq.UID);
    }

    /// <summary>
    /// Gets the collection of RFQItems for the specified job and for the RFQ.
    /// </summary>
    /// <param name="job">The job.</param>
    /// <param name="rfqUID"> The rfq id from whose items to return. </param>
    /// <returns> A collection of RFQItems for the specified job and RFQ </returns>
    public ArrayList GetRFQItems(Job job, Guid rfqUID)
    {
      return GetBusinessObjects(job, "RFQUID", rfqUID);
    }

    /// <summary>
    /// Gets the collection of RFQItems for the specified job and quoteable
    /// </summary>
    public ArrayList GetRFQItems(Job job, IQuoteable quoteable)
    {
      // quoteable must not be null; its UID is read directly.
      return GetBusinessObjects(job, "ItemUID", quoteable.UID);
    }

    #endregion Protected Methods
    #region Private Data

    protected virtual string[] PublicationColumnNames
    {
      get
      {
        return new string[] { "ItemUID",
                              "Description",
                              "Quantity",
                              "UnitOfMeasureUID" };
      }
    }


    private ColumnInfo[] mPublicationColumns = null;
    public ColumnInfo[] PublicationColumns
    {
      get
      {
        // Built on first access and cached, so PublicationColumnNames is read only once per
        // factory.
        if (mPublicationColumns == null)
        {
          mPublicationColumns = new ColumnInfo[PublicationColumnNames.Length];
          for (int i = 0; i < PublicationColumnNames.Length; i++)
          {
            mPublicationColumns[i] = base.GetColumnInfo(PublicationColumnNames[i]);
          }
        }

        return mPublicationColumns;
      }
    }

    #endregion Private Data

    #region Insert methods

    #region Implemented Methods

    /// <summary>
    /// Makes the source reach GetAllowedInsertAction as an ArrayList, which that method relies on.
    /// </summary>
    public override bool UseArrayListInGetAllowedInsertAction
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Determines if these objects can be inserted
    /// as the specified action into the job.
    /// </summary>
    /// <returns>
    /// A flags enum indicating
    /// what actions are allowed with the specified source and dest
    /// objects.
    /// </returns>
    public override InsertActionFlags GetAllowedInsertAction(
      Job job,
      object source,
      object dest)
    {
      InsertActionFlags action = InsertActionFlags.None;

      RFQ rfq = dest as RFQ;

      ArrayList sourceAsArrayList = source as ArrayList;
      // Only an RFQ with new status accepts inserts. A source that is empty or not a list gives
      // None.
      if (rfq != null && rfq.IsStatusNew && sourceAsArrayList != null && sourceAsArrayList.Count > 0)
      {
        bool canInsert = true;
        // Every element must be a BusinessObject, or the foreach cast throws.
        foreach (BusinessObject o in sourceAsArrayList)
        {
          // All or nothing. One object from another job, or one not insertable, denies the whole
          // batch.
          if (o.JobAttachedTo != job || !IsInsertableObject(o))
          {
            canInsert = false;
            break;
          }
        }
        if (canInsert)
        {
          // Linking is the only action ever offered.
          action = InsertActionFlags.InsertAsLink;
        }
      }

      return action;
    }

    protected override bool PreInsertBusinessObjects(
      Job job,
      ArrayList parentObjects,
      ArrayList objects,
      InsertActionFlags action,
      Hashtable userResponses)
    {
      string errorMessage;
      string helpText;

      // A parent may be an RFQ or an RFQ item, which stands for its RFQ. Other parent types are
      // skipped.
      foreach (object parentObject in parentObjects)
      {
        RFQItem parentRFQItem = parentObject as RFQItem;
        RFQ rfq = parentRFQItem != null ? parentRFQItem.RFQ : parentObject as RFQ;
        if (rfq != null)
        {
          // The whole object list is validated at once. The first failing parent shows its error
          // and cancels the entire insert.
          if (!rfq.IsValidToCreate(objects, this, out errorMessage, out helpText)
              )
          {
            // When the help text is empty or only repeats the message, the message is shown in
            // both places.
            if (helpText == null || helpText == String.Empty || helpText == errorMessage)
            {
              ErrorHandler.Instance.ShowError(errorMessage, errorMessage);
            }
            else
            {
              ErrorHandler.Instance.ShowError(errorMessage, helpText);
            }

            return false;
          }
        }
      }
      return true;
    }

    protected internal ArrayList InsertObjects(Job job,
      ArrayList parentObjects,
      ArrayList objects,
      InsertActionFlags action,
      Hashtable userResponses)
    {
      return InsertBusinessObjects(job, parentObjects, objects, action, userResponses);
    }

    protected override ArrayList InsertBusinessObjects(
      Job job,
      ArrayList parentObjects,
      ArrayList objects,
      InsertActionFlags action,
      Hashtable userResponses)
    {
      ArrayList results = new ArrayList();
      RFQ rfq = null;

      // Creations touching RFQs, items and quoteables all run inside one batch, which ends when
      // the using block is disposed.
      using (new BatchHelper(job, new BusinessObjectFactory[] { RFQFactory.GetFactory(), this, QuoteableFactory }))
      {
        // Only the first parent picks the target RFQ, so parentObjects must not be empty. If that
        // parent is neither an RFQ nor a supported item, nothing is inserted and the list comes
        // back empty.
        if (parentObjects[0] is RFQ)
        {
          rfq = (RFQ)parentObjects[0];
        }
        else if (IsSupportedRFQItem(parentObjects[0]))
        {
          rfq = ((RFQItem)parentObjects[0]).RFQ;
        }

        if (rfq != null)
        {
          foreach (object obj in objects)
          {
            // Only a link insert creates items; any other action returns an empty list.
            if ((action & InsertActionFlags.InsertAsLink) > 0)
            {
              IQuoteable quoteable = obj as IQuoteable;
              if (quoteable != null)
              {
                RFQItem item = CreateRFQItem(job, quoteable, rfq);
                // Null means the entry was not quoteable, and it is dropped.
                if (item != null)
                {
                  results.Add(item);
                }
              }
              else if (obj is QuoteGroupTag)
              {
                string errorMessage;
                string helpText;
                // A quote group expands to its entries, sorted so items are created in the
                // entries' own order.
                ArrayList quoteables = GetQuoteableObjects((QuoteGroupTag)obj);
                quoteables.Sort();
                foreach (IQuoteable q in quoteables)
                {
                  // Each group member is checked on its own. Invalid members are skipped without
                  // any message while the rest are still added.
                  if (rfq.IsValidToCreate(q, this, out errorMessage, out helpText))
                  {
                    RFQItem item = CreateRFQItem(job, q, rfq);
                    if (item != null)
                    {
                      results.Add(item);
                    }
                  }
                }
              }
            }
          }
        }
      }

      return results;
    }

    #endregion Implemented Methods

    #region Protected Aided Methods

    /// <summary>
    /// No blank item can be made; an item always needs a quoteable and an RFQ.
    /// </summary>
    protected override BusinessObject CreateDefaultBusinessObject(Job job)
    {
      return null;
    }

    protected override BusinessObject CreateExistingBusinessObject(
      Job job,
      object[] columnValues)
    {
      return CreateRFQItem(job, columnValues);
    }

    protected override List<BusinessObject> PreCreateBusinessObjects(
      Job job,
      ArrayList defaultParents,
      string columnName,
      ref object proposedValue,
      out bool aborted)
    {
      // Starts as aborted. Any column other than ItemUID, an empty GUID, or no parent leaves it
      // aborted.
      aborted = true;
      if (columnName == "ItemUID")
      {
        Guid emptyguid = Guid.Empty;
        if (!emptyguid.Equals(proposedValue))
        {
          if (defaultParents != null && defaultParents.Count > 0)
          {
            // The first default parent must be an RFQ, or the cast throws.
            RFQ myParent = (RFQ)defaultParents[0];
            IQuoteable itemToadd = (IQuoteable)QuoteableFactory.GetBusinessObject(job, (Guid)proposedValue);
            string errorMessage;
            string helpText;
            if (myParent.IsValidToCreate(itemToadd, this, out errorMessage, out helpText))
            {
              aborted = false;
            }
            else if (UIHelper.IsUserInteractionAllowed)
            {
              ErrorHandler.Instance.ShowError(errorMessage, helpText);
            }
          }
        }
      }
      // Always null; the outcome is reported through aborted.
      return null;
    }

    #endregion Protected Aided Methods

    #endregion Insert methods

    #region Undelete methods

    protected override void RestoreDeletedObjects(ArrayList undeleteInfos)
    {
      // The job is taken from the first entry, so the list must not be empty and all entries are
      // handled in that job's batch.
      using (new BatchHelper(((UndeleteInfo)undeleteInfos[0]).Job, new BusinessObjectFactory[] { this }))
      {
        foreach (UndeleteInfo undeleteInfo in undeleteInfos)
        {
          RestoreDeletedRFQItem(undeleteInfo);
        }
      }
    }

    private void RestoreDeletedRFQItem(UndeleteInfo undeleteInfo)
    {
      RFQItem rfqItem = null;
      Job job = undeleteInfo.Job;
      object[] columnValues = undeleteInfo.ColumnValues;

      // The parent RFQ is found again by the RFQUID stored with the deleted row.
      RFQ myParent = RFQFactory.GetFactory().GetRFQ(job, (Guid)columnValues[mColumnValueIndices["RFQUID"]]);

      //check to make sure that we can be in that RFQ
      IQuoteable itemToadd = (IQuoteable)QuoteableFactory.GetBusinessObject(job, (Guid)columnValues[mColumnValueIndices["ItemUID"]]);
      bool canRestore = true;
      // The entry itself is gone, so there is nothing to link the item to.
      if (itemToadd == null)
      {
        canRestore = false;
        if (UIHelper.IsUserInteractionAllowed)
        {
          ErrorHandler.Instance.ShowError(UIContent.RFQItemFactoryErrorCannotRestoreDeleted, null);
        }
      }
      else
      {
        string errorMessage;
        string helpText;

        if (!myParent.IsValidToCreate(itemToadd, this, out errorMessage, out helpText))
        {
          canRestore = false;
          if (UIHelper.IsUserInteractionAllowed)
          {
            ErrorHandler.Instance.ShowError(errorMessage, helpText);
          }
        }
      }
      if (canRestore)
      {
        // Recreated through the normal path, which also sets ItemUID. The stored values are then
        // copied over it.
        rfqItem = CreateRFQItem(job, itemToadd, myParent);
        if (rfqItem == null)
        {
          if (UIHelper.IsUserInteractionAllowed)
          {
            ErrorHandler.Instance.ShowError(UIContent.RFQItemFactoryErrorCannotRestoreDeleted, null);
          }
          return;
        }
        foreach (ColumnInfo ci in ColumnInfos)
        {
          // Only human-readable columns the job allows to be written are restored.
          if (ci.IsHumanReadable && !ci.IsReadOnly(job))
          {
            if (ci.Type == SqlDbType.UniqueIdentifier)
            {
              // ItemUID was already set from the entry. Other GUID columns go through RestoreGuid.
              if (ci.mColumnName != "ItemUID")
              {
                rfqItem.RestoreGuid(ci.mColumnName, (System.Guid)columnValues[mColumnValueIndices[ci.mColumnName]]);
              }
            }
            else
            {
              ci.SetPropertyOnBusinessObject(rfqItem, columnValues[mColumnValueIndices[ci.mColumnName]]);
            }
          }
        }

        rfqItem.CreateInputControls(undeleteInfo.ProtectedColumnNames);
        // Announces old UID to new UID, since the recreated item does not keep the deleted item's
        // UID.
        BusinessObjectFactory.OnBusinessObjectUidChanged(job, this, (Guid)columnValues[mColumnValueIndices["UID"]], rfqItem.UID);
      }
    }

    #endregion Undelete methods

    #region ConvertToRFQItemCommand methods
    #region Command class
    protected class GetCommand : GetBusinessObjectCommand
    {
      public GetCommand(IQuoteable quoteable, RFQ rfq)
      {
        // A null quoteable or RFQ is keyed as Guid.Empty.
        mColumnValues["ItemUID"] = (quoteable == null ? Guid.Empty : ((BusinessObject)quoteable).UID);
        mColumnValues["RFQUID"] = (rfq == null ? Guid.Empty : rfq.UID);
      }
    }

    protected class CreateCommand : CreateBusinessObjectCommand
    {
      Job mJob;
      IQuoteable mQuoteable;
      RFQ mRFQ;

      public CreateCommand(Job job, IQuoteable quoteable, RFQ rfq)
      {
        mJob = job;
        mQuoteable = quoteable;
        mRFQ = rfq;
      }

      override public BusinessObject NewBusinessObject(BusinessObjectFactory factory)
      {
        // This command only works with an RFQItemFactory; any other factory fails the cast.
        return ((RFQItemFactory)factory).NewRFQItem(mJob, mQuoteable, mRFQ);
      }
    }
    #endregion Command class

    #region Filter properties
    public Filter QuoteableFilter
    {
      get
      {
        // Cloned so callers can add conditions without changing the quoteable factory's filter.
        return (Filter)((IQuoteableFactory)this.QuoteableFactory).QuoteableFilter.Clone();
      }
    }

    public Filter QuoteGroupFilter
    {
      get
      {
        return (Filter)((IQuoteableFactory)this.QuoteableFactory).QuoteGroupFilter.Clone();
      }
    }
    #endregion Filter properties

    #endregion ConvertToRFQItemCommand methods
}
}
