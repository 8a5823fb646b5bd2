/*
 * Captures one intermediate stop of a flight segment: the local and UTC departure and arrival
 * times, and the stop place as a BookingPlaceDto, which keeps just the code when StopPlace is
 * null.
 */
using System;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;

namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingSegmentStopInfoDto
    {
        public DateTime DepartureDateTime { get; set; }
        public DateTime DepartureDateTimeUtc { get; set; }
        public DateTime ArrivalDateTime { get; set; }
        public DateTime ArrivalDateTimeUtc { get; set; }
        public BookingPlaceDto Place { get; set; }

        public BookingSegmentStopInfoDto(DataContext context, EVDEFEN.Travel.DataFabric.GdsFlightSegmentStopInfo stopInfo)
        {
            DepartureDateTime = stopInfo.StopDepartureTime;
            // The UTC values come from the stop's own conversion through the DataContext, stored
            // alongside the unconverted local times.
            DepartureDateTimeUtc = stopInfo.GetDepartureDateTimeUtc(context);
            ArrivalDateTime = stopInfo.StopArrivalTime;
            ArrivalDateTimeUtc = stopInfo.GetArrivalDateTimeUtc(context);
            Place = new BookingPlaceDto(context, stopInfo.StopPlaceCode, stopInfo.StopPlace);
        }
    }
}
