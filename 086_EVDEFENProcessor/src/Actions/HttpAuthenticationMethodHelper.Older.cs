/*
 * Extension method that maps HttpAuthenticationMethodEnum values to display labels.
 */
namespace EVDEFEN.Processor.Actions
{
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
                    // Any value without its own case falls back to the enum member's name.
                    return inEnum.ToString();
            }
        }
    }
}
