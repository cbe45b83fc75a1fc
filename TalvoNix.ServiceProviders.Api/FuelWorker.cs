/*
 * Applies fuel API records to a job's fuel costs, with the fuel Type acting as the unique key.
 * Validation requires a non-blank Type on insert and reset and rejects an insert whose Type
 * already exists. Lookup falls back to the Type value when normal ref resolution fails. Creation
 * repeats the duplicate check, builds the fuel cost and then fills it through
 * UpdateObjectInternal.
 */
using System;
using System.Collections.Generic;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
    class FuelWorker : ApiWorker<FuelData, FuelCost, FuelRef>
    {
        protected override bool IsValidData(FuelData apiObject, Operation actionType)
        {
            bool isValid = base.IsValidData(apiObject, actionType);

            // The fuel-specific checks run only when the base checks pass, so a record that fails
            // the base gets no Type errors.
            if (isValid)
            {
                if (actionType == Operation.Insert || actionType == Operation.Reset)
                {
                    if (string.IsNullOrWhiteSpace(apiObject.Type))
                    {
                        JobStatusManager.AddError(this.mJob.Code, actionType, string.Format(UIContent.ApiErrorMissingElement, "Type", "Fuel"));
                        isValid = false;
                    }
                    else
                    {
                        // Reset needs a Type but may name one that exists; only insert rejects an
                        // existing Type.
                        if (actionType == Operation.Insert)
                        {
                            if (FuelCostFactory.GetFactory().GetFuelCost(mJob, apiObject.Type) != null)
                            {
                                JobStatusManager.AddError(this.mJob.Code, actionType, string.Format(UIContent.APIErrorDuplicateColumnValue, "Type", apiObject.Type));
                                isValid = false;
                            }
                        }
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Second lookup by the "Type" key of the ref. A null key value returns no match instead of
        /// querying with null.
        /// </summary>
        protected override FuelCost GetObjectSecondChance(FuelRef objectRef)
        {
            string value = GetReferenceKeyValue(objectRef, "Type");
            if (value == null) { return null; }

            return FuelCostFactory.GetFactory().GetFuelCost(mJob, value);
        }

        protected override FuelCost CreateObjectInternal(FuelData apiObject)
        {
            // Repeats the duplicate check at creation time. An existing Type records an error and
            // returns null without creating anything.
            FuelCost existingFuel = FuelCostFactory.GetFactory().GetFuelCost(mJob, apiObject.Type);
            if (existingFuel != null)
            {
                JobStatusManager.AddError(this.mJob.Code, apiObject.ActionType, string.Format(UIContent.APIErrorDuplicateColumnValue, "Type", apiObject.Type));
                return null;
            }


            // A missing Cost creates the fuel cost with 0. UpdateObjectInternal then applies the
            // supplied fields, including converting Cost again when it is present.
            FuelCost busObject = FuelCostFactory.GetFactory().CreateFuelCost(mJob, apiObject.Type, apiObject.Cost.GetValueOrDefault());
            this.UpdateObjectInternal(apiObject, busObject, true);
            return busObject;
        }

        protected override void UpdateObjectInternal(FuelData apiObject, FuelCost busObject, bool wasCreated)
        {
            if (apiObject.Type != null)
            {
                busObject.Type = apiObject.Type;
            }

            if (apiObject.CurrencyRef != null)
            {
                busObject.CurrencyUID = apiObject.CurrencyRef.UID;
            }

            if (apiObject.Cost.HasValue)
            {
                // The API cost is converted to the stored currency value and wrapped as a
                // local-definition unit quantity. This runs after any currency from the record has
                // been assigned above.
                double storedValue = CurrencyValue.GetStoredValue(apiObject.Cost.Value, busObject, ViewDependentValueType.LocalDefinition);
                busObject.Cost = new UnitQuantity(busObject, storedValue, ViewDependentValueType.LocalDefinition);
            }

            if (apiObject.UnitOfMeasureRef != null)
            {
                base.SetUnitOfMeasure(busObject, apiObject.UnitOfMeasureRef, null);
            }

            if (apiObject.AccountRef != null)
            {
                busObject.AccountUID = apiObject.AccountRef.UID;
            }
        }
    }
}
