/*
 * Reference type that names a geographic area; it adds nothing to BusinessObjectRef.
 */
namespace TalvoNix.ServiceProviders.Api {
    public class GeographicAreaRef : BusinessObjectRef {
    }
}
