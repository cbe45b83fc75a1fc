/*
 * Maps API tracking-detail data onto ProgressItemDetail business objects for a job through the
 * ApiWorker base. IsValidData adds checks for the add and update operations and reports failures
 * to JobStatusManager under the job code instead of throwing. ValidateWithoutJob does throw, for a
 * reversed period, when no job is available. PopulateFilter and PostPopulateFilter narrow the
 * lookup of existing details by period endpoints and by the parent tracking item.
 * CreateObjectInternal creates the detail under its progress item and then reuses
 * UpdateObjectInternal. That method copies across only the fields the caller supplied.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Xml.Schema;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.PayItemServices;
using TalvoNix.QuoteServices;
using TalvoNix.ResourceServices;
using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.Api;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.TimesheetServices;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
  public class JobTrackingDetailWorker : ApiWorker<TrackingDetailData, ProgressItemDetail, TrackingDetailRef>
  {
    /// <summary>
    /// Other operations return the base result unchanged. The added checks run only when the base
    /// validation passed and a TrackingItemRef is present. This includes the Summary and period
    /// checks further down, which sit inside the same block.
    /// </summary>
    protected override bool IsValidData(TrackingDetailData apiObject, Operation actionType)
    {
      var isValid = base.IsValidData(apiObject, actionType);

      if (actionType == Operation.AddLatest ||
          actionType == Operation.UpdateLatest ||
          actionType == Operation.Update)
      {
        #region Validating TrackingItemRef's AllowAsBuiltChoiceId value 
        if (isValid && apiObject.TrackingItemRef != null)
        {
          var tempRef = apiObject.TrackingItemRef;
          // The referenced progress item is fetched before the reference is resolved. The quantity
          // check runs only once resolution succeeds, and its result replaces isValid.
          var progressItem = GetWorkerForRef(tempRef).GetReferencedBusinessObject(tempRef) as ProgressItem;
          GetWorkerForRef(tempRef).ResolveReference(tempRef);

          if (tempRef.IsResolved)
            isValid = IsQuantityCompletedValid(apiObject, actionType, progressItem, tempRef);

          // When tracking is driven by item settings, a cost-item-backed tracking item whose cost
          // item is DirectOnly refuses QuantityCompleted, ManHours and EquipHours. Supplying any
          // one of them fails validation.
          if (progressItem is CostItemProgressItem && progressItem.JobAttachedTo.IsTrackingAllowedBasedOnItemSettings)
          {
            var costItem = CostItemFactory.GetFactory().GetCostItem(progressItem.JobAttachedTo, progressItem.CostItemUID);
            if (costItem.AllowAsBuiltChoiceId == CostItem.AllowAsBuiltChoices.DirectOnly)
            {
              if (apiObject.QuantityCompleted != null || apiObject.ManHours != null || apiObject.EquipHours != null)
              {
                isValid = false;
                JobStatusManager.AddError(
                  apiObject.JobData.Code,
                  actionType,
                  String.Format(
                  "The Allow As-Built setting for the Tracking Item: [{0}] is set to [{1}]. QuantityCompleted, ManHours and EquipHours can not be set.", apiObject.TrackingItemRef.Description(),
                  CostItem.AllowAsBuiltChoices.DirectOnly));
              }
            }
          }
        #endregion

          #region Setting irrelevant fields to null and generate warning messages.
          // A Summary detail cannot be updated, which is an error. Hours it carries are a warning
          // instead: they are cleared on the data so the rest of the record can still be applied.
          if (apiObject.DetailType == ProgressItemDetail.DetailTypes.Summary)
          {
            //Not supported at this time.
            if (apiObject.ActionType == Operation.Update || apiObject.ActionType == Operation.UpdateLatest)
            {
              isValid = false;
              JobStatusManager.AddError(apiObject.JobData.Code, apiObject.ActionType, string.Format("The operation: [{0}], is not allowed on Progress Item Detail of type: [{1}]", apiObject.ActionType, apiObject.DetailType));
            }

            if (apiObject.EquipHours != null || apiObject.ManHours != null)
            {
              JobStatusManager.AddWarning(
                apiObject.JobData.Code,
                apiObject.ActionType,
                string.Format("Progress Item Details of Type: [{0}] cannot have Hour(s) specified. Hours are calcaulated from its attached Expense(s).", apiObject.DetailType));
              apiObject.EquipHours = null;
              apiObject.ManHours = null;
            }
          }
          #endregion

          // DateTime.MinValue means an endpoint was not given. With both given, Start must not be
          // after End, so Start on the 10th and End on the 9th fails. With only one given on
          // Update or UpdateLatest, the stored detail fills in the missing side. A new Start later
          // than the stored PeriodEnd fails, and so does a new End earlier than the stored
          // PeriodStart. An add with only one endpoint is not checked here.
          var badPeriodStartEndPoints = false;
          //Validate the Job Tracking detail period start and end points
          if (apiObject.Start != DateTime.MinValue && apiObject.End != DateTime.MinValue)
          {
            if (apiObject.Start > apiObject.End)
              badPeriodStartEndPoints = true;
          }

          else if (apiObject.Start != DateTime.MinValue || apiObject.End != DateTime.MinValue)
          {
            if (apiObject.ActionType == Operation.UpdateLatest || apiObject.ActionType == Operation.Update)
            {
              var detailInTheDatabase = ProgressItemDetailFactory.GetFactory().GetProgressItemDetail(mJob, apiObject.UID);
              if (detailInTheDatabase != null && apiObject.Start > detailInTheDatabase.PeriodEnd)
                badPeriodStartEndPoints = true;
              if (detailInTheDatabase != null && apiObject.End != DateTime.MinValue && detailInTheDatabase.PeriodStart > apiObject.End)
                badPeriodStartEndPoints = true;
            }
          }
          //Don't allow the date endpoint values to cross.
          if (badPeriodStartEndPoints)
          {
            isValid = false;
            JobStatusManager.AddError(mJob.Code, apiObject.ActionType, "Job Tracking Detail Period End cannot be before Period Start");
          }
        }
      }

      return isValid;
    }

    /// <summary>
    /// Passes when no quantity is given. A QuantityCompleted with all four methods null is an
    /// error. Quantities are refused when the item is read-only or progress cannot be recorded at
    /// its level. Otherwise the item is marked HasProgressRecorded during validation. A child whose
    /// parent then shows this flag is refused by the parent checks below.
    /// </summary>
    private bool IsQuantityCompletedValid(TrackingDetailData apiObject, Operation actionType, ProgressItem progressItem, TrackingItemRef trackingItemRef)
    {
      var isValid = true;

      if (progressItem != null && apiObject.QuantityCompleted != null)
      {
        if (apiObject.QuantityCompleted.Percent == null && apiObject.QuantityCompleted.Period == null && apiObject.QuantityCompleted.ToDate == null && apiObject.QuantityCompleted.Remaining == null)
        {
          isValid = false;
          AddError(apiObject.ActionType, "QuantityComplete must specity one for the following methods: Percent, Period, ToDate, Remaining");
        }
        else
        {
          if ((IsColumnReadOnly(apiObject, progressItem)) ||
           (CanProgressBeRecorded(progressItem) == false))
          {
            AddError(actionType, String.Format(UIContent.ApiWarningFormat, actionType, RecordType, trackingItemRef != null ? trackingItemRef.Description() : string.Empty, "Quantities are not allowed at this level."));
            isValid = false;
          }
          else
            progressItem.HasProgressRecorded = true;
        }
      }

      return isValid;
    }
    /// <summary>
    /// Loads the job's progress items that already have progress recorded. It refuses recording
    /// when any of them shares a leg with this item, as IsAnySameLeg decides, or when the direct
    /// parent has progress recorded.
    /// </summary>
    private bool CanProgressBeRecorded(ProgressItem progressItem)
    {
      List<ProgressItem> progressItems = ProgressItemFactory.GetFactory().GetBusinessObjects(mJob, "HasProgressRecorded", true).OfType<ProgressItem>().ToList();
      bool ret = !progressItem.IsAnySameLeg(progressItems);

      ProgressItem parent = progressItem.Parent as ProgressItem;
      if (parent != null && parent.HasProgressRecorded)
        ret = false;

      return ret;
    }

    /// <summary>
    /// Read-only when the item is suspended, cannot record progress, or its direct parent already
    /// has progress recorded.
    /// </summary>
    public bool IsColumnReadOnly(TrackingDetailData apiObject, ProgressItem progressItem)
    {
      bool ret = progressItem.IsSuspended || !progressItem.CanRecordProgress;

      ProgressItem parent = progressItem.Parent as ProgressItem;
      if (parent != null && parent.HasProgressRecorded)
        ret = true;

      return ret;
    }

    #region ApiWorker<TrackingDetailData, ProgressItemDetail> Members
    /// <summary>
    /// Start and PeriodStart both filter on the PeriodStart column, and End and PeriodEnd both
    /// filter on PeriodEnd, each by equality. For these four names an empty value adds no condition
    /// and does not fall back to the base mapping. Every other property goes to the base.
    /// </summary>
    protected override void PopulateFilter(TrackingDetailRef objectRef, HDPropertyMapping propertyMapping, Job job, string value, ref Filter filter)
    {
      string propertyName = propertyMapping.PropertyName;
      if ((propertyName == "Start") || (propertyName == "PeriodStart") ||
          (propertyName == "End") || (propertyName == "PeriodEnd"))
      {
        if (!string.IsNullOrEmpty(value))
        {
          if (((propertyMapping.PropertyName == "Start") || (propertyMapping.PropertyName == "PeriodStart")))
          {
            filter.AddCondition("PeriodStart", Condition.OperatorType.Equal, value);
          }
          else if (((propertyMapping.PropertyName == "End") || (propertyMapping.PropertyName == "PeriodEnd")))
          {
            filter.AddCondition("PeriodEnd", Condition.OperatorType.Equal, value);
          }
        }
      }

      else
      {
        base.PopulateFilter(objectRef, propertyMapping, job, value, ref filter);
      }
    }

    /// <summary>
    /// Applies only when the reference carries an inline TrackingDetailData whose Parent is
    /// TrackingItemData. The parent is matched through the TrackingItemData worker, and the search
    /// is limited to the first matched progress item's UID as a literal value. When nothing
    /// matches, no condition is added.
    /// </summary>
    protected override void PostPopulateFilter(TrackingDetailRef objectRef, Job job, ref Filter filter)
    {
      TrackingDetailData apiObject = GetInlineReferencedObject<TrackingDetailData>(objectRef);
      if (apiObject != null)
      {
        TrackingItemData parentTrackingItemData = apiObject.Parent as TrackingItemData;
        if (parentTrackingItemData != null)
        {
          BusinessObjectRef tempref;
          List<BusinessObject> progressItems = ApiTypeMappings.GetWorkerForApiType<TrackingItemData>().GetMatchingObjects(parentTrackingItemData, out tempref);
          if (progressItems != null && progressItems.Count > 0)
          {
            filter.AddCondition("ProgressItemUID", Condition.OperatorType.Equal, progressItems[0].UID).IsLiteral = true;
          }
        }
      }

    }

    protected override bool CanUseLibraryForReferences
    {
      get { return false; }
    }

    /// <summary>
    /// Returns null when there is no TrackingItemRef or it yields no ProgressItem.
    /// GetOrCreateObjectMatchingRef may create the parent progress item first. The new detail is
    /// filled through the update path with wasCreated set to true, so creation and update copy
    /// fields the same way.
    /// </summary>
    protected override ProgressItemDetail CreateObjectInternal(TrackingDetailData apiObject)
    {
      if (apiObject.TrackingItemRef != null)
      {
        var parentProgressItem = GetWorkerForRef(apiObject.TrackingItemRef).GetOrCreateObjectMatchingRef(apiObject.TrackingItemRef) as ProgressItem;

        if (parentProgressItem != null)
        {
          ProgressItemDetail detail = ProgressItemDetailFactory.GetFactory().CreateProgressItemDetail(mJob, parentProgressItem, apiObject.DetailType);

          UpdateObjectInternal(apiObject, detail, true);

          return detail;
        }
      }

      return null;
    }


    protected override void UpdateObjectInternal(TrackingDetailData apiObject, ProgressItemDetail busObject, bool wasCreated)
    {
      // Batches work across the detail, detail-expense and progress-item factories until the using
      // block ends. The recalculation request at the end falls inside the batch.
      using (new BatchHelper(mJob, ProgressItemDetailFactory.GetFactory(), ProgressItemDetailExpenseFactory.GetFactory(), ProgressItemFactory.GetFactory()))
      {
        // Each field below is written only when the data supplies it: non-null, not MinValue or
        // not Guid.Empty. A partial update therefore leaves the stored values it does not mention
        // unchanged.
        if (apiObject.CurrencyRef != null)
        {
          busObject.CurrencyUID = apiObject.CurrencyRef.UID;
        }

        if (apiObject.Start != DateTime.MinValue)
        {
          busObject.PeriodStart = apiObject.Start;
        }

        if (apiObject.End != DateTime.MinValue)
        {
          busObject.PeriodEnd = apiObject.End;
        }

        if (apiObject.TimesheetUID != Guid.Empty)
          busObject.SetColumnValueDirect("TimesheetUID", apiObject.TimesheetUID);
        if (apiObject.TimesheetNumber != null)
          busObject.SetColumnValueDirect("TimesheetNumber", apiObject.TimesheetNumber);
        if (apiObject.Foreman != null)
          busObject.SetColumnValueDirect("Foreman", apiObject.Foreman);

        // A null Weather leaves the tag alone, while an empty string clears it to Guid.Empty. Any
        // other text is looked up by name within the job, and a new weather tag is created when
        // none exists.
        if (apiObject.Weather != null)
        {
          Weather weather = null;
          if (!string.IsNullOrEmpty(apiObject.Weather))
          {
            weather = WeatherTagFactory.GetFactory().GetWeather(mJob, apiObject.Weather);
            if (weather == null)
              weather = WeatherTagFactory.GetFactory().CreateWeather(mJob, apiObject.Weather);
          }
          busObject.SetColumnValueDirect("WeatherTagUID", weather != null ? weather.UID : Guid.Empty);
        }
        //Start of JobProgressItemDetail status when provided we don't have to check.
        if (apiObject.Note != null)
          busObject.SetColumnValueDirect("Note", apiObject.Note);
        #region QuantityCompleted
        // Period, ToDate and Remaining are turned into Quantity values with
        // CreateViewDependentValue as Absolute values. Percent is assigned directly. Several may
        // be supplied, and they are applied in this order.
        if (apiObject.QuantityCompleted != null)
        {
          if (apiObject.QuantityCompleted.Period != null)
            busObject.QuantityCompletePeriod = (Quantity)busObject.CreateViewDependentValue("QuantityCompletePeriod", apiObject.QuantityCompleted.Period.Value, ViewDependentValueType.Absolute);

          if (apiObject.QuantityCompleted.ToDate != null)
            busObject.QuantityCompleteToDate = (Quantity)busObject.CreateViewDependentValue("QuantityCompleteToDate", apiObject.QuantityCompleted.ToDate.Value, ViewDependentValueType.Absolute);

          if (apiObject.QuantityCompleted.Remaining != null)
            busObject.QuantityRemaining = (Quantity)busObject.CreateViewDependentValue("QuantityRemaining", apiObject.QuantityCompleted.Remaining.Value, ViewDependentValueType.Absolute);

          if (apiObject.QuantityCompleted.Percent != null)
            busObject.QuantityCompletePercent = apiObject.QuantityCompleted.Percent.Value;
        }
        #endregion

        if (apiObject.ManHours != null)
          busObject.SetColumnValueDirect("ManHours", apiObject.ManHours);
        if (apiObject.EquipHours != null)
          busObject.SetColumnValueDirect("EquipHours", apiObject.EquipHours);
        if (apiObject.Duration != null)
          busObject.SetColumnValueDirect("Duration", apiObject.Duration);
        //End of JobProgressItemDetail status.

        #region Assigning user tag ids and user define fields.
        if (apiObject.UserTag1Ref != null)
        {
          busObject.UserTag1UID = apiObject.UserTag1Ref.UID;
        }
        if (apiObject.UserTag2Ref != null)
        {
          busObject.UserTag2UID = apiObject.UserTag2Ref.UID;
        }
        if (apiObject.UserTag3Ref != null)
        {
          busObject.UserTag3UID = apiObject.UserTag3Ref.UID;
        }
        if (apiObject.UserTag4Ref != null)
        {
          busObject.UserTag4UID = apiObject.UserTag4Ref.UID;
        }
        if (apiObject.UserTag5Ref != null)
        {
          busObject.UserTag5UID = apiObject.UserTag5Ref.UID;
        }
        if (apiObject.UserDefined1 != null)
        {
          busObject.UserDefined1 = apiObject.UserDefined1;
        }
        if (apiObject.UserDefined2 != null)
        {
          busObject.UserDefined2 = apiObject.UserDefined2;
        }
        if (apiObject.UserDefined3 != null)
        {
          busObject.UserDefined3 = apiObject.UserDefined3;
        }
        if (apiObject.UserDefined4 != null)
        {
          busObject.UserDefined4 = apiObject.UserDefined4;
        }
        if (apiObject.UserDefined5 != null)
        {
          busObject.UserDefined5 = apiObject.UserDefined5;
        }
        if (apiObject.UserDefined6 != null)
        {
          busObject.UserDefined6 = apiObject.UserDefined6;
        }
        if (apiObject.UserDefined7 != null)
        {
          busObject.UserDefined7 = apiObject.UserDefined7;
        }
        if (apiObject.UserDefined8 != null)
        {
          busObject.UserDefined8 = apiObject.UserDefined8;
        }
        if (apiObject.UserDefined9 != null)
        {
          busObject.UserDefined9 = apiObject.UserDefined9;
        }
        if (apiObject.UserDefined10 != null)
        {
          busObject.UserDefined10 = apiObject.UserDefined10;
        }
        #endregion

        // The hidden sort is refreshed and recalculation is requested only after every supplied
        // column has been set.
        if (apiObject.DataSource != null)
          busObject.SetColumnValueDirect("DataSource", apiObject.DataSource);
        busObject.UpdateHiddenSort();
        busObject.RequestRecalculation();
      }
    }

    /// <summary>
    /// Runs without job context, so the stored detail cannot be consulted. Only the case with both
    /// endpoints given and Start after End is rejected, and it throws XmlSchemaValidationException
    /// rather than logging to JobStatusManager.
    /// </summary>
    protected override void ValidateWithoutJob(TrackingDetailData apiObject)
    {
      base.ValidateWithoutJob(apiObject);
      if ((apiObject.Start != DateTime.MinValue) && (apiObject.End != DateTime.MinValue))
      {
        if (apiObject.Start > apiObject.End)
        {
          throw new XmlSchemaValidationException(String.Format(BusinessObjectData.InvalidObjectMessage, apiObject.GetQualifiedValidationName(), UIContent.ApiValidatePeriodStart));
        }
      }
    }
    #endregion
  }
}
