/*
 * Validates API account data and applies it to the job's accounts through the ApiWorker base
 * class. IsValidData first rejects a Create whose code already exists. For create and update
 * operations it then checks that a code is present, that an explicit quantity is not sent with a
 * calculated-quantity flag, that quantity-contributor units fit the parent account, and that
 * currency or unit changes suit the accounts already resolved from the reference. Problems are
 * reported to JobStatusManager under the job code rather than thrown. GetObjectSecondChance falls
 * back to a lookup by Code, and UpdateObjectInternal copies only non-null fields, so omitted
 * elements keep their existing values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoNix;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.PayItemServices;
using TalvoNix.QuoteServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.TimesheetServices;
using TalvoNix.UnitConversionServices;
using TalvoNix.UserInterface;



namespace TalvoNix.ServiceProviders.Api
{
    public class AccountWorker : ApiWorker<AccountData, Account, AccountRef>
    {
        /// <summary>
        /// Returns false at once when a Create names an existing code. Otherwise it starts from the
        /// base result and keeps collecting failures, so one object can report several errors in a
        /// single pass.
        /// </summary>
        protected override bool IsValidData(AccountData apiObject, Operation actionType)
        {
            bool isValid = base.IsValidData(apiObject, actionType);

            // This check runs before the operation filter below and tests only Create, so a
            // CreateOrUpdate whose code matches an existing account is not refused here.
            if (actionType == Operation.Create && apiObject.Code != null)
            {
                if (AccountFactory.GetFactory().GetAccount(mJob, apiObject.Code) != null)
                {
                    JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorAccountDuplicate, apiObject.Code));
                    return false;
                }
            }

            // Operations other than Create, CreateOrUpdate and Update, such as a delete, get only
            // the base validation.
            if (actionType != Operation.Create && actionType != Operation.CreateOrUpdate && actionType != Operation.Update)
            {
                return isValid;
            }

            if (actionType == Operation.Create || actionType == Operation.CreateOrUpdate)
            {
                // Create and CreateOrUpdate need a Code, and the parent lookup for a new account
                // falls back to it. Update skips this check.
                if (apiObject.Code == null)
                {
                    JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorMissingElement, "Code", "Account"));
                    return false;
                }
            }

            // The remaining checks run only when the base validation passed. Each failing check
            // clears isValid without stopping the others.
            if (isValid)
            {
                if (!ValidateQuantityContributor(apiObject, actionType))
                {
                    isValid = false;
                }

                // An explicit Quantity conflicts with IsQuantityCalculated set to true. A null or
                // false flag accepts any Quantity.
                if (apiObject.IsQuantityCalculated != null && apiObject.IsQuantityCalculated.Value)
                {
                    if (apiObject.Quantity != null)
                    {
                        JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorAccountSettingQuantityNotAllowedWhenAutoQuantityIsSet, UIContent.ApiErrorPrimaryQuantity));
                        isValid = false;
                    }
                }

                if (apiObject.IsSecondaryQuantityCalculated != null && apiObject.IsSecondaryQuantityCalculated.Value)
                {
                    if (apiObject.SecondaryQuantity != null)
                    {
                        JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorAccountSettingQuantityNotAllowedWhenAutoQuantityIsSet, UIContent.ApiErrorSecondaryQuantity));
                        isValid = false;
                    }
                }

                // IsAutoQuantity only triggers a warning and never fails validation, and
                // UpdateObjectInternal does not copy it.
                if (apiObject.IsAutoQuantity != null)
                {
                    JobStatusManager.AddWarning(mJob.Code, actionType,
                        string.Format(UIContent.ApiWarningAccountIsAutoQuantityNoLongerInUse, apiObject.Description));
                }

                if (apiObject.ObjectRef != null)
                {
                    // Each account resolved from the reference is checked separately, so a
                    // reference that resolves to two accounts can produce two messages for the
                    // same problem.
                    foreach (Account account in GetResolvedBusinessObjects(apiObject.ObjectRef))
                    {
                        if (account != null)
                        {
                            if (apiObject.CurrencyRef != null)
                            {
                                // A currency change is refused once the account has a current
                                // budget.
                                if (account.HasCurrentBudget)
                                {
                                    JobStatusManager.AddError(mJob.Code, actionType, UIContent.ApiErrorAccountCurrencyNotAllowedWhenJobsBudgetIsLocked);
                                    isValid = false;
                                }
                            }

                            if (apiObject.UnitOfMeasureRef != null)
                            {
                                // A new primary unit with a different base unit from the account's
                                // current one only raises a warning, so the update still goes
                                // ahead. If the UID does not resolve, the comparison is skipped.
                                UnitOfMeasure uom = UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, apiObject.UnitOfMeasureRef.UID);
                                if (account != null && uom != null &&
                                    account.UnitOfMeasure.BaseUnitOfMeasure != null && !account.UnitOfMeasure.BaseUnitOfMeasure.Equals(uom.BaseUnitOfMeasure))
                                {
                                    JobStatusManager.AddWarning(mJob.Code, actionType, string.Format(UIContent.ApiErrorAccountDifferentBaseUnitsOfMeasure,
                                        account.Code, UIContent.ApiErrorAccountPrimaryUnitOfMeasure, uom.Name, account.UnitOfMeasure.BaseUnitOfMeasure.Name));
                                }
                            }

                            if (apiObject.SecondaryUnitOfMeasureRef != null)
                            {
                                UnitOfMeasure uom = UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, apiObject.SecondaryUnitOfMeasureRef.UID);
                                // Same warning for the secondary unit. It is skipped when the
                                // account has no secondary unit or that unit has no base unit.
                                if (account != null && uom != null &&
                                    account.SecondaryUnitOfMeasure != null && account.SecondaryUnitOfMeasure.BaseUnitOfMeasure != null &&
                                    !account.SecondaryUnitOfMeasure.BaseUnitOfMeasure.Equals(uom.BaseUnitOfMeasure))
                                {
                                    JobStatusManager.AddWarning(mJob.Code, actionType, string.Format(UIContent.ApiErrorAccountDifferentBaseUnitsOfMeasure,
                                        account.Code, UIContent.ApiErrorAccountSecondaryUnitOfMeasure, uom.Name, account.SecondaryUnitOfMeasure.BaseUnitOfMeasure.Name));
                                }
                            }
                        }
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Fallback used when a reference does not match directly: it looks the account up by the
        /// reference's Code key, and returns null if the reference carries no Code.
        /// </summary>
        protected override Account GetObjectSecondChance(AccountRef objectRef)
        {
            string accountCode = GetReferenceKeyValue(objectRef, "Code");
            if (accountCode == null)
            {
                return null;
            }
            return AccountFactory.GetFactory().GetAccount(mJob, accountCode);
        }

        /// <summary>
        /// Chooses which units and which parent to compare against, depending on whether the
        /// account is new or existing, and passes them to ValidateQuantityContributors.
        /// </summary>
        private bool ValidateQuantityContributor(AccountData apiObject, Operation actionType)
        {
            bool isValid = true;
            // A CreateOrUpdate whose reference resolves to no account is treated as an insert.
            // Both comparison units then start as the job's each unit, and the parent comes from
            // GetParentAccountForInsert.
            if (actionType == Operation.Create
                || (actionType == Operation.CreateOrUpdate && !GetResolvedBusinessObjects(apiObject.ObjectRef).Any()))
            {
                UnitOfMeasure eachUM = UnitOfMeasureFactory.GetFactory().GetEachUM(mJob);
                UnitOfMeasure primaryUomToCompareWith = eachUM;
                UnitOfMeasure secondaryUomToCompareWith = eachUM;

                var parent = GetParentAccountForInsert(apiObject);
                ValidateQuantityContributors(apiObject, actionType,
                    primaryUomToCompareWith,
                    secondaryUomToCompareWith,
                    parent,
                    ref isValid);
            }
            else if (actionType == Operation.Update || actionType == Operation.CreateOrUpdate)
            {
                // For updates, each resolved account supplies its own primary and secondary units
                // as the defaults.
                foreach (var objectToUpdate in GetResolvedBusinessObjects(apiObject.ObjectRef))
                {
                    var primaryUomToCompareWith = objectToUpdate.UnitOfMeasure;
                    var secondaryUomToCompareWith = objectToUpdate.SecondaryUnitOfMeasure;
                    // The parent is found from the incoming code when one is given, so a changed
                    // code is checked against the parent it would sit under. Otherwise the
                    // account's existing code is used.
                    var parent = AccountFactory.GetFactory().GetParentAccount(mJob, string.IsNullOrEmpty(apiObject.Code) ? objectToUpdate.Code : apiObject.Code);

                    ValidateQuantityContributors(apiObject, actionType, primaryUomToCompareWith, secondaryUomToCompareWith, parent, ref isValid);
                }
            }

            return isValid;
        }

        /// <summary>
        /// Units supplied in the data replace the defaults passed in. Each contributor flag that is
        /// set needs a parent whose matching unit passes Account.CanContributeQuantity, so with no
        /// parent any set flag fails. isValid is only ever cleared, never set to true, so results
        /// from repeated calls combine.
        /// </summary>
        private void ValidateQuantityContributors(AccountData apiObject, Operation actionType, UnitOfMeasure primaryUomToCompareWith, UnitOfMeasure secondaryUomToCompareWith, Account parent, ref bool isValid)
        {
            if (apiObject.UnitOfMeasureRef != null)
            {
                primaryUomToCompareWith = UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, apiObject.UnitOfMeasureRef.UID);
            }

            if (apiObject.SecondaryUnitOfMeasureRef != null)
            {
                secondaryUomToCompareWith = UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(mJob, apiObject.SecondaryUnitOfMeasureRef.UID);
            }

            // Primary contributor: the account's primary unit is checked against the parent's
            // primary unit.
            if (apiObject.IsQuantityContributorPrimary.GetValueOrDefault())
            {
                if (parent == null ||
                    !Account.CanContributeQuantity(parent.UnitOfMeasure, primaryUomToCompareWith))
                {
                    isValid = false;
                    JobStatusManager.AddError(mJob.Code, actionType,
                    string.Format(UIContent.ApiErrorQuantityContributorUOMBaseMismatch,
                        apiObject.Code,
                        UIContent.ApiErrorPrimary,
                        UIContent.ApiErrorPrimary));
                }
            }

            // Primary-to-secondary and secondary contribution cannot both be set. Setting both
            // logs one error and returns before the unit checks below, though a
            // primary-contributor error above may already have been logged.
            if (apiObject.IsQuantityContributorPrimaryToSecondary.GetValueOrDefault())
            {
                if (apiObject.IsQuantityContributorSecondary.GetValueOrDefault())
                {
                    isValid = false;
                    JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorSettingBothIsQuantityContributorPrimaryToSecondaryAndIsQuantityContributorSecondaryNotAllowed, apiObject.Code));
                    return;
                }
            }

            // Primary-to-secondary: the account's primary unit is checked against the parent's
            // secondary unit. The early return skips nothing, because reaching here with this flag
            // set means IsQuantityContributorSecondary is not set.
            if (apiObject.IsQuantityContributorPrimaryToSecondary.GetValueOrDefault())
            {
                if (parent == null ||
                    !Account.CanContributeQuantity(parent.SecondaryUnitOfMeasure, primaryUomToCompareWith))
                {
                    isValid = false;
                    JobStatusManager.AddError(mJob.Code, actionType,
                        string.Format(UIContent.ApiErrorQuantityContributorUOMBaseMismatch,
                            apiObject.Code,
                            UIContent.ApiErrorPrimary,
                            UIContent.ApiErrorSecondary));
                    return;
                }
            }

            // Secondary contributor: the account's secondary unit is checked against the parent's
            // secondary unit.
            if (apiObject.IsQuantityContributorSecondary.GetValueOrDefault())
            {
                if (parent == null ||
                    !Account.CanContributeQuantity(parent.SecondaryUnitOfMeasure, secondaryUomToCompareWith))
                {
                    isValid = false;
                    JobStatusManager.AddError(mJob.Code, actionType,
                    string.Format(UIContent.ApiErrorQuantityContributorUOMBaseMismatch,
                        apiObject.Code,
                        UIContent.ApiErrorSecondary,
                        UIContent.ApiErrorSecondary));
                }
            }
        }

        /// <summary>
        /// Copies each field only when the incoming value is non-null, so a partial request leaves
        /// unspecified properties as they were.
        /// </summary>
        protected override void UpdateObjectInternal(AccountData apiObject, Account busObject, bool wasCreated)
        {
            if (apiObject.Code != null)
            {
                busObject.Code = apiObject.Code;
            }

            // Both unit references go through SetUnitOfMeasure. The primary passes null as the
            // provider and the secondary passes the account's SecondaryUmProvider.
            SetUnitOfMeasure(busObject, apiObject.UnitOfMeasureRef, null);
            SetUnitOfMeasure(busObject, apiObject.SecondaryUnitOfMeasureRef, busObject.SecondaryUmProvider);

            if (apiObject.CurrencyRef != null)
            {
                busObject.CurrencyUID = apiObject.CurrencyRef.UID;
            }

            if (apiObject.Description != null)
            {
                busObject.Description = apiObject.Description;
            }

            if (apiObject.Notes != null)
            {
                busObject.Notes = apiObject.Notes;
            }

            if (apiObject.Quantity != null)
            {
                // The quantity is built through CreateViewDependentValue with
                // ConvertValueToPrimaryUOM rather than assigned as a raw number.
                busObject.Quantity = (Quantity)busObject.CreateViewDependentValue("Quantity", apiObject.Quantity.Value, ViewDependentValueType.ConvertValueToPrimaryUOM);
            }

            if (apiObject.SecondaryQuantity != null)
            {
                busObject.SecondaryQuantity = (Quantity)busObject.CreateViewDependentValue("SecondaryQuantity", apiObject.SecondaryQuantity.Value, ViewDependentValueType.ConvertValueToPrimaryUOM);
            }

            // The calculated flags are copied after the quantities. IsValidData has already
            // refused an explicit quantity whose matching flag is true.
            if (apiObject.IsQuantityCalculated != null)
            {
                busObject.IsQuantityCalculated = apiObject.IsQuantityCalculated.Value;
            }

            if (apiObject.IsSecondaryQuantityCalculated != null)
            {
                busObject.IsSecondaryQuantityCalculated = apiObject.IsSecondaryQuantityCalculated.Value;
            }

            if (apiObject.IsQuantityContributorPrimary != null)
            {
                busObject.IsQuantityContributorPrimary = apiObject.IsQuantityContributorPrimary.Value;
            }

            if (apiObject.IsQuantityContributorPrimaryToSecondary != null)
            {
                busObject.IsQuantityContributorPrimaryToSecondary = apiObject.IsQuantityContributorPrimaryToSecondary.Value;
            }

            if (apiObject.IsQuantityContributorSecondary != null)
            {
                busObject.IsQuantityContributorSecondary = apiObject.IsQuantityContributorSecondary.Value;
            }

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
        }

        /// <summary>
        /// Finds the parent for a new account. It tries ParentAccountRef first, through the worker
        /// for that reference type, then the parent implied by Code, and returns null when neither
        /// yields an account.
        /// </summary>
        private Account GetParentAccountForInsert(AccountData apiObject)
        {
            if (apiObject.ParentAccountRef != null)
            {
                // If the matched or created object is not an Account, the as-cast gives null and
                // the code-based lookup is tried next.
                var parentAccountViaRef = GetWorkerForRef(apiObject.ParentAccountRef).GetOrCreateObjectMatchingRef(apiObject.ParentAccountRef) as Account;
                if (parentAccountViaRef != null)
                {
                    return parentAccountViaRef;
                }
            }

            // The code-based lookup is skipped for a null or empty code.
            if (!string.IsNullOrEmpty(apiObject.Code))
            {
                var parentAccountViaCode = AccountFactory.GetFactory().GetParentAccount(mJob, apiObject.Code);
                if (parentAccountViaCode != null)
                {
                    return parentAccountViaCode;
                }
            }

            return null;
        }
    }
}
