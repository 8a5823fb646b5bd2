/*
 * Stores the chosen culture in the standard request-culture cookie, or deletes that cookie, then
 * redirects back to a local page.
 */
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;


namespace EVDEFEN.Control.Controllers;

[Route("[controller]/[action]")]
public class CultureController : Controller
{
    public IActionResult SetCulture(string culture, string redirectUri)
    {
        // An empty culture leaves any existing cookie as is, and the same value sets both culture
        // and UI culture.
        if (!string.IsNullOrEmpty(culture))
        {
            HttpContext.Response.Cookies.Append(
                CookieRequestCultureProvider.DefaultCookieName,
                CookieRequestCultureProvider.MakeCookieValue(new RequestCulture(culture, culture)));
        }

        // LocalRedirect throws for a non-local redirectUri instead of redirecting off-site.
        return LocalRedirect(redirectUri);
    }

    public IActionResult ResetCulture(string redirectUri)
    {
        HttpContext.Response.Cookies.Delete(CookieRequestCultureProvider.DefaultCookieName);

        return LocalRedirect(redirectUri);
    }
}
