namespace EVDEFEN.Web.Admin.Controllers
{
	/// <summary>
	/// The monitor's pages. Only the type is called here yet (StatisticsController logs its export
	/// errors under it); the monitor's actions are not written.
	/// </summary>
	public class PriceOptimizerMonitorController : BaseController
	{
	}
}
