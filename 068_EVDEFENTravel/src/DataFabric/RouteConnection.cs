/*
 * Models one edge of a QuikGraph route graph between two RoutePoint vertices. The edge is backed
 * either by a flight segment or, when Segment is null, by a bare pair of arunk codes. Codes and
 * times are read through the segment when present. Otherwise they fall back to the arunk fields or
 * DateTime.MinValue. Endpoint vertices are matched by code at construction, while Place records
 * are looked up lazily through a data context and cached for distance calculations.
 */
using QuikGraph;
using System;
using System.Linq;
using EVDEFEN.Travel.DataFabric.Gds;
using Ical.Net;
using System.Globalization;

namespace EVDEFEN.Travel.DataFabric
{
    public class RouteConnection : IEdge<RoutePoint>
    {
        private readonly string _arunkDeparture;
        private readonly string _arunkArrival;

        public RouteConnection(IFlightSegment segment, RoutePoint[] allPoints)
        {
            Segment = segment;
            // Segment must be set first, because DepartureCode and ArrivalCode read it; a code
            // absent from allPoints leaves that point null.
            DeparturePoint = allPoints.FirstOrDefault(p => p.Code == DepartureCode);
            ArrivalPoint = allPoints.FirstOrDefault(p => p.Code == ArrivalCode);
        }
      
        public RoutePoint ArrivalPoint { get; private set; }
        public RoutePoint DeparturePoint { get; private set; }
        public RouteConnection(string arunkDeparture, string arunkArrival, RoutePoint[] allPoints)
        {
            // Fields are assigned before the lookups because, with Segment null, the code
            // properties return these values.
            _arunkDeparture = arunkDeparture;
            _arunkArrival = arunkArrival;
            DeparturePoint = allPoints.FirstOrDefault(p => p.Code == DepartureCode);
            ArrivalPoint = allPoints.FirstOrDefault(p => p.Code == ArrivalCode);
        }

        public override string ToString()
        {
            // For example, LHR to JFK departing 5 March gives "LHRJFK 05MAR"; an arunk edge has a
            // MinValue time and prints "01JAN".
            return DepartureCode + ArrivalCode + " " + DepartureLocalTime.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant();
        }

        public IFlightSegment Segment { get; set; }

        public DateTime DepartureLocalTime => Segment?.DepartureDateTime ?? DateTime.MinValue;
        public string DepartureCode => Segment?.DepartureCode ?? _arunkDeparture;
        public string ArrivalCode => Segment?.ArrivalCode ?? _arunkArrival;

        public DateTime GetDepartureTimeUtc(global::BrivoLio.DataContext context)
        {
            return Segment?.GetDepartureDateTimeUtc(context) ?? DateTime.MinValue;
        }

        public DateTime GetArrivalTimeUtc(global::BrivoLio.DataContext context)
        {
            return Segment?.GetArrivalDateTimeUtc(context) ?? DateTime.MinValue;
        }

        public Place Departure { get; private set; }
        public Place Arrival { get; private set; }

        public double GetDistance(global::BrivoLio.DataContext context)
        {
            // Returns double.MaxValue when no departure Place resolves, so an unresolved edge
            // compares as larger than any real distance.
            return GetDeparture(context)?.Distance(GetArrival(context)) ?? double.MaxValue;
        }

        public Place GetDeparture(global::BrivoLio.DataContext context)
        {
            
            if (Departure == null)
            {
                if (DepartureCode == null)
                    return null;
                // Place types are tried in the fixed order A, R, B, P, C, and the first non-null
                // result is cached; if all fail, Departure stays null and the search repeats on
                // the next call.
                Departure = Place.FindOrCreatePlaceByIataCode(DepartureCode, 'A', context) ??
                            Place.FindOrCreatePlaceByIataCode(DepartureCode, 'R', context) ??
                            Place.FindOrCreatePlaceByIataCode(DepartureCode, 'B', context) ??
                            Place.FindOrCreatePlaceByIataCode(DepartureCode, 'P', context) ??
                            Place.FindOrCreatePlaceByIataCode(DepartureCode, 'C', context);
            }
            return Departure;
        }

        public Place GetArrival(global::BrivoLio.DataContext context)
        {
            
                if (Arrival == null)
                {
                    if (ArrivalCode == null)
                        return null;
                    // Uses the same fallback order and caching as GetDeparture.
                    Arrival = Place.FindOrCreatePlaceByIataCode(ArrivalCode, 'A', context) ??
                              Place.FindOrCreatePlaceByIataCode(ArrivalCode, 'R', context) ??
                              Place.FindOrCreatePlaceByIataCode(ArrivalCode, 'B', context) ??
                              Place.FindOrCreatePlaceByIataCode(ArrivalCode, 'P', context) ??
                              Place.FindOrCreatePlaceByIataCode(ArrivalCode, 'C', context);
                }
            return Arrival;
        }

        /// <summary>
        /// Source and Target expose the endpoints under the names IEdge requires.
        /// </summary>
        public RoutePoint Source => DeparturePoint;

        public RoutePoint Target => ArrivalPoint;
    }
}
