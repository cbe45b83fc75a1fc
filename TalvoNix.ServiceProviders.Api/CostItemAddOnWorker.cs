/*
 * Defines the API shape of a cost item add-on and the worker that applies it. CostItemAddOnData
 * carries references paired with UID columns plus a few plain mapped strings. CostItemAddOnWorker
 * lets through only updates of an add-on whose reference resolved. It then copies the supplied
 * values onto the CostItemAddOn business object, turning cost driver and cost curve names into
 * UIDs through their factories.
 */
using System;
using System.Xml.Serialization;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.CostItemServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
    /// <summary>
    ///     Represents the default but can be overridden
    /// </summary>
    [XmlType("CostItemAddOn")]
    public class CostItemAddOnData : BusinessObjectData<CostItemAddOnRef>
    {
        #region Public Properties

        /// <summary>
        /// Each HDRefColumn pairs the reference with the named UID column of the business object.
        /// </summary>
        [HDRefColumn("CostItemUID")]
        public CostItemRef CostItemRef { get; set; }

        [HDRefColumn("AccountUID")]
        public AccountRef AccountRef { get; set; }

        [HDRefColumn("UserTag1UID")]
        public UserTagRef UserTag1Ref { get; set; }
        [HDRefColumn("UserTag2UID")]
        public UserTagRef UserTag2Ref { get; set; }
        [HDRefColumn("UserTag3UID")]
        public UserTagRef UserTag3Ref { get; set; }

        [XmlPropertyMapping()]
        public string CostDriver { get; set; }

        [XmlPropertyMapping()]
        public string CostCurve { get; set; }

        [XmlPropertyMapping()]
        public string Description { get; set; }

        #endregion
    }

    public class CostItemAddOnRef : BusinessObjectRef
    {
        #region Constructors

        public CostItemAddOnRef() : base()
        {
        }

        #endregion
    }

    internal class CostItemAddOnWorker : ApiWorker<CostItemAddOnData, CostItemAddOn, CostItemAddOnRef>
    {

        #region Methods

        /// <summary>
        /// Starts from the base result and only tightens it: Create and Delete are always refused,
        /// and Update passes only when the object reference resolved.
        /// </summary>
        protected override bool IsValidData(CostItemAddOnData apiObject, Operation actionType)
        {

            bool validationResult = base.IsValidData(apiObject, actionType);
            if (validationResult)
            {
                switch (actionType)
                {
                    case Operation.Create:
                        // Only used to prevent object creation
                        validationResult = false;
                        break;
                    case Operation.Update:
                        bool requiredValue = true;
                        // Comparing true against the nullable IsResolved makes a null record, a
                        // null reference or an unresolved reference all fail, since Equals returns
                        // false for both false and null.
                        if (!requiredValue.Equals(apiObject?.ObjectRef?.IsResolved)) validationResult = false;
                        break;
                    case Operation.Delete:
                        // By default deletes are not allowed - only validation errors are created
                        validationResult = false;
                        break;
                }
            }

            return validationResult;
        }

        protected override void UpdateObjectInternal(CostItemAddOnData apiObject, CostItemAddOn busObject, bool wasCreated)
        {
            // Description uses a whitespace test, so a blank description cannot clear the existing
            // one; the references below only need to be non-null.
            if (!string.IsNullOrWhiteSpace(apiObject.Description)) busObject.Description = apiObject.Description;
            if (apiObject.AccountRef != null) busObject.AccountUID = apiObject.AccountRef.UID;
            if (apiObject.UserTag1Ref != null) busObject.UserTag1UID = apiObject.UserTag1Ref.UID;
            if (apiObject.UserTag2Ref != null) busObject.UserTag2UID = apiObject.UserTag2Ref.UID;
            if (apiObject.UserTag3Ref != null) busObject.UserTag3UID = apiObject.UserTag3Ref.UID;

            if(!string.IsNullOrWhiteSpace(apiObject.CostDriver))
            {
                // The cost driver is looked up by name within the current job; if the lookup
                // yields nothing, the null-conditional gives a null UID and CostDriverUID keeps
                // its value. The cost curve below follows the same rule.
                Guid? uid = TalvoNix.ResourceServices.CostDriverFactory.GetFactory().GetCostDriver(mJob, apiObject.CostDriver)?.UID;
                if(uid.HasValue) busObject.CostDriverUID = uid.Value;
            }
            if (!string.IsNullOrWhiteSpace(apiObject.CostCurve))
            {
                Guid? uid = TalvoNix.ResourceServices.CostCurveFactory.GetFactory().GetCostCurve(mJob, apiObject.CostCurve)?.UID;
                if (uid.HasValue) busObject.CostCurveUID = uid.Value;
            }
        }

        #endregion
    }
}
