using Microsoft.AspNetCore.Mvc;

namespace EVDEFEN.Web.Admin.Controllers
{
	/// <summary>
	/// The monitor's pages: the templates that its front end opens (a booking, a ticket, an e-mail and
	/// the history), whose data it reads from the monitor's API. StatisticsController also logs its
	/// export errors under this type.
	/// </summary>
	public class PriceOptimizerMonitorController : BaseController
	{
		public ActionResult Booking() => View();

		public ActionResult Ticket() => View();

		public ActionResult Email() => View();

		public ActionResult History() => View();

		public ActionResult HistoryGroup() => View();

		public ActionResult HistoryItem() => View();
	}
}
