/*
 * Validates resource records that arrive through the API for a job and applies them, on top of the
 * generic ApiWorker flow. IsValidData starts from the base checks and then applies rules for each
 * operation. These rules look up the stored resource by the reference UID and prefer its type over
 * the incoming type text, logging each failure through JobStatusManager and folding all failures
 * into one result flag. CreateObjectInternal creates the resource and hands it to
 * UpdateObjectInternal, which writes most fields only when the request carries them, so omitted
 * fields keep their stored values. Quote groups, resource files, wage zones, organizational
 * categories and geographic areas are matched by description, created and logged when missing, and
 * the same descriptions drive filter conditions in PopulateFilter. IntializeApiObject sorts scales
 * by index, and the scale loop in UpdateObjectInternal relies on that order to stop early.
 */
using System;
using System.Linq;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UnitConversionServices;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
    /// <summary>
    /// Binds ResourceData (the request shape), Resource (the business object) and ResourceRef (the
    /// reference) into the generic ApiWorker pipeline; the overrides below supply the
    /// resource-specific validation, filtering, creation and update steps.
    /// </summary>
    public class ResourceWorker : ApiWorker<ResourceData, Resource, ResourceRef>
    {
        /// <summary>
        /// Category names checked against the costs of scale 1 of an owned equipment resource. The
        /// array is sorted once when the type loads because Array.BinarySearch in IsValidData only
        /// answers correctly on a sorted array; OrderBy and BinarySearch both use the default
        /// string comparison, so the orders agree.
        /// </summary>
        private static string[] mOwnedEquipFuel = new[] {"OE Fuel", "OE Operation", "Owned Equipment", "Total"}.OrderBy(s => s).ToArray();
        /// <summary>
        /// Same role for rented equipment; a name can be added anywhere in the literal because the
        /// sort runs after it.
        /// </summary>
        private static string[] mRentedEquipFuel = new[] {"RE Fuel", "RE Operation", "Rented Equipment", "Total"}.OrderBy(s => s).ToArray();

        /// <summary>
        /// Returns false when any rule fails but keeps checking after a failure, so every problem
        /// is logged in one pass. Errors go to JobStatusManager under the job code and action;
        /// warnings from AddWarning do not change the result.
        /// </summary>
        protected override bool IsValidData(ResourceData apiObject, Operation actionType)
        {
            // The base result is the starting value; every later check only sets it to false,
            // never back to true.
            var ret = base.IsValidData(apiObject, actionType);

            if (actionType == Operation.Create)
            {
                // On Create the code is required because CreateObjectInternal passes it to
                // CreateResource.
                if (String.IsNullOrEmpty(apiObject.Code))
                {
                    ret = false;
                    JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorMissingElement, "Code", "Resource"));
                }
                // This waste check runs only on Create; for Modify and Overwrite the waste percent
                // is checked against each resolved resource further down.
                IsWastePercentValid(apiObject, actionType, ref ret);
            }

            // The stored resource, or null when there is no reference or no resource has that UID.
            // The helpers below prefer its ResourceType over the type text in the request, so a
            // Modify that omits ResourceType is still checked against the stored type.
            var existing = apiObject.ObjectRef != null ? ResourceFactory.GetFactory().GetResource(mJob, apiObject.ObjectRef.UID) : null;
            // ReadOnlyGet and any other operation skip these field rules.
            if (actionType == Operation.Create || actionType == Operation.Modify || actionType == Operation.Overwrite)
            {
                IsFuelConsumptionValid(existing, apiObject, actionType, ref ret);
                IsMinorityPercentValid(existing, apiObject, actionType, ref ret);
                IsNonHourlyPeriodValid(existing, apiObject, actionType, ref ret);
                IsQuoteGroupValid(existing, apiObject, actionType, ref ret);
                IsProductivityFactorValid(apiObject, actionType, ref ret);
                IsSalesTaxRateValid(apiObject, actionType, ref ret);
            }

            if (actionType == Operation.Overwrite || actionType == Operation.Modify)
            {
                if (apiObject.ObjectRef != null)
                {
                    if (actionType == Operation.Overwrite && existing == null)
                    {
                        // if not existing, the resource will be created and we need the code to do so
                        if (string.IsNullOrEmpty(apiObject.Code))
                        {
                            ret = false;
                            JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorMissingElement, "Code", "Resource"));
                        }
                    }

                    // Each resolved resource is checked for abilities the type text can't show: a
                    // waste percent or productivity factor sent for a resource whose CanHaveWaste
                    // or CanHaveProductivityFactor is false fails validation.
                    foreach (Resource res in GetResolvedBusinessObjects(apiObject.ObjectRef))
                    {
                        if (apiObject.WastePercent.HasValue && res != null && !res.CanHaveWaste)
                        {
                            ret = false;
                            JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorWastePercentNotValidForThisResourceType, res.ResourceTypeString));
                        }
                        if (apiObject.ProductivityFactor.HasValue && res != null && !res.CanHaveProductivityFactor)
                        {
                            ret = false;
                            JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorProductivityFactorNotValidForThisResourceType, apiObject.ResourceType));
                        }

                        string[] fuelMaterialNames = null;
                        // The fuel check applies only when scales were sent and only to equipment
                        // resources with fuel consumption enabled; the name list is picked per
                        // resource, rented or owned.
                        if (apiObject.Scales != null  && res is IEquipmentResource && res.IsFuelConsumptionEnabled)
                        {
                            // warn the customer if the fuel type is being set to Plug
                            fuelMaterialNames = res is RentedEquipmentResource ? mRentedEquipFuel : mOwnedEquipFuel;

                            var resFuelUsed = false;
                            // Only the scale with Index 1 is inspected, so costs on other scales
                            // never trigger the warning. One matching category name is enough and
                            // the loop stops at the first hit; for example, scale 1 carrying a
                            // "Total" cost adds the warning.
                            var fuelScale = apiObject.Scales.FirstOrDefault(scale => scale.Index == 1);
                            if (fuelScale != null && fuelScale.Costs != null)
                            {
                                foreach (CostData cost in fuelScale.Costs)
                                {
                                    if (Array.BinarySearch(fuelMaterialNames, cost.CategoryName) >= 0)
                                    {
                                        resFuelUsed = true;
                                        break;
                                    }
                                }
                            }

                            // The warning leaves ret unchanged, so the record can still pass.
                            if (resFuelUsed)
                                AddWarning(actionType, string.Format(UIContent.ApiWarningEquipmentResourceFuelTypeSetToPlug, res.Code));
                        }
                    }
                }
            }

            // The type check runs only if everything above passed, so a request that already
            // failed does not also get a mismatch error.
            if (ret && actionType != Operation.ReadOnlyGet)
            {
                // confirm the existing object's ResourceType matches the ResourceType in the object
                foreach (Resource existingResource in GetResolvedBusinessObjects(apiObject.ObjectRef))
                {
                    // A request without ResourceType is not compared. Otherwise the stored type
                    // number is compared with the number converted from the request text, and a
                    // difference produces an error naming both types and the resource code.
                    if (apiObject.ResourceType != null && existingResource.ResourceType != apiObject.GetResourceType())
                    {
                        AddError(actionType, String.Format(UIContent.ApiErrorOverwriteResourceTypeMismatch, actionType, RecordType, existingResource.Code,
                            existingResource.GetResourceType(), CommonStrings.Tokens.Components.ProductNameEstimate, apiObject.ResourceType));
                        // Besides the return value, the mismatch also marks the API object itself
                        // invalid; the other checks in this method leave IsValid untouched.
                        ret = apiObject.IsValid = false;
                    }
                }
            }

            return ret;
        }


        /// <summary>
        /// Rejects fuel consumption data for LABOR and for type codes 3 through 6 inclusive. When
        /// the type is null, the lifted comparisons are all false and no error is raised; for
        /// example, type 4 fails and type 7 passes.
        /// </summary>
        private void IsFuelConsumptionValid(Resource existing, ResourceData apiObject, Operation actionType, ref bool isValid)
        {
            if (apiObject?.FuelConsumption != null)
            {
                // The message text and the type number both come from the stored resource when one
                // exists, and from the request otherwise.
                string typeString = existing?.ResourceTypeString ?? apiObject.ResourceType;
                int? type = existing?.ResourceType ?? apiObject.GetResourceType();

                if (type == Resource.LABOR || (type >= 3 && type <= 6))
                {
                    isValid = false;
                    JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorFuelConsumptionNotValidForThisResourceType, typeString));
                }
            }
        }
        
        /// <summary>
        /// Rejects a minority percent on MISC or LABOR resources and rejects any value below zero.
        /// The two checks are independent, so a negative value on a labor resource logs two errors.
        /// </summary>
        private void IsMinorityPercentValid(Resource existing, ResourceData apiObject, Operation actionType, ref bool isValid)
        {
            if (apiObject != null && apiObject.MinorityPercent.HasValue)
            {
                string typeString = existing?.ResourceTypeString ?? apiObject.ResourceType;
                int? type = existing?.ResourceType ?? apiObject.GetResourceType();

                // the minority percent cannot be set on labor or misc resources
                if (type == Resource.MISC || type == Resource.LABOR)
                {
                    isValid = false;
                    JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorMinorityPercentNotValidForThisResourceType, typeString));
                }

                // the minority percent must fall in a valid range, think of it as an actual percentage
                if (apiObject.MinorityPercent < 0.00)
                {
                    isValid = false;
                    // This message is prefixed with the record type, unlike the type error above.
                    JobStatusManager.AddError(mJob.Code, actionType, RecordType + ": " + String.Format(UIContent.ApiErrorResourceMinorityPercentOutOfBounds, apiObject.Code));
                }
            }
        }
        
        /// <summary>
        /// Rejects a non-hourly period unless the stored resource is equipment, so any non-hourly
        /// period fails when no stored resource matches the reference. For stored equipment, a
        /// period sent with Enabled false still fails when the type is MISC or UNIQUE.
        /// </summary>
        private void IsNonHourlyPeriodValid(Resource existing, ResourceData apiObject, Operation actionType, ref bool isValid)
        {
            string typeString = existing?.ResourceTypeString ?? apiObject.ResourceType;
            int? type = existing?.ResourceType ?? apiObject.GetResourceType();

            if (apiObject?.NonHourlyPeriod != null)
            {
                // nonhourly period can only be set on existing equipment resources
                if (!(existing is IEquipmentResource))
                {
                    isValid = false;
                    JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorNonHourlyPeriodNotValidForThisResourceType, typeString));
                }
                else
                {
                    if (!apiObject.NonHourlyPeriod.Enabled)
                    {
                        if (type == Resource.MISC || type == Resource.UNIQUE)
                        {
                            isValid = false;
                            JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorNonHourlyPeriodNotValidForThisResourceType, typeString));
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Rejects a quote group on MISC or LABOR resources, preferring the stored type; the quote
        /// group text itself is not checked here.
        /// </summary>
        private void IsQuoteGroupValid(Resource existing, ResourceData apiObject, Operation actionType, ref bool isValid)
        {
            if (apiObject?.QuoteGroup != null)
            {
                string typeString = existing?.ResourceTypeString ?? apiObject.ResourceType;
                int? type = existing?.ResourceType ?? apiObject.GetResourceType();

                // cannot set quote group on misc or labor resources
                if (type == Resource.MISC || type == Resource.LABOR)
                {
                    isValid = false;
                    JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorQuoteGroupNotValidForThisResourceType, typeString));
                }
            }
        }
        
        /// <summary>
        /// Runs only when the request has a reference, and it reads the type from the request text
        /// alone, not from the stored resource. The type rule and the greater-than-zero rule are
        /// both checked: 0 on a MISC resource fails only the second, and -1 on any type outside the
        /// allowed three fails both.
        /// </summary>
        private void IsProductivityFactorValid(ResourceData apiObject, Operation actionType, ref bool isValid)
        {
            if (apiObject != null && apiObject.ProductivityFactor.HasValue && apiObject.ObjectRef != null)
            {
                // Valid types are Labor(1), Misc(2), Unique(7)
                if (!(apiObject.GetResourceType() == Resource.LABOR || apiObject.GetResourceType() == Resource.MISC || apiObject.GetResourceType() == Resource.UNIQUE))
                {
                    isValid = false;
                    JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorProductivityFactorNotValidForThisResourceType, apiObject.ResourceType));
                }

                // must be greater than zero
                if (apiObject.ProductivityFactor <= 0)
                {
                    isValid = false;
                    // The message is built in two steps: the resource code fills the UI text, then
                    // the record type is prefixed.
                    JobStatusManager.AddError(mJob.Code, actionType, String.Format("{0}: {1}", RecordType, String.Format(UIContent.ApiErrorResourceProductivityFactorLessThanZero, apiObject.Code)));
                }
            }
        }
        
        /// <summary>
        /// Decides from the request type alone; a sales tax rate on LABOR or MISC fails.
        /// UpdateObjectInternal also applies the rate only to TaxedResource objects.
        /// </summary>
        private void IsSalesTaxRateValid(ResourceData apiObject, Operation actionType, ref bool isValid)
        {
            if (apiObject != null)
            {
                if (apiObject.SalesTaxRate.HasValue)
                {
                    int? type = apiObject.GetResourceType();
                    if (type == Resource.LABOR || type == Resource.MISC)  // labor and misc cannot be taxed
                    {
                        isValid = false;
                        JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorSalesTaxRateNotValidForThisResourceType, apiObject.ResourceType));
                    }
                }
            }
        }
        
        /// <summary>
        /// Called only for Create and only when a reference is present. Unlike the Modify and
        /// Overwrite check, which asks each stored resource's CanHaveWaste, this one decides from
        /// the request type alone.
        /// </summary>
        private void IsWastePercentValid(ResourceData apiObject, Operation actionType, ref bool isValid)
        {
            if (apiObject != null)
            {
                if (apiObject.WastePercent.HasValue && apiObject.ObjectRef != null)
                {
                    // Valid types are Labor(1), Misc(2), Unique(7)
                    if (!(apiObject.GetResourceType() == Resource.LABOR || apiObject.GetResourceType() == Resource.MISC || apiObject.GetResourceType() == Resource.UNIQUE))
                    {
                        isValid = false;
                        JobStatusManager.AddError(mJob.Code, actionType, String.Format(UIContent.ApiErrorWastePercentNotValidForThisResourceType, apiObject.ResourceType));
                    }
                }
            }
        }


        /// <summary>
        /// Turns one query property into a filter condition. Properties that name a description
        /// record are matched through the UID of the record found by that description, because the
        /// resource holds only the UID column named in each case.
        /// </summary>
        protected override void PopulateFilter(ResourceRef objectRef, HDPropertyMapping propertyMapping, Job job, string value, ref Filter filter)
        {
            // need to look up BareDescription objects by desription and use the UID
            switch (propertyMapping.PropertyName)
            {
                case "QuoteGroup":
                    PopulateBareDescriptionFilter(value, "QuoteGroupUID", job, QuoteGroupTagFactory.GetFactory(), ref filter);
                    break;
                case "ResourceFile":
                    PopulateBareDescriptionFilter(value, "ResourceFileUID", job, ResourceFileFactory.GetFactory(), ref filter);
                    break;
                case "WageZone":
                    PopulateBareDescriptionFilter(value, "WageZoneUID", job, WageZoneFactory.GetFactory(), ref filter);
                    break;
                case "OrgCategory":
                    PopulateBareDescriptionFilter(value, "OrganizationalCategoryUID", job, OrganizationalCategoryFactory.GetFactory(), ref filter);
                    break;
                case "GeographicArea":
                    PopulateBareDescriptionFilter(value, "GeographicAreaUID", job, GeographicAreaFactory.GetFactory(), ref filter);
                    break;
                case "ResourceType":
                    // Queries give the type as text, but it is compared as its converted number,
                    // so the number's string form goes to the base filter.
                    base.PopulateFilter(objectRef, propertyMapping, job, ResourceData.GetResourceType(value).ToString(), ref filter);
                    break;
                default:
                    base.PopulateFilter(objectRef, propertyMapping, job, value, ref filter);
                    break;
            }
        }
        /// <summary>
        /// Forwards by casting the factory, which selects the BusinessObjectFactory overload below.
        /// </summary>
        private void PopulateBareDescriptionFilter(string xmlPropertyValue, string resourcePropertyName, Job job, BareDescriptionFactory factory, ref Filter filter)
        {
            PopulateBareDescriptionFilter(xmlPropertyValue, resourcePropertyName, job, (BusinessObjectFactory) factory, ref filter);
        }
        /// <summary>
        /// Looks up one record by its Description column in the job and adds a single condition on
        /// the resource's UID column.
        /// </summary>
        private void PopulateBareDescriptionFilter(string xmlPropertyValue, string resourcePropertyName, Job job, BusinessObjectFactory factory, ref Filter filter)
        {
            // need to look up BareDescription objects by desription and use the UID
            BusinessObject bo = factory.GetBusinessObject(job, "Description", xmlPropertyValue);
            if (bo == null)
            {
                // searched for a description that doesn't exist, so we need to return nothing
                filter.AddCondition(resourcePropertyName, Condition.OperatorType.IsNull, null);
            }
            else
            {
                // For example, a WageZone value that matches a stored wage zone adds WageZoneUID
                // equal to that zone's UID.
                filter.AddCondition(resourcePropertyName, Condition.OperatorType.Equal, bo.UID).IsLiteral = true;
            }
        }


        /// <summary>
        /// Creation needs the code and the converted type up front; every other field goes through
        /// UpdateObjectInternal, so create and modify share one mapping.
        /// </summary>
        protected override Resource CreateObjectInternal(ResourceData apiObject)
        {
            Resource res = ResourceFactory.GetFactory().CreateResource(mJob, apiObject.Code, ResourceData.GetResourceType(apiObject.ResourceType));
            UpdateObjectInternal(apiObject, res, true);
            return res;
        }


        /// <summary>
        /// Copies request fields onto the resource. Most fields are written only when the request
        /// carries them (non-null or HasValue), and several are limited to the resource kinds that
        /// support them. The scale loop must stay last because it can return early.
        /// </summary>
        protected override void UpdateObjectInternal(ResourceData apiObject, Resource busObject, bool wasCreated)
        {
            if (apiObject.Description != null)
            {
                busObject.Description = apiObject.Description;
            }
            // These four kinds keep their own unit of measure, so the request's unit reference is
            // passed on even when it is null.
            if (busObject is InstalledMaterialResource || busObject is InstalledEquipmentResource || busObject is SupplyResource || busObject is UniqueResource)
            {
                SetUnitOfMeasure(busObject, apiObject.UnitOfMeasureRef, null);
            }
            else if (apiObject.UnitOfMeasureRef != null)
            {
                // the AdvancedAPI should not know the difference between resource types,
                // but this is an exception because v7 allows UOM different than 'Hour' for INSTALLED MATERIAL AND EQUIPMENT,
                // and SUPPLY, UNIQUE.  MISC, LABOR, OWNED, RENTED are expected to be 'Hour' defaulted
                UnitOfMeasure uom = GetWorkerForRef(apiObject.UnitOfMeasureRef).GetOrCreateObjectMatchingRef(apiObject.UnitOfMeasureRef) as UnitOfMeasure;
                // For the other kinds the unit is resolved or created through its own worker but
                // never assigned; any unit other than Hour only produces a warning.
                if (uom != null && !uom.IsHour)
                {
                    AddWarning(apiObject.ActionType, string.Format(UIContent.ApiWarningUnitOfMeasureNotSupported, uom.Name, apiObject.ResourceType));
                }
            }
            if (apiObject.CurrencyRef != null)
            {
                busObject.CurrencyUID = apiObject.CurrencyRef.UID;
            }
            if (apiObject.Quantity.HasValue)
            {
                busObject.DefaultQuantity = (Quantity) busObject.CreateViewDependentValue("DefaultQuantity", apiObject.Quantity.Value);
            }
            if (apiObject.WastePercent.HasValue && busObject.CanHaveWaste)   // only labor, misc, and unique resources can have waste
            {
                busObject.WastePercent = apiObject.WastePercent.Value;
            }
            // v7 only allows labor, misc, and unique resources to have a productivity factor
            if (apiObject.ProductivityFactor.HasValue && busObject.CanHaveProductivityFactor)
            {
                busObject.ProductivityFactor = apiObject.ProductivityFactor.Value;
            }
            if (apiObject.CostCurve != null)
            {
                busObject.CostCurve = CostCurveFactory.GetFactory().GetCostCurve(mJob, apiObject.CostCurve);
            }
            if (apiObject.CostDriver != null)
            {
                busObject.CostDriver = CostDriverFactory.GetFactory().GetCostDriver(mJob, apiObject.CostDriver);
            }
            // A rate sent for a resource that is not a TaxedResource is dropped here without an
            // error.
            if (apiObject.SalesTaxRate.HasValue && busObject is TaxedResource)
            {
                busObject.SalesTaxRate = apiObject.SalesTaxRate.Value;
                // UseStandardTax is applied only when it has a value; otherwise the stored
                // flag is kept.
                if (apiObject.UseStandardTax.HasValue)
                    busObject.IsTaxStandard = apiObject.UseStandardTax.Value;
            }
            // Each part of the non-hourly period is applied on its own. Because Enabled is a plain
            // bool, EnabledPropertyIsSet tells whether it was sent, so an omitted flag is not
            // written as false.
            if (busObject is IEquipmentResource && apiObject.NonHourlyPeriod != null)
            {
                if (apiObject.NonHourlyPeriod.EnabledPropertyIsSet)
                {
                    busObject.IsNonHourlyPeriodEnabled = apiObject.NonHourlyPeriod.Enabled;
                }
                if (apiObject.NonHourlyPeriod.PeriodType != null)
                {
                    busObject.PeriodType = apiObject.NonHourlyPeriod.PeriodType;
                }
                if (apiObject.NonHourlyPeriod.HoursPerPeriod.HasValue)
                {
                    busObject.HoursPerPeriod = apiObject.NonHourlyPeriod.HoursPerPeriod.Value;
                }
                if (apiObject.NonHourlyPeriod.AmountPerPeriod.HasValue)
                {
                    // The amount is converted with CurrencyValue.GetStoredValue before it is
                    // stored, as the billing amounts are below.
                    busObject.AmountPerPeriod = CurrencyValue.GetStoredValue(apiObject.NonHourlyPeriod.AmountPerPeriod.Value, busObject);
                }
            }
            // Fuel data is ignored for resources that are not equipment.
            if (busObject is IEquipmentResource && apiObject.FuelConsumption != null)
            {
                if (apiObject.FuelConsumption.FuelRef != null)
                {
                    busObject.FuelCostUID = apiObject.FuelConsumption.FuelRef.UID;
                }
                if (apiObject.FuelConsumption.Consumption.HasValue)
                {
                    busObject.FuelConsumption = (Quantity)busObject.CreateViewDependentValue("FuelConsumption", apiObject.FuelConsumption.Consumption.Value);
                }
            }
            if (apiObject.MinorityPercent.HasValue)
            {
                busObject.MinorityGoalAllowance = apiObject.MinorityPercent.Value;
            }
            if (apiObject.AccountRef != null)
            {
                busObject.AccountUID = apiObject.AccountRef.UID;
            }
            if (apiObject.UserTag1Ref != null)
            {
                busObject.Tag1UID = apiObject.UserTag1Ref.UID;
            }
            if (apiObject.UserTag2Ref != null)
            {
                busObject.Tag2UID = apiObject.UserTag2Ref.UID;
            }
            if (apiObject.UserTag3Ref != null)
            {
                busObject.Tag3UID = apiObject.UserTag3Ref.UID;
            }
            // Each description is turned into a UID, and the description record is created if it
            // doesn't exist; an empty description yields Guid.Empty.
            if (apiObject.QuoteGroup != null)
            {
                busObject.QuoteGroupUID = GetOrCreateQuoteGroupTag(mJob, apiObject.QuoteGroup);
            }
            if (apiObject.ResourceFile != null)
            {
                busObject.ResourceFileUID = GetOrCreateResourceFile(mJob, apiObject.ResourceFile);
            }
            if (apiObject.WageZone != null)
            {
                busObject.WageZoneUID = GetOrCreateWageZone(mJob, apiObject.WageZone);
            }
            if (apiObject.OrgCategory != null)
            {
                busObject.OrganizationalCategoryUID = GetOrCreateOrgCategory(mJob, apiObject.OrgCategory);
            }
            if (apiObject.GeographicArea != null)
            {
                busObject.GeographicAreaUID = GetOrCreateGeographicArea(mJob, apiObject.GeographicArea);
            }


            if (apiObject.UserDefined1 != null)
            {
                busObject.UserField1 = apiObject.UserDefined1;
            }
            if (apiObject.UserDefined2 != null)
            {
                busObject.UserField2 = apiObject.UserDefined2;
            }
            if (apiObject.UserDefined3 != null)
            {
                busObject.UserField3 = apiObject.UserDefined3;
            }
            if (apiObject.UserDefined4 != null)
            {
                busObject.UserField4 = apiObject.UserDefined4;
            }
            if (apiObject.UserDefined5 != null)
            {
                busObject.UserField5 = apiObject.UserDefined5;
            }
            if (apiObject.UserDefined6 != null)
            {
                busObject.UserField6 = apiObject.UserDefined6;
            }
            if (apiObject.UserDefined7 != null)
            {
                busObject.UserField7 = apiObject.UserDefined7;
            }
            if (apiObject.UserDefined8 != null)
            {
                busObject.UserField8 = apiObject.UserDefined8;
            }
            if (apiObject.UserDefined9 != null)
            {
                busObject.UserField9 = apiObject.UserDefined9;
            }
            if (apiObject.UserDefined10 != null)
            {
                busObject.UserField10 = apiObject.UserDefined10;
            }

            if (apiObject.SourceJobCode != null)
            {
                busObject.SourceJobCode = apiObject.SourceJobCode;
            }

            // DataSource and SourceSystemName both write SourceSystemName; because of this order,
            // SourceSystemName wins when both are sent.
            if (apiObject.DataSource != null)
            {
                busObject.SourceSystemName = apiObject.DataSource;
            }

            if (apiObject.SourceSystemName != null)
            {
                busObject.SourceSystemName = apiObject.SourceSystemName;
            }

            if (apiObject.SourceSystemID != null)
            {
                busObject.SourceSystemID = apiObject.SourceSystemID;
            }

            if (apiObject.Notes != null)
            {
                busObject.Notes = apiObject.Notes;
            }


            // The wage factor flag applies only to labor resources and is ignored for other kinds.
            if (busObject is LaborResource)
            {
                if (apiObject.UseWageFactors.HasValue)
                {
                    busObject.IsUsingWageScaleFactors = apiObject.UseWageFactors.Value;
                }
            }
            // Scales arrive sorted by Index from IntializeApiObject. For each scale, valid costs
            // are set per category, labor wage factors are set for the SCALE2 and SCALE3 indices,
            // and then billing is set.
            foreach (var sd in apiObject.Scales)
            {
                // Because of that sort, the first scale whose Index exceeds NumberOfScales means
                // all later ones do too. For example, with 3 scales on the resource and indices 1,
                // 2, 4, 5 sent, 1 and 2 are applied and the method returns at 4.
                if (sd.Index > busObject.NumberOfScales)
                    return; // we've set all the scales, and there aren't any left on the resource

                if (sd.Costs != null)
                {
                    // Cost entries that are not valid are skipped without an error.
                    sd.Costs.Parse();
                    foreach (CostData cost in sd.Costs.Where(cost => cost.IsValid))
                    {
                        // the description of SetUnitCost said to use a quantity, and internally it calls SaveUnitCost.
                        // SaveUnitCost requires an amount, and then immediately uses the amount to construct a quantity anyway
                        double amount = CurrencyValue.GetStoredValue(Quantity.GetStoredValue(cost.CostValue, busObject, true), busObject);
                        // The cost value goes through the quantity conversion and then the
                        // currency conversion, so SetUnitCost receives a stored amount.
                        busObject.SetUnitCost(sd.Index, cost.CategoryIndex, amount);
                    }
                }
                if (busObject is LaborResource)
                {
                    if (sd.WageFactor.HasValue)
                    {
                        // Only the SCALE2 and SCALE3 indices take a wage factor; a factor on any
                        // other scale is ignored.
                        if (sd.Index == LaborResource.SCALE2)
                        {
                            busObject.WageScale2Factor = sd.WageFactor.Value;
                        }
                        else if (sd.Index == LaborResource.SCALE3)
                        {
                            busObject.WageScale3Factor = sd.WageFactor.Value;
                        }
                    }
                }
                // Rate, Markup, MkPercent and None are tried in that order, and only the first one
                // present is applied; for example, a billing with both Rate and MkPercent sets
                // only the rate. Rate and Markup are currency-converted, MkPercent is passed as
                // sent, and None sets the Default driver.
                if (sd.Billing != null)
                {
                    ScaleBilling sb = sd.Billing;
                    // only possible to set one of these
                    if (sb.Rate.HasValue)
                    {
                        UnitQuantity uq = new UnitQuantity(busObject, CurrencyValue.GetStoredValue(sb.Rate.Value, busObject));
                        busObject.SetBillingInfo(sd.Index, BillingInfoDrivers.BillingRate, uq);
                    }
                    else if (sb.Markup.HasValue)
                    {
                        UnitQuantity uq = new UnitQuantity(busObject, CurrencyValue.GetStoredValue(sb.Markup.Value, busObject));
                        busObject.SetBillingInfo(sd.Index, BillingInfoDrivers.Markup, uq);
                    }
                    else if (sb.MkPercent.HasValue)
                    {
                        busObject.SetBillingInfo(sd.Index, BillingInfoDrivers.MarkupPercent, sb.MkPercent.Value);
                    }
                    else if (sb.None != null)
                    {
                        busObject.SetBillingInfo(sd.Index, BillingInfoDrivers.Default, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the UID of the quote group tag with this description, creating and logging the
        /// tag when it is missing; null or empty text returns Guid.Empty without a lookup. The cast
        /// to BusinessObject selects the overload that recognizes QuoteGroupTag.
        /// </summary>
        private Guid GetOrCreateQuoteGroupTag(Job job, string description)
        {
            QuoteGroupTag tag = null;
            if (!string.IsNullOrEmpty(description))
            {
                tag = QuoteGroupTagFactory.GetFactory().GetQuoteGroupTag(job, description);
                if (tag == null)
                {
                    // Add quote group tag to user options if missing
                    tag = QuoteGroupTagFactory.GetFactory().CreateQuoteGroupTag(job, description);
                    AddCreatedBareDescriptionRecord((BusinessObject)tag);
                }
            }

            return tag == null ? Guid.Empty : tag.UID;
        }

        /// <summary>
        /// Same lookup-or-create pattern for resource files, with Guid.Empty for null or empty
        /// text.
        /// </summary>
        private Guid GetOrCreateResourceFile(Job job, string description)
        {
            ResourceFile tag = null;
            if (!string.IsNullOrEmpty(description))
            {
                tag = ResourceFileFactory.GetFactory().GetResourceFile(job, description);
                if (tag == null)
                {
                    // Add resource file to user options if missing
                    tag = ResourceFileFactory.GetFactory().CreateResourceFile(job, description);

                    AddCreatedBareDescriptionRecord(tag);
                }
            }

            return tag == null ? Guid.Empty : tag.UID;
        }

        /// <summary>
        /// Same pattern for wage zones.
        /// </summary>
        private Guid GetOrCreateWageZone(Job job, string description)
        {
            WageZone tag = null;
            if (!string.IsNullOrEmpty(description))
            {
                tag = WageZoneFactory.GetFactory().GetWageZone(job, description);
                if (tag == null)
                {
                    // Add wage zone to user options if missing
                    tag = WageZoneFactory.GetFactory().CreateWageZone(job, description);

                    AddCreatedBareDescriptionRecord(tag);
                }
            }

            return tag == null ? Guid.Empty : tag.UID;
        }

        /// <summary>
        /// Same pattern for organizational categories.
        /// </summary>
        private Guid GetOrCreateOrgCategory(Job job, string description)
        {
            OrganizationalCategory tag = null;
            if (!string.IsNullOrEmpty(description))
            {
                tag = OrganizationalCategoryFactory.GetFactory().GetOrganizationalCategory(job, description);
                if (tag == null)
                {
                    // Add Organizational Category to user options if missing
                    tag = OrganizationalCategoryFactory.GetFactory().CreateOrganizationalCategory(job, description);

                    AddCreatedBareDescriptionRecord(tag);
                }
            }

            return tag == null ? Guid.Empty : tag.UID;
        }

        /// <summary>
        /// Same pattern for geographic areas.
        /// </summary>
        private Guid GetOrCreateGeographicArea(Job job, string description)
        {
            GeographicArea tag = null;
            if (!string.IsNullOrEmpty(description))
            {
                tag = GeographicAreaFactory.GetFactory().GetGeographicArea(job, description);
                if (tag == null)
                {
                    // Add Geographic Area to user options if missing
                    tag = GeographicAreaFactory.GetFactory().CreateGeographicArea(job, description);

                    AddCreatedBareDescriptionRecord(tag);
                }
            }

            return tag == null ? Guid.Empty : tag.UID;
        }



        /// <summary>
        /// Logs a created description record as a Create under the owning job's code, with its
        /// table name, UID and description text, so the creation appears in the job status
        /// alongside the resource.
        /// </summary>
        private void AddCreatedBareDescriptionRecord(BareDescription bo)
        {
            if (bo != null)
            {
                JobStatusManager.AddRecord(bo.JobAttachedTo.Code, Operation.Create, new Record(bo.Factory.TableName, bo.UID, null, null, string.Format("Description: {0}", bo.Description), bo.ToString()));
            }
        }

        /// <summary>
        /// Accepts any business object but logs only QuoteGroupTag instances; other objects pass
        /// through without a record.
        /// </summary>
        private void AddCreatedBareDescriptionRecord(BusinessObject bo)
        {
            if (bo != null && bo is QuoteGroupTag)
            {
                QuoteGroupTag qgt = bo as QuoteGroupTag;
                if (qgt != null)
                {
                    JobStatusManager.AddRecord(bo.JobAttachedTo.Code, Operation.Create, new Record(bo.Factory.TableName, bo.UID, null, null, string.Format("Description: {0}", qgt.Description), bo.ToString()));
                }
            }
        }



        /// <summary>
        /// After base initialization, sorts scales by Index ascending; the early return in
        /// UpdateObjectInternal depends on this order. List.Sort is not stable, so scales that
        /// share an Index end up in no set order.
        /// </summary>
        protected override void IntializeApiObject(ResourceData apiObject)
        {
            base.IntializeApiObject(apiObject);

            // need to set resource scales in order
            apiObject.Scales.Sort(delegate (ScaleData sd1, ScaleData sd2)
            {
                // The same instance compares equal without reading Index.
                if (sd1 == sd2)
                {
                    return 0;
                }
                return sd1.Index.CompareTo(sd2.Index);
            });
        }
    }
}
