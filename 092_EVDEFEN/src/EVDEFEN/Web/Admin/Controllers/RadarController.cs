/*
 * Returns the radar page view to any signed-in user, under the preferred-culture attribute.
 */
using EVDEFEN.Web.Admin.Attributes;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EVDEFEN.Web.Admin.Controllers
{
    [Authorize]
    [PreferredCulture]
    public class RadarController : BaseController
    {
        public IActionResult Index()
        {
            return View();
        }
	}
}
