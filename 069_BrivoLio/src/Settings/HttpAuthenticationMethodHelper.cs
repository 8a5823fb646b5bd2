/*
 * Maps authentication method values to display text, falling back to the enum member's name for
 * any value that has no wording of its own here.
 */
#nullable enable
namespace BrivoLio.Settings;

public static class HttpAuthenticationMethodHelper
{
    public static string ToHumanString(this HttpAuthenticationMethodEnum inEnum)
    {
        switch (inEnum)
        {
            case HttpAuthenticationMethodEnum.Anonymous: return "Anonymous";
            case HttpAuthenticationMethodEnum.Basic: return "Basic authentication";
            case HttpAuthenticationMethodEnum.BearerToken: return "Bearer token";
            default: return inEnum.ToString();
        }
    }
}
