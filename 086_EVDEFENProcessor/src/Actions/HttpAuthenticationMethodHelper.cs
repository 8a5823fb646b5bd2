/*
 * Maps HTTP authentication method values to display labels. Values without a case fall back to the
 * enum's own ToString text.
 */
namespace EVDEFEN.Processor.Actions;

using I18n;

public static class HttpAuthenticationMethodHelper
{
    public static string ToHumanString(this HttpAuthenticationMethodEnum inEnum)
    {
        switch (inEnum)
        {
            case HttpAuthenticationMethodEnum.Anonymous:
                return "Anonymous";
            case HttpAuthenticationMethodEnum.Basic:
                return "Basic authentication";
            case HttpAuthenticationMethodEnum.BearerToken:
                return "Bearer token";
            default:
                return inEnum.ToString();
        }
    }
}
