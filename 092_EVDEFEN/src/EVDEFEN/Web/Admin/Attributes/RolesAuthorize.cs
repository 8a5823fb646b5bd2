using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using BelbeRix;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Attributes
{
    /// <summary>
    /// Lets a page through for a signed-in user holding one of the roles (any signed-in user when
    /// none are named); sends anyone else to the sign-in page, or refuses a signed-in user with 403.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class RolesAuthorize : Attribute, IAuthorizationFilter
    {
        public ApplicationUserRoleEnum[] Roles { get; }

        public RolesAuthorize(params ApplicationUserRoleEnum[] roles)
        {
            Roles = roles;
        }

        public void OnAuthorization(AuthorizationFilterContext context)
        {
            if (!UserContext.Current.IsAuthenticated)
                context.Result = Unauthenticated();
            else if (!UserContext.Current.IsInRoles(Roles))
                context.Result = new StatusCodeResult(403);
        }

        protected virtual IActionResult Unauthenticated() => new ChallengeResult();
    }
}
