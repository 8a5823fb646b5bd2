/*
 * Flattens a GdsBooking into a plain model of display strings, dates and a status, reading related
 * places, segments and schedule changes through the supplied DataContext. All the work happens in
 * the two-argument constructor, which pulls each value from the booking or its lookup methods. The
 * parameterless constructor leaves every property at its default.
 */
using System;
using System.Linq;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using DataContext = BrivoLio.DataContext;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class Booking
    {
        public Booking()
        {
        }

        public Booking(DataContext context, GdsBooking booking)
        {
            Id = booking.Id;
            this.Gds = booking.GdsType.ToString();
            this.Pnr = booking.PNR;
            this.BookDate = booking.BookDate;
            this.BookDateTime = booking.BookDateUtc;
            var departure = booking.GetDeparture(context);
            // A place with type 'C' supplies its own translated name; any other place is named by
            // its city. A missing place or city leaves the value null.
            this.Departure = departure?.PlaceType == 'C'
                ? departure?.GetTranslatedName(context)
                : departure?.GetCity(context)?.GetTranslatedName(context);
            var destination = booking.GetDestination(context);
            this.Destination = destination?.PlaceType == 'C'
                ? destination?.GetTranslatedName(context)
                : destination?.GetCity(context)?.GetTranslatedName(context);
            this.Ticketed = booking.Ticketed;
            this.Journey = booking.Journey;
            this.EndRoute = booking.GetEndRoute(context)?.GetTranslatedName(context);
            // The result is Single when the destination code equals the end-route code, otherwise
            // MultiCity. The codes are compared directly, so two null codes also give Single.
            this.RouteType = booking.DestinationCode == booking.EndRouteCode ? RouteTypeEnum.Single : RouteTypeEnum.MultiCity;
            var departureDateTime = booking?.GetDepartureDateUtc(context);
            var flightSegments = booking.GetSegments(context).OfType<GdsFlightSegment>().Where(fs => !fs.IsMissed).ToArray();
            var departureFlightSegment = flightSegments.OrderBy(x => x.GetDepartureDateTimeUtc(context)).FirstOrDefault();
            var departurePlace = departureFlightSegment?.GetDeparturePlace(context);
            // The time is converted out of UTC using the timezone of the departure place of the
            // earliest non-missed flight segment. It stays null when that segment is absent or the
            // date is null, DateTime.MinValue or DateTime.MaxValue.
            if (departureDateTime != null && departureDateTime != DateTime.MaxValue && departureDateTime != DateTime.MinValue && departurePlace != null)
                this.DepartureDateTime = departureDateTime.Value.UtcToTz(departurePlace.GetTimezoneId(context));
            var scheduleChange = booking.GetScheduleChangesEx(context, true);
            this.ReturnDateTime = booking.GetReturnDateTime(context);
            var endRoutePlace = booking.GetEndRoute(context);
            if (endRoutePlace != null)
            {
                // Takes the unconverted arrival time of the real flight segment that departs last,
                // or null when there is none.
                this.EndRouteDateTime = booking.GetRealFlightSegments(context).OrderBy(fseg => fseg.GetDepartureDateTimeUtc(context)).LastOrDefault()?.ArrivalDateTime;
            }
            this.State = BookingState.Ok;
            // All returns true on an empty sequence, so a booking with no flight segments is
            // marked Cancelled. Cancelled outranks ScheduleChange, which outranks Ok.
            if (booking.GetSegments(context).OfType<GdsFlightSegment>().All(x => x.IsMissed))
            {
                this.State = BookingState.Cancelled;
            }
            else if (scheduleChange.Any())
            {
                this.State = BookingState.ScheduleChange;
            }
        }

        public string Id { get; set; }

        public string Gds { get; set; }

        public string Pnr { get; set; }

        public DateTime BookDate { get; set; }

        public DateTime BookDateTime { get; set; }

        public string Departure { get; set; }

        public string Destination { get; set; }

        public DateTime? Ticketed { get; set; }

        public string Journey { get; set; }

        public string EndRoute { get; set; }

        public DateTime? DepartureDateTime { get; set; }

        public DateTime? ReturnDateTime { get; set; }

        public DateTime? EndRouteDateTime { get; set; }

        public RouteTypeEnum RouteType { get; set; }

        public BookingState State { get; set; }

        public enum BookingState
        {
            Ok,
            Cancelled,
            ScheduleChange
        }
    }
}
