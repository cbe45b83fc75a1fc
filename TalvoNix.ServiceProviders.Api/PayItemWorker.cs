/*
 * Applies PayItemData to PayItem business objects of the worker's job. IsValidData restricts jobs
 * whose original budget is established: inserts and deletes are refused, and updates or undeletes
 * may not supply original quantities, currency or prices. CreateObjectInternal nests a new item
 * under its referenced parent when that parent accepts subordinates, and otherwise uses base
 * creation. Both paths then mark the job's pay item order dirty. UpdateObjectInternal copies each
 * field only when it was supplied, and PopulateFilter lets PositionCode be matched directly when
 * refs are resolved.
 */
using System.Collections;
using System.Linq;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.PayItemServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
   public class PayItemWorker : ApiWorker<PayItemData, PayItem, PayItemRef>
   {
      #region Public Methods

      /// <summary>
      /// Starts from the base verdict and can only lower it. Each failed rule adds its own error,
      /// so one request can report several problems. For example, an update after budget setup that
      /// sends both UnitPrice and CurrencyRef yields two errors.
      /// </summary>
      protected override bool IsValidData(PayItemData apiObject, Operation actionType)
      {
         bool isValid = base.IsValidData(apiObject, actionType);

         // Without an established original budget, no pay-item rule applies and the base verdict
         // stands.
         if (mJob.IsOriginalBudgetEstablished)
         {
            if (actionType == Operation.Insert || actionType == Operation.Delete)
            {
               // The operation is formatted into the message so the error says whether an insert
               // or a delete was refused.
               AddError(actionType, string.Format(UIContent.ApiErrorPayItemAttemptedToBeInsertedDeletedAfterBudgetIsEstablished, actionType));
               isValid = false;
            }
            else if (actionType == Operation.Update || actionType == Operation.Undelete)
            {

               // Either quantity alone is enough to fail, and sending both still adds just this
               // one error.
               if (apiObject.OriginalPayQuantity.HasValue || apiObject.OriginalForecastQuantity.HasValue)
               {
                  AddError(actionType, UIContent.ApiErrorOriginalQuantityAttemptedToBeUpdatedWhenTheBudgetIsEstablished);
                  isValid = false;
               }

               if (apiObject.CurrencyRef != null)
               {
                  AddError(actionType, UIContent.ApiErrorCurrencyRefAttemptedToBeUpdatedWhenTheBudgetIsEstablished);
                  isValid = false;
               }

               // A price is refused when either UnitPrice or TotalPrice is present.
               if (apiObject.UnitPrice.HasValue ||apiObject.TotalPrice.HasValue)
               {
                  AddError(actionType, UIContent.ApiErrorTotalPriceUnitPriceAttemptedToBeUpdatedWhenTheBudgetIsEstablished);
                  isValid = false;
               }
            }
         }
         
         return isValid;
      }

      /// <summary>
      /// PositionCode gets an exact-equality condition and returns early, so the base logic never
      /// processes it. Every other property falls through to the base filter population.
      /// </summary>
      protected override void PopulateFilter(PayItemRef objectRef, HDPropertyMapping propertyMapping, Job job, string value, ref Filter filter)
      {
         if (propertyMapping.PropertyName == nameof(PayItemData.PositionCode))
         {
            filter.AddCondition("PositionCode", Condition.OperatorType.Equal, value);
            return;
         }
         base.PopulateFilter(objectRef, propertyMapping, job, value, ref filter);
      }

      #endregion

      #region API Worker Methods

      /// <summary>
      /// Returns null when no parent ref was sent. Otherwise, the worker for that ref finds or
      /// creates the matching object, and the as cast yields null if the result is not a PayItem.
      /// </summary>
      private PayItem GetParentPayItem(PayItemData apiObject, Job job)
      {
         PayItem parent = null;
         if (apiObject.ParentPayItemRef != null)
         {
            parent = GetWorkerForRef(apiObject.ParentPayItemRef).GetOrCreateObjectMatchingRef(apiObject.ParentPayItemRef) as PayItem;
         }

         return parent;
      }
      protected override PayItem CreateObjectInternal(PayItemData apiObject)
      {
         var parent = GetParentPayItem(apiObject, mJob);

         // If this has a parent attempt to put it in that parent
         var parents = new ArrayList {parent};
         PayItem busObject;
         // A null parent, or one that refuses subordinates, falls back to base creation rather
         // than failing.
         if (parent!= null && parent.CanInsertSubordinate)
         {
            // The factory takes a list of parents and returns the created subordinates. The first
            // PayItem among them is taken, and FirstOrDefault gives null if none came back.
            busObject = PayItemFactory.GetFactory().CreateSubordinates(parents).OfType<PayItem>().FirstOrDefault();
            // Fields are applied to the new subordinate straight away, with wasCreated set to
            // true.
            UpdateObjectInternal(apiObject, busObject, true);
         }
         else
         {
            busObject = base.CreateObjectInternal(apiObject);
         }

         // Runs after either creation path, so every successful insert marks the job's pay item
         // ordering dirty.
         PayItemFactory.GetFactory().SetPayItemOrderDirty(mJob);

         return busObject;
      }

      /// <summary>
      /// Each block copies a field only when it was supplied (non-null or HasValue), so a partial
      /// update changes just the fields sent, and no field can be cleared through this method. Ref
      /// fields store only the referenced UID.
      /// </summary>
      protected override void UpdateObjectInternal(PayItemData apiObject, PayItem busObject, bool wasCreated)
      {
         // Update properties only if set in the XML.  All other values are left alone

         if (apiObject.AlternateUnitOfMeasureRef != null)
         {
            busObject.AlternateUnitOfMeasureUID = apiObject.AlternateUnitOfMeasureRef.UID;
         }
         // Unlike the alternate unit, this is handed to SetUnitOfMeasure even when the ref is
         // null, so that helper decides how an absent unit is handled.
         SetUnitOfMeasure(busObject, apiObject.UnitOfMeasureRef, null);

         if (apiObject.CurrencyRef != null)
         {
            busObject.CurrencyUID = apiObject.CurrencyRef.UID;
         }
         // The ten user tag refs follow the same pattern: a tag is replaced only when its ref is
         // present.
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
         if (apiObject.UserTag6Ref != null)
         {
            busObject.UserTag6UID = apiObject.UserTag6Ref.UID;
         }
         if (apiObject.UserTag7Ref != null)
         {
            busObject.UserTag7UID = apiObject.UserTag7Ref.UID;
         }
         if (apiObject.UserTag8Ref != null)
         {
            busObject.UserTag8UID = apiObject.UserTag8Ref.UID;
         }
         if (apiObject.UserTag9Ref != null)
         {
            busObject.UserTag9UID = apiObject.UserTag9Ref.UID;
         }
         if (apiObject.UserTag10Ref != null)
         {
            busObject.UserTag10UID = apiObject.UserTag10Ref.UID;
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
         if (apiObject.AccountRef != null)
         {
            busObject.AccountUID = apiObject.AccountRef.UID;
         }
         // Job alert bounds are stored as plain doubles, whereas the price alert bounds below are
         // wrapped in UnitQuantity tied to this pay item.
         if (apiObject.AlertJobMax.HasValue)
         {
            busObject.AlertJobMax = apiObject.AlertJobMax.Value;
         }
         if (apiObject.AlertJobMin.HasValue)
         {
            busObject.AlertJobMin = apiObject.AlertJobMin.Value;
         }
         if (apiObject.AlertPriceMax.HasValue)
         {
            busObject.AlertPriceMax = new UnitQuantity(busObject, apiObject.AlertPriceMax.Value);
         }
         if (apiObject.AlertPriceMin.HasValue)
         {
            busObject.AlertPriceMin = new UnitQuantity(busObject, apiObject.AlertPriceMin.Value);
         }
         if (apiObject.AssignedEarningsAmount.HasValue)
         {
            busObject.AssignedEarningsAmount = apiObject.AssignedEarningsAmount.Value;
         }
         if (apiObject.AssignedEarningsPercent.HasValue)
         {
            busObject.AssignedEarningsPercent = apiObject.AssignedEarningsPercent.Value;
         }
         if (apiObject.BalancedDirectProfit.HasValue)
         {
            busObject.BalancedDirectProfit = apiObject.BalancedDirectProfit.Value;
         }
         if (apiObject.BalancedIndirectProfit.HasValue)
         {
            busObject.BalancedIndirectProfit = apiObject.BalancedIndirectProfit.Value;
         }
         if (apiObject.CalculatedBalancedPrice.HasValue)
         {
            busObject.CalculatedBalancedPrice = new UnitQuantity(busObject, apiObject.CalculatedBalancedPrice.Value);
         }
         if (apiObject.CalculatedUnitPrice.HasValue)
         {
            busObject.CalculatedUnitPrice = new UnitQuantity(busObject, apiObject.CalculatedUnitPrice.Value);
         }
         if (apiObject.Description != null)
         {
            busObject.Description = apiObject.Description;
         }
         if (apiObject.LineID != null)
         {
            busObject.LineID = apiObject.LineID;
         }
         if (apiObject.Margin.HasValue)
         {
            busObject.Margin = apiObject.Margin.Value;
         }
         // Original quantities are wrapped in Quantity tied to the pay item. IsValidData refuses
         // them on update or undelete once the original budget is established.
         if (apiObject.OriginalForecastQuantity.HasValue)
         {
            busObject.OriginalForecastQuantity = new Quantity(busObject, apiObject.OriginalForecastQuantity.Value);
         }
         if (apiObject.OriginalPayQuantity.HasValue)
         {
            busObject.OriginalPayQuantity = new Quantity(busObject, apiObject.OriginalPayQuantity.Value);
         }
         if (apiObject.PayItemID != null)
         {
            busObject.PayItemID = apiObject.PayItemID;
         }
         if (apiObject.PaymentMethod != null)
         {
            // Resolves the text to a payment method of the job. If no match is found, the current
            // method is kept and no error is raised.
            var paymentMethod = PaymentMethodFactory.GetFactory().GetPaymentMethod(mJob, apiObject.PaymentMethod);
            if (paymentMethod != null)
            {
               busObject.PaymentMethod = paymentMethod;
            }
         }
         if (apiObject.PriceLocked.HasValue)
         {
            busObject.PriceLocked = apiObject.PriceLocked.Value;
         }
         if (apiObject.ProposalSubtotal.HasValue)
         {
            busObject.ProposalSubtotal = apiObject.ProposalSubtotal.Value;
         }
         if (apiObject.ProposalSubtotalDescription != null)
         {
            busObject.ProposalSubtotalDescription = apiObject.ProposalSubtotalDescription;
         }
         if (apiObject.QuantityLocked.HasValue)
         {
            busObject.QuantityLocked = apiObject.QuantityLocked.Value;
         }
         if (apiObject.RoundingPrecision.HasValue)
         {
            busObject.RoundingPrecision = apiObject.RoundingPrecision.Value;
         }
         // TotalPrice is assigned as a plain double, while UnitPrice below is wrapped in a
         // UnitQuantity.
         if (apiObject.TotalPrice.HasValue)
         {
            busObject.TotalPrice = apiObject.TotalPrice.Value;
         }
         if (apiObject.UnitPrice.HasValue)
         {
            busObject.UnitPrice = new UnitQuantity(busObject, apiObject.UnitPrice.Value);
         }
         if (apiObject.UseDefaultEarningsRules.HasValue)
         {
            busObject.UseDefaultEarningsRules = apiObject.UseDefaultEarningsRules.Value;
         }
         if (apiObject.Notes != null)
         {
            busObject.Notes = apiObject.Notes;
         }
      }

      /// <summary>
      /// Supplies the pay item factory as the single factory for the base class's batching.
      /// </summary>
      protected override BusinessObjectFactory[] GetFactoriesToBatchOn()
      {
         return new BusinessObjectFactory[] {PayItemFactory.GetFactory()};
      }

      #endregion
   }
}
