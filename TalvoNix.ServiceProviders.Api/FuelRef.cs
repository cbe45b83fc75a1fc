/*
 * Reference type that names a fuel cost; it adds no members to BusinessObjectRef.
 */
using TalvoNix.JobServices;

namespace TalvoNix.ServiceProviders.Api {
    public class FuelRef : BusinessObjectRef {
    }
}
