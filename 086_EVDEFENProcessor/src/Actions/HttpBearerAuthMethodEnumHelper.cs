/*
 * Maps bearer-token retrieval methods to labels naming the credential form and HTTP verb. Values
 * without a case fall back to the enum's ToString text.
 */
namespace EVDEFEN.Processor.Actions;

using I18n;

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
                return inEnum.ToString();
        }
    }
}
