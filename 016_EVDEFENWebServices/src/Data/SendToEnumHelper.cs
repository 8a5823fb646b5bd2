/*
 * Maps send-to targets to display labels, telling apart the PE-only and PE-or-SSR client options;
 * values without a case fall back to the enum name.
 */
namespace EVDEFEN.Web.Services.Data
{
    public static class SendToEnumHelper
    {
        public static string ToHumanString(this SendToEnum value)
        {
            switch (value)
            {
                case SendToEnum.Email:
                    return "Send to email";
                case SendToEnum.Client:
                    return "Send to client (PE only)";
                case SendToEnum.Agent:
                    return "Send to agent";
                case SendToEnum.ClientSSR:
                    return "Send to client (PE or SSR)";
                default:
                    return value.ToString();
            }
        }
    }
}
