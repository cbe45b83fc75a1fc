/*
 * Declares the reference type that identifies user tags.
 */
namespace TalvoNix.ServiceProviders.Api
{
  public class UserTagRef : BusinessObjectRef
  {
  }
}
