/*
 * Every action calls RewriteToReactPage with the hosting environment, so all these routes serve
 * the same React page. The actions differ only in the role attributes they carry on top of the
 * class-level Authorize. The environment is injected once and passed through unchanged to each
 * call.
 */
using EVDEFEN.Web.Admin.Attributes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;

namespace EVDEFEN.Web.Admin.Controllers;

[Authorize]
[PreferredCulture]
public class ReactPagesController : BaseController
{
    private readonly IWebHostEnvironment _webHostEnvironment;

    public ReactPagesController(IWebHostEnvironment webHostEnvironment)
    {
        _webHostEnvironment = webHostEnvironment;
    }

    /// <summary>
    /// Index has no role attribute, so the class-level Authorize is its only access check.
    /// </summary>
    public ActionResult Index()
    {
        return RewriteToReactPage(_webHostEnvironment);
    }

    /// <summary>
    /// Lists both the view and the edit role for documents.
    /// </summary>
    [RolesAuthorize(BelbeRix.ApplicationUserRoleEnum.ViewDocuments, BelbeRix.ApplicationUserRoleEnum.EditDocument)]
    public ActionResult Documents()
    {
        return RewriteToReactPage(_webHostEnvironment);
    }

    /// <summary>
    /// Only the Superuser role is listed for system settings.
    /// </summary>
    [RolesAuthorize(BelbeRix.ApplicationUserRoleEnum.Superuser)]
    public ActionResult SystemSettings()
    {
        return RewriteToReactPage(_webHostEnvironment);
    }

    [RolesAuthorize(BelbeRix.ApplicationUserRoleEnum.ViewLog)]
    public ActionResult Log()
    {
        return RewriteToReactPage(_webHostEnvironment);
    }

    [RolesAuthorize(BelbeRix.ApplicationUserRoleEnum.ViewSupportData)]
    public ActionResult SupportSettings_General()
    {
        return RewriteToReactPage(_webHostEnvironment);
    }

    /// <summary>
    /// Lists three roles for schemes.
    /// </summary>
    [RolesAuthorize(
        BelbeRix.ApplicationUserRoleEnum.ProcessorAdmin,
        BelbeRix.ApplicationUserRoleEnum.Administrator,
        BelbeRix.ApplicationUserRoleEnum.Employee
    )]
    public ActionResult Schemes()
    {
        return RewriteToReactPage(_webHostEnvironment);
    }
}
