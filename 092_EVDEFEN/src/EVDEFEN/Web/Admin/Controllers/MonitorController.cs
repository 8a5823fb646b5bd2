/*
 * Serves the monitor page view, under the preferred-culture attribute, only to users with the
 * KnowledgeBaseTrainer or Administrator role.
 */
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;

namespace EVDEFEN.Web.Admin.Controllers;

public class MonitorController : BaseController
{
    [PreferredCulture]
    [RolesAuthorize(ApplicationUserRoleEnum.KnowledgeBaseTrainer, ApplicationUserRoleEnum.Administrator)]
    public ActionResult Index()
    {
        return View();
    }
}
