/*
 * Gives display labels for unused-ticket filter period types, such as "Issue date" for Issue; any
 * value outside the four handled cases falls back to the enum's own name.
 */
namespace EVDEFEN.Travel.Services.UnusedTickets.Data
{
    public static class UnusedTicketFilterPeriodTypeHelper
    {
        public static string ToHumanString(this UnusedTicketFilterPeriodType e)
        {
            switch (e)
            {
                case UnusedTicketFilterPeriodType.None :
                    return "None";

                case UnusedTicketFilterPeriodType.Issue :
                    return "Issue date";

                case UnusedTicketFilterPeriodType.Departure :
                    return "Departure";

                case UnusedTicketFilterPeriodType.Loaded :
                    return "Loaded";
            }
            return e.ToString();
        }
    }
}
