/*
 * Extension method that maps HttpGetBearerAuthMethodEnum values to display labels.
 */
namespace EVDEFEN.Processor.Actions
{
    public static class HttpBearerAuthMethodEnumHelper
    {
        public static string ToHumanString(this HttpGetBearerAuthMethodEnum inEnum)
        {
            switch (inEnum)
            {
                case HttpGetBearerAuthMethodEnum.BasicPost:
                    return "Basic Auth (POST)";
                case HttpGetBearerAuthMethodEnum.BasicGet:
                    return "Basic Auth (GET)";
                case HttpGetBearerAuthMethodEnum.JsonPost:
                    return "JSON body (POST)";
                default:
                    // Any value without its own case falls back to the enum member's name, so new
                    // members still get a label.
                    return inEnum.ToString();
            }
        }
    }
}
