/*
 * Builds an auth cookie name by putting Utils.GetAppName() in front of the base name after it goes
 * through EnsureStartsWith(".").
 */
using BelbeRix;
using BelbeRix.Web;

namespace EVDEFEN.Security.Authentication
{
    public class CookieHelper
    {
        public static string GetAuthCookieName(string baseCookieName)
        {
            return Utils.GetAppName() + baseCookieName.EnsureStartsWith(".");
        }
    }
}
