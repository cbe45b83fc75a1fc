/*
 * Exposes account utilization records through the generic ApiWorker pipeline and adds no behavior
 * of its own.
 */
using TalvoNix.CostItemServices;
using TalvoNix.ServiceProviders.Common;


namespace TalvoNix.ServiceProviders.Api
{
    public class AccountUtilizationWorker : ApiWorker<AccountUtilizationData, AccountUtilization, AccountUtilizationRef>
    {
        public AccountUtilizationWorker()
        {
        }
    }
}
