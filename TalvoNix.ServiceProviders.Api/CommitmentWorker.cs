using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
    public class CommitmentWorker : ApiWorker<CommitmentData, QuoteServices.Commitment, CommitmentRef>
    {
        #region Validation/PreProcess/Process/PostProcess

        /// <summary>
        /// Perform our Api validation.
        /// </summary>
        /// <param name="apiObject">the commitment object we're validating</param>
        /// <param name="actionType">the operation</param> 
        /// <returns>result of the validation</returns>
        protected override bool IsValidData(CommitmentData apiObject, Operation actionType)
        {
            // Adds no checks of its own; it is kept as an override point.
            return base.IsValidData(apiObject, actionType);
        }

        protected override void UpdateObjectInternal(CommitmentData apiObject, QuoteServices.Commitment busObject, bool wasCreated)
        {
            // A null string or tag means the field was not supplied, so the stored value is left
            // as it is; an empty string or an empty tag UID does clear it.
            if (apiObject.Code != null)
            {
                busObject.Code = apiObject.Code;
            }

            if (apiObject.Description != null)
            {
                busObject.Description = apiObject.Description;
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

            if (apiObject.UserTag1UID.HasValue)
            {
                busObject.UserTag1UID = apiObject.UserTag1UID.Value;
            }

            if (apiObject.UserTag2UID.HasValue)
            {
                busObject.UserTag2UID = apiObject.UserTag2UID.Value;
            }

            if (apiObject.UserTag3UID.HasValue)
            {
                busObject.UserTag3UID = apiObject.UserTag3UID.Value;
            }
        }
        #endregion
    }
}
