/*
 * Declares plain enumerations for warehouse actions, timesheet states, actual resource kinds,
 * forecast profit sources, indirect cost spreading and job tracking schemes.
 */
using TalvoNix.DataAccess;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.PayItemServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.ServiceProviders.Api
{
  public enum WarehouseActionType
  {
    None,
    Update,
    Remove,
    EnableAutoUpdate,
    DisableAutoUpdate
  }

  public enum TimesheetStatus
  {
    Pending,
    Submitted,
    Rejected,
    Approved
  }

  public enum ActualResourceType
  {
    /// <summary>
    /// Numbering starts at 1, so Machine is 2 and the default value 0 matches no named member.
    /// </summary>
    Employee = 1,
    Machine
  }

  public enum ForecastProfitType
  {
    CurrentUnitProfits,
    ForecastPrice
  }

  public enum IndirectCostsSpreadType
  {
    IndividualCostCategory,
    TopLevelCostCategory,
    DirectCostContribution
  }

  public enum JobTrackingType
  {
    /// <summary>
    /// Explicit values 0 to 2 fix the number stored for each tracking scheme.
    /// </summary>
    CbsCode = 0,
    PhaseCode = 1,
    Account = 2
  }
}
