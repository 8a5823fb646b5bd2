/*
 * Renders the journal pages for users with the JournalView role. Each action returns a view whose
 * model is the route id. The scheme actions first run CheckSchemeId on the id before rendering,
 * while Office passes its id as it is.
 */
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;
using static EVDEFEN.Travel.Helpers.SchemeHelper;

namespace EVDEFEN.Web.Admin.Controllers
{
    [RolesAuthorize(ApplicationUserRoleEnum.JournalView)]
    public class JournalController : BaseController
    {
        public ActionResult Index()
        {
            return View();
        }
        
        public ActionResult SchemeDraft([FromRoute] string schemeId)
        {
            CheckSchemeId(schemeId);
            
            return View(model: schemeId);
        }

        public ActionResult SchemeActive([FromRoute] string schemeId)
        {
            CheckSchemeId(schemeId);
            
            return View(model: schemeId);
        }

        public ActionResult Office([FromRoute] string officeId)
        {
            return View("Office", officeId);
        }
    }
}
