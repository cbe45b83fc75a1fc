/*
 * Maps incoming contact records from the API onto Contact business objects by overriding four
 * ApiWorker hooks. Validation adds a CompanyName requirement for creates and updates. Filter
 * building narrows lookups to active contacts. The update step copies across only the fields the
 * caller supplied. The delete step reports back whether the contact ended up deleted or inactive.
 * Each override calls the base implementation first, so the shared behaviour runs before the
 * contact-specific rules.
 */
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders;
using TalvoNix.ServiceProviders.Api;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
    /// <summary>
    ///     Handles processing of incoming objects through the API
    /// </summary>
    public class ContactWorker : ApiWorker<ContactData, Contact, ContactRef>
    {
        #region Methods

        /// <summary>
        /// Runs the base validation first and keeps its result, then for Create and Update rejects
        /// a record whose CompanyName is absent. A missing name logs an error against the current
        /// job and returns false even if the base check passed. Otherwise the base result is
        /// returned unchanged, so Delete and any other operation are judged by the base rules
        /// alone.
        /// </summary>
        protected override bool IsValidData(ContactData apiObject, Operation actionType)
        {
            var validationResult = base.IsValidData(apiObject, actionType);
            switch (actionType)
            {
                case Operation.Create:
                case Operation.Update:
                {
                    if (actionType == Operation.Create || actionType == Operation.Update)
                    {
                        // Make sure required fields are present
                        if (apiObject.CompanyName == null)
                        {
                            // Only a null CompanyName fails here; an empty string passes this
                            // check.
                            JobStatusManager.AddError(mJob.Code, actionType, string.Format(UIContent.ApiErrorMissingElement, "CompanyName", "Contact"));
                            return false;
                        }
                    }

                    break;
                }
            }

            return validationResult;
        }

        /// <summary>
        /// Appends an IsActive equals true condition, joined with And, after whatever conditions
        /// the base has placed on the filter, so matches through this filter are limited to active
        /// contacts.
        /// </summary>
        protected override void PostPopulateFilter(ContactRef objectRef, Job job, ref Filter filter)
        {
            base.PostPopulateFilter(objectRef, job, ref filter);
            filter.AddCondition("IsActive", Condition.OperatorType.Equal, Condition.BooleanType.And, true);
        }

        /// <summary>
        /// Applies a partial update: each field is copied only when the incoming value is non-null,
        /// so an omitted element leaves the stored value as it is, while an empty string does
        /// overwrite it. Nested groups such as the business address, license, bond, insurance and
        /// certifications are skipped entirely when the group itself is null, and inside a group
        /// each member is checked on its own. For example, a BusinessAddress carrying only City
        /// changes BusinessAddressCity and keeps the other four address fields.
        /// </summary>
        protected override void UpdateObjectInternal(ContactData apiObject, Contact busObject, bool wasCreated)
        {
            // Update any changed fields

            if (apiObject.CompanyName != null) busObject.CompanyName = apiObject.CompanyName;

            if (apiObject.FirstName != null) busObject.FirstName = apiObject.FirstName;

            if (apiObject.LastName != null) busObject.LastName = apiObject.LastName;

            if (apiObject.BusinessAddress != null)
            {
                if (apiObject.BusinessAddress.Street != null) busObject.BusinessAddressStreet = apiObject.BusinessAddress.Street;

                if (apiObject.BusinessAddress.City != null) busObject.BusinessAddressCity = apiObject.BusinessAddress.City;

                if (apiObject.BusinessAddress.State != null) busObject.BusinessAddressState = apiObject.BusinessAddress.State;

                if (apiObject.BusinessAddress.PostalCode != null) busObject.BusinessAddressPostalCode = apiObject.BusinessAddress.PostalCode;

                if (apiObject.BusinessAddress.Country != null) busObject.BusinessAddressCountry = apiObject.BusinessAddress.Country;
            }

            if (apiObject.BusinessPhoneNumber != null) busObject.BusinessPhoneNumber = apiObject.BusinessPhoneNumber;

            if (apiObject.MobilePhoneNumber != null) busObject.MobilePhoneNumber = apiObject.MobilePhoneNumber;

            if (apiObject.BusinessFaxNumber != null) busObject.BusinessFaxNumber = apiObject.BusinessFaxNumber;

            if (apiObject.Email != null) busObject.Email = apiObject.Email;

            if (apiObject.WebSite != null) busObject.WebSiteURL = apiObject.WebSite;

            if (apiObject.License != null)
            {
                // Nullable flags and numbers are unwrapped with Value only after the null check,
                // so an absent Licensed leaves IsLicensed untouched rather than resetting it to
                // false.
                if (apiObject.License.Licensed != null) busObject.IsLicensed = apiObject.License.Licensed.Value;

                if (apiObject.License.Licensor != null) busObject.Licensor = apiObject.License.Licensor;

                if (apiObject.License.Class != null) busObject.LicenseClass = apiObject.License.Class;

                if (apiObject.License.ID != null) busObject.LicenseID = apiObject.License.ID;
            }

            if (apiObject.Bond != null)
            {
                if (apiObject.Bond.Bonded != null) busObject.IsBonded = apiObject.Bond.Bonded.Value;

                if (apiObject.Bond.Company != null) busObject.BondCompany = apiObject.Bond.Company;

                if (apiObject.Bond.Agent != null) busObject.BondAgent = apiObject.Bond.Agent;

                if (apiObject.Bond.PhoneNumber != null) busObject.BondPhoneNumber = apiObject.Bond.PhoneNumber;

                // BondRate is likewise written only when a rate is supplied.
                if (apiObject.Bond.Rate != null) busObject.BondRate = apiObject.Bond.Rate.Value;
            }

            if (apiObject.Insurance != null)
            {
                if (apiObject.Insurance.Insured != null) busObject.IsInsured = apiObject.Insurance.Insured.Value;

                if (apiObject.Insurance.Company != null) busObject.InsuranceCompany = apiObject.Insurance.Company;

                if (apiObject.Insurance.Agent != null) busObject.InsuranceAgent = apiObject.Insurance.Agent;

                if (apiObject.Insurance.PhoneNumber != null) busObject.InsurancePhoneNumber = apiObject.Insurance.PhoneNumber;
            }

            if (apiObject.Certification != null)
            {
                // Each certification (DBE, MBE, WBE and the two other certifications) pairs a
                // Meets flag with a Number, and the two parts are updated independently.
                if (apiObject.Certification.DBE != null)
                {
                    if (apiObject.Certification.DBE.Meets != null) busObject.IsDBE = apiObject.Certification.DBE.Meets.Value;

                    if (apiObject.Certification.DBE.Number != null) busObject.DBENumber = apiObject.Certification.DBE.Number;
                }

                if (apiObject.Certification.MBE != null)
                {
                    if (apiObject.Certification.MBE.Meets != null) busObject.IsMBE = apiObject.Certification.MBE.Meets.Value;

                    if (apiObject.Certification.MBE.Number != null) busObject.MBENumber = apiObject.Certification.MBE.Number;
                }

                if (apiObject.Certification.WBE != null)
                {
                    if (apiObject.Certification.WBE.Meets != null) busObject.IsWBE = apiObject.Certification.WBE.Meets.Value;

                    if (apiObject.Certification.WBE.Number != null) busObject.WBENumber = apiObject.Certification.WBE.Number;
                }

                if (apiObject.Certification.OCE1 != null)
                {
                    if (apiObject.Certification.OCE1.Meets != null) busObject.IsOtherCertification1 = apiObject.Certification.OCE1.Meets.Value;

                    if (apiObject.Certification.OCE1.Number != null) busObject.OtherCertification1Number = apiObject.Certification.OCE1.Number;
                }

                if (apiObject.Certification.OCE2 != null)
                {
                    if (apiObject.Certification.OCE2.Meets != null) busObject.IsOtherCertification2 = apiObject.Certification.OCE2.Meets.Value;

                    if (apiObject.Certification.OCE2.Number != null) busObject.OtherCertification2Number = apiObject.Certification.OCE2.Number;
                }

                if (apiObject.Certification.Comment != null) busObject.CertificationComment = apiObject.Certification.Comment;
            }

            if (apiObject.Notes != null) busObject.Notes = apiObject.Notes;

            if (apiObject.ReferenceNumber != null) busObject.ReferenceNumber = apiObject.ReferenceNumber;

            // References contribute only their UID; the ref is used as given, with no lookup in
            // this method.
            if (apiObject.CurrencyRef != null) busObject.CurrencyUID = apiObject.CurrencyRef.UID;

            if (apiObject.UserTag1Ref != null) busObject.Tag1UID = apiObject.UserTag1Ref.UID;

            if (apiObject.UserTag2Ref != null) busObject.Tag2UID = apiObject.UserTag2Ref.UID;

            if (apiObject.UserTag3Ref != null) busObject.Tag3UID = apiObject.UserTag3Ref.UID;
        }

        /// <summary>
        /// After the base delete, records on the API data whether the contact is now marked deleted
        /// or is inactive, so the response carries either outcome through a single flag.
        /// </summary>
        protected override void DeleteBusinessObject(ContactData boData, Contact busObject)
        {
            base.DeleteBusinessObject(boData, busObject);
            boData.IsDeletedOrNotActive = busObject.IsDeleted || !busObject.IsActive;
        }

        #endregion
    }
}
