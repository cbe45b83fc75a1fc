/*
 * Declares the reference type that identifies units of measure.
 */
namespace TalvoNix.ServiceProviders.Api
{
  public class UnitOfMeasureRef : BusinessObjectRef
  {
  }
}
