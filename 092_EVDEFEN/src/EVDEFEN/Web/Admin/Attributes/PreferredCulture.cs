/*
 * Before each action, switches the thread's culture and UI culture to the signed-in user's
 * preferred culture id; an anonymous user or an empty id leaves both unchanged.
 */
using System;
using System.Globalization;
using Microsoft.AspNetCore.Mvc.Filters;
using BelbeRix;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Attributes
{
    /// <summary>
    /// Runs the page in the signed-in user's preferred culture, where one is set.
    /// </summary>
    public class PreferredCulture : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext context)
        {
            if (!UserContext.Current.IsAuthenticated)
                return;

            string cultureId = UserContext.Current.GetPreferredCultureId();
            if (cultureId.IsEmpty())
                return;

            // GetCultureInfo throws CultureNotFoundException for an unknown id, so a bad stored id
            // raises an error instead of being ignored.
            var culture = CultureInfo.GetCultureInfo(cultureId);
            CultureInfo.CurrentCulture = culture;
            CultureInfo.CurrentUICulture = culture;
        }
    }
}
