/*
 * Creates wage zones from their description; on update, it overwrites the description only when
 * the payload supplies one.
 */
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
  public class WageZoneWorker : ApiWorker<WageZoneData, WageZone, WageZoneRef>
  {
    protected override WageZone CreateObjectInternal(WageZoneData apiObject)
    {
      // Creation uses only the description and passes it as given, even when it is null.
      return WageZoneFactory.GetFactory().CreateWageZone(mJob, apiObject.Description);
    }

    protected override void UpdateObjectInternal(WageZoneData apiObject, WageZone busObject, bool wasCreated)
    {
      // Null leaves the description unchanged; an empty string clears it.
      if (apiObject.Description != null)
      {
        busObject.Description = apiObject.Description;
      }
    }
  }
}
