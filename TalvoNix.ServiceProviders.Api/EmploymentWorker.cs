/*
 * Maps API employment records onto a job's employments. It checks incoming data, turns filter
 * properties into column conditions, builds new employments under a cost item and copies supplied
 * fields onto them. Validation records each failure through JobStatusManager under the job code
 * and keeps going, so one call can report several errors. CreateObjectInternal gets the cost item,
 * picks a resource, assembly or resource-less employment, and then fills it through
 * UpdateObjectInternal with wasCreated set to true. ValidateWithoutJob checks the raw Costs text
 * on its own and throws instead of recording a job error.
 */
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api {
    public class EmploymentWorker : ApiWorker<EmploymentData, Employment, EmploymentRef> {
        /// <summary>
        /// Starts from the base result, and every check below can only clear isValid, never restore
        /// it. Each failed check adds its own error message, so all problems in one record are
        /// reported together rather than only the first.
        /// </summary>
        protected override bool IsValidData(EmploymentData apiObject, Operation actionType) {
            bool isValid = base.IsValidData(apiObject, actionType);

            // On insert, a referenced cost item that resolves but does not accept resources is
            // rejected with its WBS code in the message. A cost item that does not resolve at all
            // is not reported by this check.
            if (actionType == Operation.Insert && apiObject.CostItemRef != null) {
                CostItem costItem = GetWorkerForRef(apiObject.CostItemRef).GetReferencedBusinessObject(apiObject.CostItemRef) as CostItem;
                if (costItem != null && !costItem.CanInsertResource) {
                    JobStatusManager.AddError(this.mJob.Code, actionType, string.Format("{0}: {1}", this.RecordType, string.Format(UIContent.WarningBranchResourceEmployment, costItem.WbsCode)));
                    isValid = false;
                }
            }

            // For update and reset, every employment the ref resolves to is checked against its
            // cost item. Allocation-distribution, cost-item-assembly and disconnected cost items
            // each block the change, and one employment can raise all three errors.
            if (actionType == Operation.Update || actionType == Operation.Reset) {
                foreach (Employment employment in this.GetResolvedBusinessObjects(apiObject.ObjectRef)) {
                    var costItem = employment.CostItem;
                    if (costItem.IsAllocationDistribution) {
                        JobStatusManager.AddError(this.mJob.Code, actionType, string.Format("{0} [{1}]", UIContent.APIErrorAllocationDistribution, apiObject.ObjectRef.Description()));
                        isValid = false;
                    }

                    if (costItem.IsCostItemAssemblyEmployment) {
                        JobStatusManager.AddError(this.mJob.Code, actionType, string.Format("{0} [{1}]", UIContent.APIErrorCostItemAssemblyEmployment, apiObject.ObjectRef.Description()));
                        isValid = false;
                    }

                    if (costItem.IsDisconnected) {
                        JobStatusManager.AddError(this.mJob.Code, actionType, string.Format("{0} [{1}]", UIContent.APIErrorDetailedForecast, apiObject.ObjectRef.Description()));
                        isValid = false;
                    }
                }
            }

            // Runs for every operation. A null factor compares as false here, so only a supplied
            // negative value is rejected; zero passes.
            if (apiObject.ProductivityFactor < 0) {
                // The resource code is used only in the message. It stays empty when there is no
                // resource ref or the resource is not found in the job.
                string resourceCode = string.Empty;
                if (apiObject.EmployedObject?.ResourceRef != null) {
                    var resource = ResourceFactory.GetFactory().GetResource(this.mJob, apiObject.EmployedObject.ResourceRef.UID);
                    resourceCode = resource != null ? resource.Code : string.Empty;
                }

                // Prefers the cost item of the first existing employment and falls back to
                // CostItemRef, for example on insert when the ref matches nothing yet. If neither
                // gives a cost item, the message gets a null WBS code.
                var costItem = this.GetResolvedBusinessObjects(apiObject.ObjectRef).FirstOrDefault()?.CostItem;
                if (costItem == null && apiObject.CostItemRef != null) {
                    costItem = GetWorkerForRef(apiObject.CostItemRef).GetReferencedBusinessObject(apiObject.CostItemRef) as CostItem;
                }

                JobStatusManager.AddError(this.mJob.Code, actionType, string.Format("{0}: {1}", this.RecordType, string.Format(UIContent.ApiErrorEmploymentProductivityFactorLessThanZero, resourceCode, costItem?.WbsCode)));
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Turns one filter property and its value into employment column conditions. Names not
        /// listed here go to the base implementation unchanged.
        /// </summary>
        protected override void PopulateFilter(EmploymentRef objectRef, HDPropertyMapping propertyMapping, Job job, string value, ref Filter filter) {
            switch (propertyMapping.PropertyName) {
                case "Resource":
                case "Assembly":
                case "UserTag1":
                case "UserTag2":
                case "UserTag3":
                case "Code":
                case "Account":
                    switch (propertyMapping.PropertyName) {
                        // Resource and Code both select resource employments: there is no assembly
                        // UID, there is a resource UID and the code equals the value. For example,
                        // Code "CAT" adds three conditions ending in Code = "CAT".
                        case "Resource":
                        case "Code":
                            filter.AddCondition("ResourceAssemblyUID", Condition.OperatorType.IsNull, null);
                            filter.AddCondition("ResourceUID", Condition.OperatorType.IsNotNull, Condition.BooleanType.And, null);
                            filter.AddCondition("Code", Condition.OperatorType.Equal, Condition.BooleanType.And, value);
                            break;
                        // Mirror of the resource case: no resource UID, an assembly UID present
                        // and a matching code.
                        case "Assembly":
                            filter.AddCondition("ResourceUID", Condition.OperatorType.IsNull, Condition.BooleanType.And, null);
                            filter.AddCondition("ResourceAssemblyUID", Condition.OperatorType.IsNotNull, null);
                            filter.AddCondition("Code", Condition.OperatorType.Equal, Condition.BooleanType.And, value);
                            break;
                        case "UserTag1":
                        case "UserTag2":
                        case "UserTag3":
                            // Chooses the UID column that matches the tag name, so UserTag3
                            // filters on UserTag3UID and UserTag1 keeps the default.
                            string uidName = "UserTag1UID";
                            if (propertyMapping.PropertyName == "UserTag2") {
                                uidName = "UserTag2UID";
                            } else if (propertyMapping.PropertyName == "UserTag3") {
                                uidName = "UserTag3UID";
                            }

                            // Looks the value up as a user tag in the job. An unknown tag becomes
                            // an is-null condition on the column, so it matches untagged
                            // employments instead of failing. A found tag is compared by UID as a
                            // literal.
                            var userTag = UserTagFactory.GetFactory().GetUserTag(job, value, null, null);
                            if (userTag == null) {
                                filter.AddCondition(uidName, Condition.OperatorType.IsNull, null);
                            } else {
                                filter.AddCondition(uidName, Condition.OperatorType.Equal, userTag.UID).IsLiteral = true;
                            }

                            break;
                        case "Account":
                            // Same pattern as the user tags: an unknown account filters for rows
                            // with no AccountUID, and a known one filters on its UID.
                            var account = AccountFactory.GetFactory().GetAccount(job, value);
                            if (account == null) {
                                filter.AddCondition("AccountUID", Condition.OperatorType.IsNull, null);
                            } else {
                                filter.AddCondition("AccountUID", Condition.OperatorType.Equal, account.UID).IsLiteral = true;
                            }

                            break;
                    }

                    break;
                default:
                    base.PopulateFilter(objectRef, propertyMapping, job, value, ref filter);
                    break;
            }
        }

        /// <summary>
        /// Returns null when CostItemRef is missing, when the cost item cannot be obtained, or when
        /// it does not accept resources. No error is recorded here in any of these cases.
        /// </summary>
        protected override Employment CreateObjectInternal(EmploymentData apiObject) {
            Employment employment = null;
            if (apiObject.CostItemRef == null) {
                return null;
            }

            // The cost item comes from the worker for its ref through
            // GetOrCreateObjectMatchingRef, unlike validation, which only looks the cost item up.
            CostItem costItem = GetWorkerForRef(apiObject.CostItemRef).GetOrCreateObjectMatchingRef(apiObject.CostItemRef) as CostItem;
            if (costItem != null && costItem.CanInsertResource) {
                // A resource ref takes precedence. The assembly ref is only read when no resource
                // ref is given.
                if (apiObject.EmployedObject != null) {
                    if (apiObject.EmployedObject.ResourceRef != null) {
                        Resource resource = ResourceFactory.GetFactory().GetBusinessObject(mJob, apiObject.EmployedObject.ResourceRef.UID) as Resource;

                        if (resource != null) {
                            employment = costItem.InsertResource(resource);
                        }
                    } else if (apiObject.EmployedObject.AssemblyRef != null) {
                        ResourceAssembly costItemAssembly = GetWorkerForRef(apiObject.EmployedObject.AssemblyRef).GetOrCreateObjectMatchingRef(apiObject.EmployedObject.AssemblyRef) as ResourceAssembly;
                        if (costItemAssembly != null) {
                            employment = EmploymentFactory.GetFactory().CreateEmployment(mJob, costItemAssembly, 1, costItem);
                        }
                    }
                }

                // Fallback for a missing employed object, a resource that is not found or an
                // assembly that cannot be obtained: an employment with an empty string and no
                // resource is created under the cost item.
                if (employment == null) {
                    employment = EmploymentFactory.GetFactory().CreateEmployment(mJob, string.Empty, costItem);
                }

                // Called with wasCreated set to true, so a new employment gets its remaining
                // fields from the same method that handles updates.
                UpdateObjectInternal(apiObject, employment, true);
            }

            return employment;
        }

        /// <summary>
        /// Writes only the values present in the data. Null members leave the existing employment
        /// fields unchanged.
        /// </summary>
        protected override void UpdateObjectInternal(EmploymentData apiObject, Employment busObject, bool wasCreated) {
            // The unit of measure is set only on employments that are neither assembly employments
            // nor backed by a resource.
            if (!(busObject is AssemblyEmployment) && busObject.Resource == null) {
                SetUnitOfMeasure(busObject, apiObject.UnitOfMeasureRef, null);
            }

            if (apiObject.CurrencyRef != null) {
                busObject.CurrencyUID = apiObject.CurrencyRef.UID;
            }

            if (apiObject.Description != null) {
                busObject.Description = apiObject.Description;
            }

            // The waste branch is taken when either waste value is supplied. What happens to
            // Quantity then depends on whether waste is enabled for this employment.
            if (apiObject.WastePercent != null || apiObject.QuantityLessWaste != null) {
                if (busObject.IsWasteEnabled) {
                    // If both QuantityLessWaste and Quantity are given, a warning is added and
                    // Quantity is not applied by the step below. For example, Quantity 10 with
                    // QuantityLessWaste 8 stores only 8 as QuantityLessWaste.
                    if (apiObject.QuantityLessWaste != null && apiObject.Quantity != null) {
                        Resource res = busObject.Resource;
                        string resourceCode = res != null ? res.Code : "N/A";
                        // The message reads record type, then resource code ("N/A" without a
                        // resource), then the warning text with the cost item's WBS code.
                        JobStatusManager.AddWarning(this.mJob.Code, string.Format("{0} {2}: {1}", this.RecordType, string.Format(UIContent.ApiWarningQuantityLessWasteOrWastePercentQuantitySetResourceEmployment, busObject.CostItem.WbsCode), resourceCode));
                    }

                    if (apiObject.WastePercent != null) {
                        busObject.WastePercent = apiObject.WastePercent.Value;
                    }

                    if (apiObject.Quantity != null && apiObject.QuantityLessWaste == null) {
                        busObject.Quantity = busObject.CreateViewDependentValue("Quantity", apiObject.Quantity.Value, ViewDependentValueType.LocalDefinition);
                    }

                    if (apiObject.QuantityLessWaste != null) {
                        busObject.QuantityLessWaste = busObject.CreateViewDependentValue("QuantityLessWaste", apiObject.QuantityLessWaste.Value, ViewDependentValueType.LocalDefinition);
                    }
                } else {
                    Resource res = busObject.Resource;
                    string resourceTypeString = res != null ? res.ResourceTypeString : "Ad-Hoc";
                    string resourceCode = res != null ? res.Code : "N/A";
                    JobStatusManager.AddWarning(this.mJob.Code, string.Format("{0} {2}: {1}", this.RecordType, string.Format(UIContent.ApiWarningEmploymentQuantityLessWasteOrWastePercentResourceEmployment, resourceTypeString, busObject.CostItem.WbsCode), resourceCode));
                }
            } else {
                // With no waste values, a supplied quantity is stored as a view-dependent local
                // value.
                if (apiObject.Quantity != null) {
                    busObject.Quantity = busObject.CreateViewDependentValue("Quantity", apiObject.Quantity.Value, ViewDependentValueType.LocalDefinition);
                }
            }

            // The factor is applied only where the employment allows it. Otherwise a warning with
            // the resource type and code is added and the value is dropped.
            if (apiObject.ProductivityFactor != null) {
                if (busObject.IsProductivityFactorEnabled) {
                    busObject.ProductivityFactor = apiObject.ProductivityFactor.Value;
                } else {
                    Resource res = busObject.Resource;
                    string resourceTypeString = res != null ? res.ResourceTypeString : "Ad-Hoc";
                    string resourceCode = res != null ? res.Code : "N/A";
                    JobStatusManager.AddWarning(this.mJob.Code, string.Format("{0} {2}: {1}", this.RecordType, string.Format(UIContent.ApiWarningEmploymentProductivityFactorNotValidForThisResourceType, resourceTypeString, busObject.CostItem.WbsCode), resourceCode));
                }
            }

            // Assembly employments skip everything in this block. Only the row number and the
            // user-defined fields below apply to them.
            if (!(busObject is AssemblyEmployment)) {
                if (apiObject.CostDriver != null) {
                    // The cost driver and cost curve are looked up by the supplied value in the
                    // job. Unknown values are skipped without any error or warning.
                    var costDriver = CostDriverFactory.GetFactory().GetCostDriver(mJob, apiObject.CostDriver);
                    if (costDriver != null) {
                        busObject.CostDriverUID = costDriver.UID;
                    }
                }

                if (apiObject.CostCurve != null) {
                    var costCurve = CostCurveFactory.GetFactory().GetCostCurve(mJob, apiObject.CostCurve);
                    if (costCurve != null) {
                        busObject.CostCurveUID = costCurve.UID;
                    }
                }

                // Actual work hours are kept only for an hourly employment whose cost driver is
                // set and is not duration-based; in any other case they are silently dropped. This
                // check runs after the cost driver assignment above.
                if (apiObject.ActualWorkHours != null && busObject.CostDriver != null && !busObject.CostDriver.IsDuration && busObject.IsHourly) {
                    busObject.ActualWorkHours = apiObject.ActualWorkHours.Value;
                }

                if (apiObject.PayRules != null) {
                    if (apiObject.PayRules.WorkHours != null) {
                        busObject.WorkHours = apiObject.PayRules.WorkHours.Value;
                    }

                    if (apiObject.PayRules.PayHours != null) {
                        busObject.PayHours = apiObject.PayRules.PayHours.Value;
                    }
                }

                // The account and user tag UIDs are copied straight from the refs, without looking
                // them up in the job.
                if (apiObject.AccountRef != null) {
                    busObject.AccountUID = apiObject.AccountRef.UID;
                }

                if (apiObject.UserTag1Ref != null) {
                    busObject.UserTag1UID = apiObject.UserTag1Ref.UID;
                }

                if (apiObject.UserTag2Ref != null) {
                    busObject.UserTag2UID = apiObject.UserTag2Ref.UID;
                }

                if (apiObject.UserTag3Ref != null) {
                    busObject.UserTag3UID = apiObject.UserTag3Ref.UID;
                }

                if (apiObject.Costs != null) {
                    // Parse runs before enumeration, and invalid entries are skipped. Each cost
                    // value goes through the quantity stored-value conversion and then the
                    // currency conversion before being set for its category index.
                    apiObject.Costs.Parse();
                    foreach (CostData cost in apiObject.Costs.Where(cost => cost.IsValid)) {
                        double storedCostValue = CurrencyValue.GetStoredValue(
                            Quantity.GetStoredValue(cost.CostValue, busObject, true, ViewDependentValueType.LocalDefinition), busObject, ViewDependentValueType.LocalDefinition);
                        busObject.SetUnitCost(1, cost.CategoryIndex, storedCostValue);
                    }
                }
            }

            // The row number and user-defined fields apply to every kind of employment, including
            // assembly employments.
            if (apiObject.RowNumber != null) {
                busObject.RowNumber = apiObject.RowNumber.Value;
            }

            if (apiObject.UserDefined1 != null) busObject.UserDefined1 = apiObject.UserDefined1;
            if (apiObject.UserDefined2 != null) busObject.UserDefined2 = apiObject.UserDefined2;
            if (apiObject.UserDefined3 != null) busObject.UserDefined3 = apiObject.UserDefined3;
            if (apiObject.UserDefined4 != null) busObject.UserDefined4 = apiObject.UserDefined4;
            if (apiObject.UserDefined5 != null) busObject.UserDefined5 = apiObject.UserDefined5;
        }

        /// <summary>
        /// Runs without a job. Null or empty Costs text skips the check. Text the validator rejects
        /// throws XmlSchemaValidationException carrying the qualified validation name and the
        /// validator's error text.
        /// </summary>
        protected override void ValidateWithoutJob(EmploymentData apiObject) {
            base.ValidateWithoutJob(apiObject);
            if (apiObject.Costs != null && !string.IsNullOrEmpty(apiObject.Costs.Value)) {
                if (!CostsValidator.Instance.Validate(apiObject.Costs.Value)) {
                    throw new System.Xml.Schema.XmlSchemaValidationException(string.Format(BusinessObjectData.InvalidObjectMessage, apiObject.GetQualifiedValidationName(), CostsValidator.Instance.ErrorText));
                }
            }
        }
    }
}
