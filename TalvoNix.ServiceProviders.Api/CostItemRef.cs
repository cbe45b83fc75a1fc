/*
 * Reference type for cost items, adding nothing beyond BusinessObjectRef.
 */
namespace TalvoNix.ServiceProviders.Api
{
    public class CostItemRef : BusinessObjectRef
    {
        #region Constructors

        public CostItemRef()
        {
        }

        #endregion
    }
}
