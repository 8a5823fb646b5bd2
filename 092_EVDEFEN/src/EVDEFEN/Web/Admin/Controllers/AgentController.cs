/*
 * Renders the agent console page, in the preferred culture, for users holding the agent console
 * usage role.
 */
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.Web.Admin.Attributes;

namespace EVDEFEN.Web.Admin.Controllers;

[PreferredCulture]
[RolesAuthorize(ApplicationUserRoleEnum.AGENT_CONSOLE__USAGE)]
public class AgentController : BaseController
{
    public ActionResult Console()
    {
        return View();
    }
}
