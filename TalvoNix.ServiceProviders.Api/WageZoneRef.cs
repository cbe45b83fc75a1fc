/*
 * Declares the reference type that identifies wage zones.
 */
namespace TalvoNix.ServiceProviders.Api
{
  public class WageZoneRef : BusinessObjectRef
  {
  }
}
