/*
 * Turns a flight-segment stop into a display model with a translated place name and the stop
 * times.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class StopInfo
    {
        public StopInfo()
        {

        }

        public StopInfo(DataContext context,
                        GdsFlightSegmentStopInfo si)
        {
            // A place of type 'C' is translated itself; any other place shows its city's
            // translated name, or null if no city is found. si must be non-null for the next
            // lines.
            StopPlace = si?.StopPlace?.PlaceType == (int)'C' ? si.StopPlace.GetTranslatedName(context) : si?.StopPlace?.GetCity(context)?.GetTranslatedName(context);
            StopArrivalTime = si.StopArrivalTime;
            StopDepartureTime = si.StopDepartureTime;
        }

        public string StopPlace { get; set; }
        public DateTime StopArrivalTime { get; set; }
        public DateTime StopDepartureTime { get; set; }
    }
}
