/*
 * Lets an action run only when the user is signed in and holds at least one of the listed roles;
 * otherwise the action is replaced by a 401 result.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Attributes
{
    /// <summary>
    /// Ajax-enabled AuthorizeFilter.
    /// </summary>
    /// <remarks>
    /// It is not advisable to use authorize filter for ajax call as unauthorize (redirect) request
    /// typically returns http status code of 200 instead of 401. This filter specifically sets the
    /// response status code to 401 that is more suitable for ajax call.
    /// </remarks>
    public class AjaxRolesAuthorizeFilter : Attribute, IActionFilter
    {
        public ApplicationUserRoleEnum[] Roles { get; set; }

        public AjaxRolesAuthorizeFilter(params ApplicationUserRoleEnum[] roles)
        {
            Roles = roles;
        }

        /// <summary>
        /// Returning on the first matching role lets the action run, while setting context.Result
        /// stops it. With no roles given, params yields an empty array, so every caller is
        /// rejected, even signed-in ones.
        /// </summary>
        public void OnActionExecuting(ActionExecutingContext context)
        {
            if (context.HttpContext.User.Identity.IsAuthenticated == true)
            {
                foreach (var role in Roles)
                {
                    if (context.HttpContext.User.IsInRole(role.ToString()))
                        return;
                }
            }
            context.Result = new UnauthorizedResult();
        }

        public void OnActionExecuted(ActionExecutedContext context)
        {
        }
    }
}
