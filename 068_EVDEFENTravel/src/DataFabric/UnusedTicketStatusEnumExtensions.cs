/*
 * Gives each UnusedTicketStatusEnum member a localized display label, and falls back to the
 * member's plain name for values without a label.
 */
using System.Text.Json.Serialization;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    public static class UnusedTicketStatusEnumExtensions
    {
        public static string ToHumanString(this UnusedTicketStatusEnum value)
        {
            // Only four members have labels; any other value, including an undefined numeric one,
            // returns its ToString() text.
            return value switch
            {
                UnusedTicketStatusEnum.Active => ResourceExtender.Localize("Active"),
                UnusedTicketStatusEnum.Processed => ResourceExtender.Localize("Processed"),
                UnusedTicketStatusEnum.Hidden => ResourceExtender.Localize("Hidden"),
                UnusedTicketStatusEnum.Used => ResourceExtender.Localize("Used"),
                _ => value.ToString(),
            };
        }
    }
}
