using Microsoft.AspNetCore.Mvc;
using BelbeRix;

namespace EVDEFEN.Web.Admin.Attributes
{
    /// <summary>
    /// RolesAuthorize for script calls: a caller who is not signed in gets 401, not the sign-in page.
    /// </summary>
    public class AjaxRolesAuthorize : RolesAuthorize
    {
        public AjaxRolesAuthorize(params ApplicationUserRoleEnum[] roles) : base(roles)
        {
        }

        protected override IActionResult Unauthenticated() => new UnauthorizedResult();
    }
}
