/*
 * Serves office administration pages to users with the AdministrateOffices role. Create and
 * Details render the same Details view: Create passes an empty string as the model, and Details
 * passes the officeId from the route.
 */
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;

namespace EVDEFEN.Web.Admin.Controllers;

public class OfficesController : BaseController
{
    [RolesAuthorize(ApplicationUserRoleEnum.AdministrateOffices)]
    public ActionResult Index()
    {
        return View();
    }

    [RolesAuthorize(ApplicationUserRoleEnum.AdministrateOffices)]
    public ActionResult Create()
    {
        return View("Details", string.Empty);
    }

    [RolesAuthorize(ApplicationUserRoleEnum.AdministrateOffices)]
    public ActionResult Details([FromRoute] string officeId)
    {
        return View("Details", officeId);
    }
}
