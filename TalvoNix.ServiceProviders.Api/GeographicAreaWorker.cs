/*
 * Creates geographic areas in the worker's job from their Description. On update it overwrites the
 * description only when the record supplies one, and it adds no validation beyond the base worker.
 */
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api {
    public class GeographicAreaWorker : ApiWorker<GeographicAreaData, GeographicArea, GeographicAreaRef> {
        protected override GeographicArea CreateObjectInternal(GeographicAreaData apiObject) {
            return GeographicAreaFactory.GetFactory().CreateGeographicArea(this.mJob, apiObject.Description);
        }

        protected override void UpdateObjectInternal(GeographicAreaData apiObject, GeographicArea busObject, bool wasCreated) {
            if (apiObject.Description != null) busObject.Description = apiObject.Description;
        }
    }
}
