/*
 * Serves the ticket list and details pages without a model, limited by the class attribute to sale
 * read roles.
 */
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;

namespace EVDEFEN.Web.Admin.Controllers;

[RolesAuthorize(ApplicationUserRoleEnum.SaleRead)]
public class TicketController : BaseController
{
    // GET: Ticket
    public ActionResult Index()
    {
        return View();
    }

    public ActionResult Details()
    {
        return View();
    }
}
