/*
 * Returns the dashboard page view to role-authorized users, with the preferred culture applied,
 * and holds no other logic.
 */
using BelbeRix;
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Routing;

namespace EVDEFEN.Web.Admin.Controllers
{
    [RolesAuthorize]
    [PreferredCulture]
    public class DashboardController : BaseController
    {
        public ActionResult Details()
        {
            return View();
        }
    }
}
