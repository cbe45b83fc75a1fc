/*
 * Applies API cost item records to the job's cost items. ValidateWithoutJob checks wage scale
 * totals and the costs string before a job is known. IsValidData checks each request against the
 * cost items it resolves to and records one error for the first rule it breaks.
 * CreateObjectInternal picks a parent, creates a subordinate under it and passes it to
 * UpdateObjectInternal. UpdateObjectInternal copies each non-null field onto the item, and on a
 * duplicate PhaseCode or a disallowed ScheduleID it throws ApiException, deleting a just-created
 * item first. DoPostWork then sets production values again inside one batch helper scope.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.DataAccess;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
    public class CostItemWorker : ApiWorker<CostItemData, CostItem, CostItemRef>
    {
        /// <summary>
        /// Does nothing for deletes or empty operations; otherwise re-applies the production value
        /// of each valid record inside a single batch helper scope.
        /// </summary>
        public override void DoPostWork(Operation actionType)
        {
            if (actionType == Operation.Delete ||
                !GetOperationObjects(actionType).Any())
            {
                return;
            }

            using (CreateBatchHelper())
            {
                foreach (CostItemData costItemData in GetOperationObjects(actionType))
                {
                    // Records that failed validation are skipped.
                    if (costItemData.IsValid)
                    {
                        UpdateProduction(costItemData);
                    }
                }
            }
        }

        /// <summary>
        /// Finds targets through the record's reference first. When nothing matches, it looks the
        /// item up by BusinessObjectUID, but only if that GUID is not empty. If there is still no
        /// match, nothing happens.
        /// </summary>
        private void UpdateProduction(CostItemData costItemData)
        {
            BusinessObjectRef bor = null;
            IList<CostItem> matchingCostItems = GetMatchingBusinessObjects(costItemData, out bor);
            if (matchingCostItems != null && matchingCostItems.Count > 0)
            {
                foreach (CostItem matchingCostItem in matchingCostItems)
                {
                    UpdateProduction(costItemData, matchingCostItem);
                }
            }
            else if (!costItemData.BusinessObjectUID.Equals(Guid.Empty))
            {
                CostItem matchingCostItem = CostItemFactory.GetFactory().GetCostItem(mJob, costItemData.BusinessObjectUID);
                if (matchingCostItem != null)
                {
                    UpdateProduction(costItemData, matchingCostItem);
                }
            }
        }

        /// <summary>
        /// Also called near the end of UpdateObjectInternal; null or deleted items are left alone.
        /// </summary>
        public void UpdateProduction(CostItemData costItemData, CostItem costItem)
        {
            if (costItem != null && !costItem.IsDeleted)
            {
                // Recalculate Can Have Hours.
                costItem.CalculateCanHaveHours();
                // Man-hour factors are refreshed from the item itself before production is
                // written.
                costItem.SetManHourFactors(costItem);

                // Set Production Value
                CostItemProduction production = costItemData.Production;
                // Production is set only when the block and its type are both given. The type
                // selects the column, and a type with no column is ignored.
                if (production != null
                    && production.Type != null)
                {
                    ColumnInfo column = CostItemServices.CostItemFactory.GetFactory().GetColumnInfo(costItemData.Production.Type);
                    if (column != null)
                    {
                        object objToSet = costItemData.Production.Value;
                        // A view-dependent column takes a value object built from the
                        // reporting-unit number instead of the raw value.
                        if (column.IsViewDependentColumn)
                        {
                            objToSet = costItem.CreateViewDependentValue(costItemData.Production.Type, production.Value, ViewDependentValueType.ReportingUnits);
                        }

                        column.SetPropertyOnBusinessObject(costItem, objToSet);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false as soon as one rule fails, after recording that rule's job error; later
        /// rules are not checked.
        /// </summary>
        protected override bool IsValidData(CostItemData apiObject, Operation actionType)
        {
            // The base result is held back for now: the Quote check below can fail a record even
            // when base validation passed, and the per-item checks run only when it passed.
            bool isValid = base.IsValidData(apiObject, actionType);

            if (actionType == Operation.Add
                || actionType == Operation.Update
                || actionType == Operation.Modify)
            {
                // A cost source named Quote, in any letter case, is refused for add, update and
                // modify.
                if (apiObject.CostSource != null
                && String.Compare(apiObject.CostSource, "Quote", true) == 0)
                {
                    JobStatusManager.AddError(mJob.Code, actionType, string.Format(CultureInfo.CurrentCulture, UIContent.ApiErrorInvalidElementForActionType, "CostItem", "CostSource", "Quote", actionType));
                    return false;
                }
            }

            if (isValid)
            {
                // The remaining rules need existing items, so they apply only to Update and Modify
                // with a reference, and every item that reference resolves to is checked.
                if (actionType == Operation.Update || actionType == Operation.Modify)
                {
                    if (apiObject.ObjectRef != null)
                    {
                        foreach (CostItem costItem in GetResolvedBusinessObjects(apiObject.ObjectRef))
                        {
                            // Allocation-distribution, assembly-employment and disconnected items
                            // are refused outright. These branches are exclusive, so only the
                            // first one that matches is reported.
                            if (costItem != null && costItem.IsAllocationDistribution)
                            {
                                JobStatusManager.AddError(mJob.Code, actionType, string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", UIContent.APIErrorAllocationDistribution, apiObject.ObjectRef.Description()));
                                return false;
                            }
                            else if (costItem != null && costItem.IsCostItemAssemblyEmployment)
                            {
                                JobStatusManager.AddError(mJob.Code, actionType, string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", UIContent.APIErrorCostItemAssemblyEmployment, apiObject.ObjectRef.Description()));
                                return false;
                            }
                            else if (costItem != null && costItem.IsDisconnected)
                            {
                                JobStatusManager.AddError(mJob.Code, actionType, string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", UIContent.APIErrorDetailedForecast, apiObject.ObjectRef.Description()));
                                return false;
                            }
                            else if (costItem != null && apiObject.TOQuantity.HasValue)
                            {
                                // A take-off quantity of zero is refused on a job item, and on an
                                // item whose children carry current budget.
                                if (apiObject.TOQuantity.Value == 0)
                                {
                                    if (costItem.IsJobItem)
                                    {
                                        JobStatusManager.AddError(mJob.Code, actionType, string.Format(CultureInfo.CurrentCulture, UIContent.APIErrorInvalidTOQuantity));
                                        return false;
                                    }
                                    if (costItem.HasChildrenWithCurrentBudget)
                                    {
                                        JobStatusManager.AddError(mJob.Code, actionType, string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", string.Format(CultureInfo.CurrentCulture, UIContent.CostItemSuspendChildrenWithBudgetExist, CustomTitlesManager.OriginalBudgetTitle), apiObject.ObjectRef.Description()));
                                        return false;
                                    }
                                }
                            }

                            // When the item's children carry current budget, any cost source other
                            // than Detail (any case) is refused.
                            if (costItem != null && apiObject.CostSource != null && costItem.HasChildrenWithCurrentBudget && String.Compare(apiObject.CostSource, "Detail", true) != 0)
                            {
                                JobStatusManager.AddError(mJob.Code, actionType, string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", string.Format(CultureInfo.CurrentCulture, UIContent.CostItemSuspendChildrenWithBudgetExist, CustomTitlesManager.OriginalBudgetTitle), apiObject.ObjectRef.Description()));
                                return false;
                            }

                            // Suspending needs CanSuspend and no current budget, tracking details
                            // or children with current budget. Unsuspending (false) is not
                            // checked.
                            if (costItem != null && apiObject.IsSuspended.HasValue)
                            {
                                if (apiObject.IsSuspended.Value)
                                {
                                    if (!costItem.CanSuspend)
                                    {
                                        JobStatusManager.AddError(mJob.Code, actionType, string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", UIContent.CostItemSuspendProhibitedGeneric, apiObject.ObjectRef.Description()));
                                        return false;
                                    }
                                    if (costItem.HasCurrentBudget)
                                    {
                                        JobStatusManager.AddError(mJob.Code, actionType, string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", string.Format(CultureInfo.CurrentCulture, UIContent.CostItemSuspendBudgetExists, CustomTitlesManager.OriginalBudgetTitle), apiObject.ObjectRef.Description()));
                                        return false;
                                    }
                                    if (costItem.IsBeingTracked)
                                    {
                                        JobStatusManager.AddError(mJob.Code, actionType, string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", UIContent.CostItemSuspendJobTrackingDetailsExist, apiObject.ObjectRef.Description()));
                                        return false;
                                    }
                                    if (costItem.HasChildrenWithCurrentBudget)
                                    {
                                        JobStatusManager.AddError(mJob.Code, actionType, string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", string.Format(CultureInfo.CurrentCulture, UIContent.CostItemSuspendChildrenWithBudgetExist, CustomTitlesManager.OriginalBudgetTitle), apiObject.ObjectRef.Description()));
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// CbsCode and WbsCode keys both become an equality condition on the WbsCode column; every
        /// other key goes to the base filter.
        /// </summary>
        protected override void PopulateFilter(CostItemRef objectRef, HDPropertyMapping propertyMapping, Job job, string value, ref Filter filter)
        {
            switch (propertyMapping.PropertyName)
            {
                case "CbsCode":
                case "WbsCode":
                    {
                        filter.AddCondition("WbsCode", Condition.OperatorType.Equal, value);
                        return;
                    }
            }

            base.PopulateFilter(objectRef, propertyMapping, job, value, ref filter);
        }

        /// <summary>
        /// When the job maintains its CBS structure, new items may only go below parents at or past
        /// MaintainCBSLevel. For example, with MaintainCBSLevel 3, a parent at level 2 is refused,
        /// and the error reports 3 as the level the new item would have had. In that case null is
        /// returned and no item is created.
        /// </summary>
        protected override CostItem CreateObjectInternal(CostItemData apiObject)
        {
            CostItem parentCostItem = GetParentCostItem(apiObject, mJob);
            if (!mJob.IsMaintainingCBSStructure || parentCostItem.Level >= mJob.MaintainCBSLevel)
            {
                // The subordinate exists before its fields are set, which is why
                // UpdateObjectInternal deletes it when it throws with wasCreated true.
                CostItem newCostItem = CostItemFactory.GetFactory().CreateSubordinate(parentCostItem);

                UpdateObjectInternal(apiObject, newCostItem, true);
                return newCostItem;
            }

            AddError(apiObject.ActionType, string.Format(CultureInfo.CurrentCulture, UIContent.ApiErrorInvalidCostItemLevelWhenJobPropertyCostBasisSetToMaintainCBSStructure, mJob.MaintainCBSLevel, apiObject.Description, parentCostItem.Level+1));
            return null;
        }

        /// <summary>
        /// A null field in the record means the property is left unchanged. A rejected record
        /// throws ApiException.
        /// </summary>
        protected override void UpdateObjectInternal(CostItemData apiObject, CostItem busObject, bool wasCreated)
        {
            // check if PhaseCode exists for a CostItem
            if (!string.IsNullOrEmpty(apiObject.PhaseCode))
            {
                // PhaseCode must be unique among cost items (a blank one is none, which many items
                // have). A duplicate aborts the whole record.
                bool phaseCodeExists = MatchingObjectExists("PhaseCode", apiObject.PhaseCode, busObject);
                if (phaseCodeExists)
                {
                    string errorMessage = string.Format(CultureInfo.CurrentCulture, UIContent.APIErrorDuplicateColumnValue, "PhaseCode", apiObject.PhaseCode);

                    // Only an item made for this record is deleted; an existing item stays in
                    // place.
                    if (wasCreated)
                    {
                        busObject.Delete();
                    }

                    throw new ApiException(errorMessage);
                }
            }

            SetUnitOfMeasure(busObject, apiObject.UnitOfMeasureRef, null);
            // The secondary unit of measure goes through the item's SecondaryUmProvider, while the
            // primary one passes null.
            SetUnitOfMeasure(busObject, apiObject.SecondaryUnitOfMeasureRef, busObject.SecondaryUmProvider);

            if (apiObject.CurrencyRef != null)
            {
                busObject.CurrencyUID = apiObject.CurrencyRef.UID;
            }

            if (apiObject.ScheduleID != null)
            {
                // A ScheduleID is refused when the job's schedule is "Microsoft Project"; a new
                // item is removed before the throw.
                if (mJob.Schedule == "Microsoft Project")
                {
                    if (wasCreated)
                    {
                        busObject.Delete();
                    }

                    throw new ApiException(UIContent.APIErrorScheduleIDWithMicrosoftProject);
                }
                else
                {
                    busObject.ScheduleID = apiObject.ScheduleID;
                }
            }

            if (apiObject.Code != null)
            {
                busObject.Code = apiObject.Code;
            }

            if (apiObject.PhaseCode != null)
            {
                busObject.PhaseCode = apiObject.PhaseCode;
            }

            if (apiObject.Description != null)
            {
                busObject.Description = apiObject.Description;
            }

            if (apiObject.TOQuantity.HasValue)
            {
                // Quantities arrive in reporting units and are wrapped in a Quantity tied to the
                // item so they can be converted.
                busObject.TakeOffQuantity = new Quantity(busObject, apiObject.TOQuantity.Value, ViewDependentValueType.ReportingUnits);
            }

            if (apiObject.SecondaryQuantity.HasValue)
            {
                busObject.SecondaryQuantity = new Quantity(busObject, apiObject.SecondaryQuantity.Value, ViewDependentValueType.ReportingUnits);
            }

            if (apiObject.PayRules != null)
            {
                if (apiObject.PayRules.WorkHours.HasValue)
                {
                    busObject.DefaultWorkHours = apiObject.PayRules.WorkHours.Value;
                }

                if (apiObject.PayRules.PayHours.HasValue)
                {
                    busObject.DefaultPayHours = apiObject.PayRules.PayHours.Value;
                }
            }

            if (apiObject.ShiftArrangements != null)
            {
                if (apiObject.ShiftArrangements.HoursPerShift.HasValue)
                {
                    busObject.HoursPerShift = apiObject.ShiftArrangements.HoursPerShift.Value;
                }

                if (apiObject.ShiftArrangements.ShiftsPerDay.HasValue)
                {
                    busObject.ShiftsPerDay = apiObject.ShiftArrangements.ShiftsPerDay.Value;
                }

                if (apiObject.ShiftArrangements.DaysPerPeriod.HasValue)
                {
                    busObject.DaysPerPeriod = apiObject.ShiftArrangements.DaysPerPeriod.Value;
                }
            }

            // At most two scales are written per record: the first one given and the next one
            // given after it. For example, scales 1 and 3 set both, while scales 1, 2 and 3 set
            // only 1 and 2.
            if (apiObject.WageScale1.HasValue ||
                apiObject.WageScale2.HasValue ||
                apiObject.WageScale3.HasValue)
            {
                if (apiObject.WageScale1.HasValue)
                {
                    busObject.DefaultScale1Composite = apiObject.WageScale1.Value;
                    if (apiObject.WageScale2.HasValue)
                    {
                        busObject.DefaultScale2Composite = apiObject.WageScale2.Value;
                    }
                    else if (apiObject.WageScale3.HasValue)
                    {
                        busObject.DefaultScale3Composite = apiObject.WageScale3.Value;
                    }
                }
                else if (apiObject.WageScale2.HasValue)
                {
                    busObject.DefaultScale2Composite = apiObject.WageScale2.Value;

                    if (apiObject.WageScale3.HasValue)
                    {
                        busObject.DefaultScale3Composite = apiObject.WageScale3.Value;
                    }
                }
                else if (apiObject.WageScale3.HasValue)
                {
                    busObject.DefaultScale3Composite = apiObject.WageScale3.Value;
                }
            }

            if (apiObject.DataSource != null)
            {
                busObject.DataSource = apiObject.DataSource;
            }
            if (apiObject.RefNumber != null)
            {
                busObject.ReferenceNumber = apiObject.RefNumber;
            }
            if (apiObject.Notes != null)
            {
                busObject.Notes = apiObject.Notes;
            }

            // Parse runs before any entry is read; only entries flagged IsValid are applied.
            apiObject.Costs.Parse();

            // set costs
            foreach (CostData cost in apiObject.Costs.Where(cost => cost.IsValid))
            {
                // Each unit cost is converted from reporting units, quantity first and then
                // currency, before it is plugged into its category.
                double newUnitCost = Quantity.GetStoredValue(cost.CostValue, busObject, true, ViewDependentValueType.ReportingUnits);
                newUnitCost = CurrencyValue.GetStoredValue(newUnitCost, busObject, ViewDependentValueType.ReportingUnits);

                busObject.SetPluggedValue(cost.CategoryIndex, newUnitCost, false);
            }

            foreach (AdjustmentData apiAdjustment in apiObject.Adjustments)
            {
                apiAdjustment.Parse();

                if (apiAdjustment.IsValid)
                {
                    // A new rate is stored as given, while an amount goes through currency
                    // conversion first.
                    if (apiAdjustment.IsRateNew)
                    {
                        busObject.SetAdjustmentRate(apiAdjustment.CategoryIndex, apiAdjustment.CostValue);
                    }
                    else
                    {
                        double storedValue = CurrencyValue.GetStoredValue(apiAdjustment.CostValue, busObject, ViewDependentValueType.ReportingUnits);
                        busObject.SetAdjustmentAmount(apiAdjustment.CategoryIndex, storedValue);
                    }
                }
            }

            if (apiObject.CostSource != null)
            {
                // Quote sources are never assigned here, matching the IsValidData rule; an unknown
                // name keeps the current source.
                CostSource costSource = CostSourceFactory.GetFactory().GetCostSource(mJob, apiObject.CostSource);
                if (costSource != null && !costSource.IsQuote)
                {
                    busObject.CostSource = costSource;
                }
            }

            if (apiObject.CostSegment != null)
            {
                CostSegment costSegment = CostSegmentFactory.GetFactory().GetCostSegment(mJob, apiObject.CostSegment);
                if (costSegment != null)
                {
                    busObject.CostSegment = costSegment;
                }
            }

            // Runs after costs, cost source and segment are set; DoPostWork applies production
            // again for valid records.
            UpdateProduction(apiObject, busObject);

            if (apiObject.AccountRef != null)
            {
                busObject.DefaultAccountUID = apiObject.AccountRef.UID;
            }

            // User tags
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
            if (apiObject.UserTag11Ref != null)
            {
                busObject.UserTag11UID = apiObject.UserTag11Ref.UID;
            }
            if (apiObject.UserTag12Ref != null)
            {
                busObject.UserTag12UID = apiObject.UserTag12Ref.UID;
            }
            if (apiObject.UserTag13Ref != null)
            {
                busObject.UserTag13UID = apiObject.UserTag13Ref.UID;
            }
            if (apiObject.UserTag14Ref != null)
            {
                busObject.UserTag14UID = apiObject.UserTag14Ref.UID;
            }
            if (apiObject.UserTag15Ref != null)
            {
                busObject.UserTag15UID = apiObject.UserTag15Ref.UID;
            }
            if (apiObject.UserTag16Ref != null)
            {
                busObject.UserTag16UID = apiObject.UserTag16Ref.UID;
            }
            if (apiObject.UserTag17Ref != null)
            {
                busObject.UserTag17UID = apiObject.UserTag17Ref.UID;
            }
            if (apiObject.UserTag18Ref != null)
            {
                busObject.UserTag18UID = apiObject.UserTag18Ref.UID;
            }
            if (apiObject.UserTag19Ref != null)
            {
                busObject.UserTag19UID = apiObject.UserTag19Ref.UID;
            }
            if (apiObject.UserTag20Ref != null)
            {
                busObject.UserTag20UID = apiObject.UserTag20Ref.UID;
            }
            if (apiObject.UserTag21Ref != null)
            {
                busObject.UserTag21UID = apiObject.UserTag21Ref.UID;
            }
            if (apiObject.UserTag22Ref != null)
            {
                busObject.UserTag22UID = apiObject.UserTag22Ref.UID;
            }
            if (apiObject.UserTag23Ref != null)
            {
                busObject.UserTag23UID = apiObject.UserTag23Ref.UID;
            }
            if (apiObject.UserTag24Ref != null)
            {
                busObject.UserTag24UID = apiObject.UserTag24Ref.UID;
            }
            if (apiObject.UserTag25Ref != null)
            {
                busObject.UserTag25UID = apiObject.UserTag25Ref.UID;
            }

            // User defined fields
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
            if (apiObject.UserDefined11 != null)
            {
                busObject.UserDefined11 = apiObject.UserDefined11;
            }
            if (apiObject.UserDefined12 != null)
            {
                busObject.UserDefined12 = apiObject.UserDefined12;
            }
            if (apiObject.UserDefined13 != null)
            {
                busObject.UserDefined13 = apiObject.UserDefined13;
            }
            if (apiObject.UserDefined14 != null)
            {
                busObject.UserDefined14 = apiObject.UserDefined14;
            }
            if (apiObject.UserDefined15 != null)
            {
                busObject.UserDefined15 = apiObject.UserDefined15;
            }

            // Name and value pairs let one loop apply each factor by name; a null factor keeps its
            // current value.
            var tuplesOfNameAndManHourFactor = new[]
            {
                new { Name = "ManHourFactor1", ManHourFactor = apiObject.ManHourFactor1 },
                new { Name = "ManHourFactor2", ManHourFactor = apiObject.ManHourFactor2 },
                new { Name = "ManHourFactor3", ManHourFactor = apiObject.ManHourFactor3 },
                new { Name = "ManHourFactor4", ManHourFactor = apiObject.ManHourFactor4 },
                new { Name = "ManHourFactor5", ManHourFactor = apiObject.ManHourFactor5 },
                new { Name = "ManHourFactor6", ManHourFactor = apiObject.ManHourFactor6 },
                new { Name = "ManHourFactor7", ManHourFactor = apiObject.ManHourFactor7 },
                new { Name = "ManHourFactor8", ManHourFactor = apiObject.ManHourFactor8 },
                new { Name = "ManHourFactor9", ManHourFactor = apiObject.ManHourFactor9 },
                new { Name = "ManHourFactor10", ManHourFactor = apiObject.ManHourFactor10 }
            };
            foreach (var manHourFactorSetting in tuplesOfNameAndManHourFactor)
            {
                if (manHourFactorSetting.ManHourFactor.HasValue)
                {
                    busObject.SetManHourFactor(manHourFactorSetting.Name, manHourFactorSetting.ManHourFactor.Value);
                }
            }
            if (apiObject.IsSuspended.HasValue)
            {
                // No suspension rules are checked here; IsValidData enforces them for update and
                // modify.
                busObject.IsSuspendedByUser = apiObject.IsSuspended.Value;
            }
            if (apiObject.IsAllocationEnabled.HasValue)
            {
                busObject.IsAllocationEnabled = apiObject.IsAllocationEnabled.Value;
            }
            // The type is applied only when allocation is enabled, including when this same record
            // enabled it just above. The name is parsed case-insensitively; a name that fails to
            // parse keeps the current type, and the property is assigned only when the value
            // changes.
            if (string.IsNullOrEmpty(apiObject.AllocationType) == false && busObject.IsAllocationEnabled)
            {
                var currentAllocationType = busObject.AllocationType;
                var parsedAllocationType = currentAllocationType;
                if (Enum.TryParse(apiObject.AllocationType, true, out parsedAllocationType))
                {
                    currentAllocationType = parsedAllocationType;
                }
                if (currentAllocationType != busObject.AllocationType)
                {
                    busObject.AllocationType = currentAllocationType;
                }
            }
            // The proportion field also needs allocation enabled, and it is stored as given
            // without parsing.
            if (string.IsNullOrEmpty(apiObject.AllocationProportionField) == false && busObject.IsAllocationEnabled)
            {
                busObject.AllocationProportionField = apiObject.AllocationProportionField;
            }
        }

        /// <summary>
        /// The parent reference is resolved through the worker for its type, which may create the
        /// parent. The job's root item is used when no parent is given or found, or when the parent
        /// cannot take subordinates.
        /// </summary>
        private CostItem GetParentCostItem(CostItemData apiObject, Job job)
        {
            CostItem parentCostItem = null;

            if (apiObject.ParentCostItemRef != null)
            {
                IApiWorker worker = GetWorkerForRef(apiObject.ParentCostItemRef);
                parentCostItem = worker.GetOrCreateObjectMatchingRef(apiObject.ParentCostItemRef) as CostItem;
            }

            // use root costitem if a valid parent costitem is not available
            if ((parentCostItem == null) || !parentCostItem.CanInsertSubordinate)
            {
                parentCostItem = CostItemFactory.GetFactory().GetRootCostItem(job);
            }

            return parentCostItem;
        }

        /// <summary>
        /// Removes CbsCode or WbsCode keys whose value is "0" from the parent reference, walking
        /// backwards so that RemoveAt does not skip the next key. If no keys remain, the reference
        /// is dropped and GetParentCostItem falls back to the root item.
        /// </summary>
        protected override void IntializeApiObject(CostItemData apiObject)
        {
            base.IntializeApiObject(apiObject);

            if (apiObject.ParentCostItemRef != null && apiObject.ParentCostItemRef.Keys.Count > 0)
            {
                // strip off CBS/WBS code keys set as 0
                for (int i = apiObject.ParentCostItemRef.Keys.Count - 1; i >= 0; i--)
                {
                    BusinessObjectRefKey key = apiObject.ParentCostItemRef.Keys[i];
                    if (key.Name == "CbsCode" || key.Name == "WbsCode")
                    {
                        if (key.Value == "0")
                        {
                            apiObject.ParentCostItemRef.Keys.RemoveAt(i);
                        }
                    }
                }

                if (apiObject.ParentCostItemRef.Keys.Count == 0)
                {
                    apiObject.ParentCostItemRef = null;
                }
            }
        }

        /// <summary>
        /// Runs before a job is available, so it checks only the record's own values and throws
        /// XmlSchemaValidationException when one fails.
        /// </summary>
        protected override void ValidateWithoutJob(CostItemData apiObject)
        {
            base.ValidateWithoutJob(apiObject);

            // Nullable addition yields null when any scale is missing, and null > 100 is false, so
            // the limit is checked only when all three are given. For example, 40, 40 and 30 total
            // 110 and fail, while 90 and 90 with no third scale pass.
            double? totalWageScales = apiObject.WageScale1 + apiObject.WageScale2 + apiObject.WageScale3;
            double oneHundredPercent = 100;
            if (totalWageScales > oneHundredPercent)
            {
                string format = UIContent.ApiValidateNumericMax;
                string itemDescription = "WageScale1 + WageScale2 + WageScale3";
                string formattedValidationMessage = string.Format(format, itemDescription, apiObject.WageScale1 + apiObject.WageScale2 + apiObject.WageScale3, 100);
                throw new System.Xml.Schema.XmlSchemaValidationException(string.Format(CultureInfo.CurrentCulture, BusinessObjectData.InvalidObjectMessage, apiObject.GetQualifiedValidationName(), formattedValidationMessage));
            }
            else if (!string.IsNullOrEmpty(apiObject.Costs.Value))
            {
                // The shared CostsValidator checks a non-empty costs string, and its ErrorText
                // becomes the message on failure.
                var validator = CostsValidator.Instance;
                if (!validator.Validate(apiObject.Costs.Value))
                {
                    throw new System.Xml.Schema.XmlSchemaValidationException(string.Format(CultureInfo.CurrentCulture, BusinessObjectData.InvalidObjectMessage, apiObject.GetQualifiedValidationName(), validator.ErrorText));
                }
            }
        }
    }
}
