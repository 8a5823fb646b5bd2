using Microsoft.AspNetCore.Mvc;

namespace EVDEFEN.Web.Admin.Controllers
{
	/// <summary>
	/// The program's own state for outside checks (web/health, a route without a culture).
	/// </summary>
	public class AppApiController : BaseApiController
	{
		/// <summary>
		/// Answers 200 while the program serves requests.
		/// </summary>
		[HttpGet]
		public ActionResult Health() => Ok();
	}
}
