/*
 * Serves the default and error views, both of which require the CustomerService role through the
 * standard Authorize attribute.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Controllers
{
    [Authorize(Roles = nameof(ApplicationUserRoleEnum.CustomerService))]
    public class HomeController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }

        public IActionResult Error()
        {
            return View();
        }
    }
}
