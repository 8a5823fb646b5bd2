/*
 * Razor helper extension that reports publish mode, answering true for every helper.
 */
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace EVDEFEN.Web.Admin
{
    public static class PublishExtender
    {
        public static bool IsPublish(this IHtmlHelper htmlHelper)
        {
            return true;
        }
    }
}
