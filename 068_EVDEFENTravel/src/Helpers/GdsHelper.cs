using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.Helpers
{
    /// <summary>
    /// Wording and codes that differ between reservation systems.
    /// </summary>
    public static partial class GdsHelper
    {
        /// <summary>
        /// What the system calls an agency office: "OID" (office id) in Amadeus, "PCC" (pseudo city
        /// code) in the others.
        /// </summary>
        public static string OfficeTitle(GdsEnum gds)
        {
            return gds == GdsEnum.Amadeus ? "OID" : "PCC";
        }

        /// <summary>
        /// The segment statuses the system's settings count as confirmed (e.g. "HK"); systems
        /// without such a setting count "HK" only.
        /// </summary>
        public static string[] OkSegmentStatuses(GdsEnum gds)
        {
            return gds switch
            {
                GdsEnum.Amadeus => AmadeusSettings.OkSegmentStatuses,
                GdsEnum.Sabre => SabreSettings.OkSegmentStatuses,
                GdsEnum.Galileo => GalileoSettings.OkSegmentStatuses,
#pragma warning disable CS0618 // support removed, but old bookings still carry these systems
                GdsEnum.Apollo => ApolloSettings.OkSegmentStatuses,
                GdsEnum.Worldspan => TravelportSettings.OkSegmentStatuses,
#pragma warning restore CS0618
                _ => new[] { "HK" }
            };
        }

        /// <summary>
        /// The status the system shows for a segment just sold, before the booking is ended:
        /// "DK" in Amadeus, "SS" in the others.
        /// </summary>
        public static string SuggestionSegmentStatus(GdsEnum gds)
        {
            return gds == GdsEnum.Amadeus ? "DK" : "SS";
        }
    }
}
