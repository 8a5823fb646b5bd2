/*
 * Maps link statuses to strings. ToHumanString turns an enum name into a readable, capitalized
 * label, and FromWebLink returns "Content" for a Content check result and otherwise the link's
 * HttpCode as text.
 */
using BelbeRix;

namespace EVDEFEN.Reports.V2.WebLinkCheck
{
    public static class WebLinkCheckStatusCodeEnumHelper
    {
        public static string ToHumanString(this WebLinkCheckStatusCodeEnum value)
        {
            return value.ToString().CamelCaseToFriendlyName().ToCapitalize();
        }

        public static string FromWebLink(BrivoLio.WebLink link)
        {
            if (link.CheckResult == BrivoLio.WebLink.WebLinkCheckResultEnum.Content)
                return WebLinkCheckStatusCodeEnum.Content.ToString();

            return link.HttpCode.ToString();
        }
    }
}
