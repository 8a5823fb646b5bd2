/*
 * Holds conversation display settings: the default assignment period as text, two departure
 * thresholds in hours, each with its own font color, and a separate fly-away font color.
 */
namespace EVDEFEN.Web.TravelAdmin.Services.Conversations.Data
{
    public class ConversationSettings
    {
        public string DefaultAssignUserPeriod { get; set; }

        public int DepartureImportantPeriodInHours { get; set; }

        public string DepartureImportantFontColor { get; set; }

        public int DepartureUrgentPeriodInHours { get; set; }

        public string DepartureUrgentFontColor { get; set; }

        public string DepartureFlyAwayFontColor { get; set; }

    }
}
