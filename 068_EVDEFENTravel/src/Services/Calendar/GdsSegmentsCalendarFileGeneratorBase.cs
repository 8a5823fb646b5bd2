/*
 * Builds iCalendar events for a booking's flight legs and its hotel or car segments, for the
 * derived generators. A caller makes a fresh calendar and passes it by ref. The event methods add
 * the time zones they use to that calendar and return the event and a file name, and the caller
 * adds the event and serializes. The caller may build the descriptions first with GetBodies or
 * GetBodiesForFlights (the booking generator uses GetBodies as a grouping key) and pass them in;
 * otherwise the event methods build them. The first GdsPassenger in additionalData limits the
 * contacts to that passenger.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using Ical.Net;
using Ical.Net.CalendarComponents;
using Ical.Net.DataTypes;
using Serilog;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Services.Calendar
{
    /// <summary>
    /// Shared parts of the calendar (iCalendar) generators of bookings and tickets: one event for
    /// a flight leg (its segments from the first departure to the last arrival) and one for a hotel
    /// or car segment, each with an HTML and a plain description and a reminder 12 hours ahead.
    /// </summary>
    public abstract class GdsSegmentsCalendarFileGeneratorBase : CalendarFileGeneratorBase
    {
        /// <summary>
        /// Every HTML description is wrapped in this prefix and _htmlDocSuffix, and the plain text
        /// is derived from the whole wrapped document.
        /// </summary>
        protected static readonly string _htmlDocPrefix =
            "<!DOCTYPE html><html><head><meta charset='utf-8' /></head><body style='font-family: Arial, Helvetica, sans-serif; font-size: 13px;'>";

        protected static readonly string _htmlDocSuffix = "</body></html>";

        /// <summary>
        /// Used by derived generators to log a file that failed, so the other files are still made.
        /// </summary>
        protected readonly ILogger _logger;

        protected GdsSegmentsCalendarFileGeneratorBase(ILogger logger)
        {
            // A null logger falls back to the global Serilog logger.
            _logger = logger ?? Log.Logger;
        }

        /// <summary>
        /// One event for the leg: it starts at the first departure (in the departure place's time
        /// zone) and ends at the last arrival (in the arrival place's time zone). When html is
        /// blank the descriptions are generated here and plain is ignored. An empty leg gives no
        /// event.
        /// </summary>
        protected (CalendarEvent evt, string fileName) GetEventForFlightSegment(DataContext context, GdsBooking book, string html, string plain,
            GdsFlightSegment[] segments, object[] additionalData, ref Ical.Net.Calendar calendar)
        {
            // Sorting by UTC departure rather than local time keeps the order right across zones:
            // a 10:00 departure from London (09:00 UTC) comes after a 10:30 one from Paris (08:30
            // UTC).
            var set = segments?.Where(x => x != null).OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
            if (set == null || set.Length == 0)
                return (null, null);

            var first = set[0];
            var last = set[^1];
            var dc = first.GetDeparturePlace(context);
            var ac = last.GetArrivalPlace(context);
            // Without both places there is neither a time zone nor a name for the event, so none
            // is made.
            if (dc == null || ac == null)
                return (null, null);

            var fromName = CityOrPlaceName(context, dc);
            var toName = CityOrPlaceName(context, ac);

            // Each call gets a new Uid, so making the file twice for the same leg gives two
            // distinct events, not an update of one.
            var evt = new CalendarEvent
            {
                Class = "PUBLIC",
                Summary = $"Flight {fromName}->{toName}",
                Created = new CalDateTime(DateTimeHelper.BackOfficeNow),
                Sequence = 0,
                Uid = Guid.NewGuid().ToString(),
                Location = dc.EnglishName.Localize()
            };

            // Start and End keep the segments' local times and tag each with its own zone id, so a
            // calendar client converts both correctly.
            var departureZone = dc.GetTimeZone(context);
            var arrivalZone = ac.GetTimeZone(context);
            evt.Start = new CalDateTime(first.DepartureDateTime, departureZone.Id);
            evt.End = new CalDateTime(last.ArrivalDateTime, arrivalZone.Id);
            // Each zone used is added once; for a leg from London to Paris both zones are added,
            // and for a leg within one zone only one.
            calendar.AddTimeZone(VTimeZone.FromDateTimeZone(departureZone.Id));
            if (arrivalZone.Id != departureZone.Id)
                calendar.AddTimeZone(VTimeZone.FromDateTimeZone(arrivalZone.Id));

            // When html is given, plain is used as it is, so a null plain leaves the plain
            // description empty.
            if (string.IsNullOrWhiteSpace(html))
                (html, plain) = GetBodiesForFlights(context, book, set, additionalData);
            evt.Description = plain;
            // The HTML version goes in an X-ALT-DESC property typed text/html, next to the plain
            // DESCRIPTION.
            evt.AddProperty(new CalendarProperty("X-ALT-DESC;FMTTYPE=text/html", html));
            // The event is pinned to the departure place, not to the arrival.
            evt.GeographicLocation = new GeographicLocation(dc.Latitude, dc.Longitude);

            foreach (var name in GetPassengerNames(context, book, additionalData))
                evt.Contacts.Add(name);

            // Example: "Add to Calendar Flight from London (LHR) to Paris (CDG) 2024-05-01.ics".
            var fileName = $"Add to Calendar Flight from {fromName} ({first.DepartureCode}) to {toName} ({last.ArrivalCode}) {first.DepartureDateTime:yyyy-MM-dd}.ics";

            // The trigger is relative to the event start, so the reminder shows 12 hours before
            // departure.
            evt.Alarms.Add(new Alarm { Summary = evt.Summary, Trigger = new Trigger(Duration.FromHours(-12)), Action = "DISPLAY" });

            return (evt, fileName);
        }

        /// <summary>
        /// One event for a hotel stay (check-in to check-out) or a car rental (pickup to drop-off),
        /// in the time zone of its city. Other segments give no event. When html is blank the
        /// descriptions are generated here and plain is ignored.
        /// </summary>
        protected (CalendarEvent evt, string fileName) GetEventForSegments(DataContext context, GdsBooking book, string html, string plain,
            GdsSegment segment, object[] additionalData, ref Ical.Net.Calendar calendar)
        {
            string summary, fileName, cityCode, location;
            DateTime start, end;
            switch (segment)
            {
                case GdsHotelSegment hotel:
                    summary = $"Hotel {hotel.HotelName}";
                    cityCode = hotel.LocationCode;
                    location = string.IsNullOrWhiteSpace(hotel.Address) ? hotel.HotelName : hotel.Address;
                    start = hotel.CheckIn;
                    // A check-out at or before check-in gives a zero-length event at check-in, so
                    // the event never ends before it starts.
                    end = hotel.CheckOut > hotel.CheckIn ? hotel.CheckOut : hotel.CheckIn;
                    fileName = $"Add to Calendar Hotel {hotel.HotelName} {hotel.CheckIn:yyyy-MM-dd}.ics";
                    break;
                case GdsCarSegment car:
                    // The company code stands in when there is no company name; the summary and
                    // the file name use the same text.
                    var company = car.CompanyName ?? car.CompanyCode;
                    summary = $"Car rental {company}";
                    cityCode = car.PickupLocationCode;
                    // When there is no pickup address text, the location shows the pickup code.
                    location = string.IsNullOrWhiteSpace(car.PickupLocation) ? car.PickupLocationCode : car.PickupLocation;
                    start = car.PickupTime;
                    end = car.DropoffTime > car.PickupTime ? car.DropoffTime : car.PickupTime;
                    fileName = $"Add to Calendar Car rental {company} {car.PickupTime:yyyy-MM-dd}.ics";
                    break;
                default:
                    return (null, null);
            }

            // A blank code, an unknown city or a city without a zone falls back to the back-office
            // time zone, and start and end are read as local times there.
            var city = string.IsNullOrWhiteSpace(cityCode) ? null : Place.FindCity(context, cityCode);
            var zoneId = city?.GetTimeZone(context)?.Id ?? DateTimeHelper.BackOfficeTimeZone.Id;
            calendar.AddTimeZone(VTimeZone.FromDateTimeZone(zoneId));

            var evt = new CalendarEvent
            {
                Class = "PUBLIC",
                Summary = summary,
                Created = new CalDateTime(DateTimeHelper.BackOfficeNow),
                Sequence = 0,
                Uid = Guid.NewGuid().ToString(),
                Location = location,
                Start = new CalDateTime(start, zoneId),
                End = new CalDateTime(end, zoneId)
            };

            if (string.IsNullOrWhiteSpace(html))
                (html, plain) = GetBodies(context, book, segment, additionalData);
            evt.Description = plain;
            evt.AddProperty(new CalendarProperty("X-ALT-DESC;FMTTYPE=text/html", html));
            // Without a known city the event has no geographic position.
            if (city != null)
                evt.GeographicLocation = new GeographicLocation(city.Latitude, city.Longitude);

            foreach (var name in GetPassengerNames(context, book, additionalData))
                evt.Contacts.Add(name);

            evt.Alarms.Add(new Alarm { Summary = evt.Summary, Trigger = new Trigger(Duration.FromHours(-12)), Action = "DISPLAY" });

            return (evt, fileName);
        }

        /// <summary>
        /// The HTML description of a hotel or car segment and its plain-text version; empty
        /// bodies for other segments.
        /// </summary>
        protected static (string html, string plain) GetBodies(DataContext context, GdsBooking book, GdsSegment segment, object[] additionalData)
        {
            // Rows whose value is blank after encoding are dropped when the table is built, so
            // hotel or car fields with no value don't appear.
            var rows = new List<(string title, string value)>();
            string header;
            switch (segment)
            {
                case GdsHotelSegment hotel:
                    header = $"Hotel&nbsp;{Encode(hotel.HotelName)}";
                    rows.Add(("Check-in", $"{hotel.CheckIn.ToCCShortDateString()}"));
                    rows.Add(("Check-out", $"{hotel.CheckOut.ToCCShortDateString()}"));
                    rows.Add(("Address", Encode(hotel.Address)));
                    rows.Add(("Phone", Encode(hotel.Phone)));
                    rows.Add(("Room", Encode(hotel.RoomType)));
                    rows.Add(("Guests", Encode(hotel.Guests)));
                    rows.Add(("Confirmation", Encode(hotel.ControlNumber)));
                    break;
                case GdsCarSegment car:
                    header = $"Car rental&nbsp;{Encode(car.CompanyName ?? car.CompanyCode)}";
                    // This value always has date text, so the pick-up row stays even when the
                    // location is missing; the drop-off row works the same way.
                    rows.Add(("Pick-up", $"{car.PickupTime.ToCCShortDateString()} at {car.PickupTime.ToCCShortTimeString()}<br />{Encode(car.PickupLocation ?? car.PickupLocationCode)}"));
                    rows.Add(("Drop-off", $"{car.DropoffTime.ToCCShortDateString()} at {car.DropoffTime.ToCCShortTimeString()}<br />{Encode(car.DropoffLocation ?? car.DropoffLocationCode)}"));
                    rows.Add(("Car", Encode(car.CarModel)));
                    rows.Add(("Confirmation", Encode(car.ControlNumber)));
                    break;
                default:
                    // Any segment type other than hotel or car gives the same empty key, so the
                    // booking generator would group all such segments together.
                    return (string.Empty, string.Empty);
            }

            var html = _htmlDocPrefix + $"<p><big><b>{header}</b></big></p><p><table>"
                       + string.Concat(rows.Where(x => !string.IsNullOrWhiteSpace(x.value))
                           .Select(x => $"<tr><td style='width:150px; vertical-align: top'><b>{x.title}:&nbsp;</b></td><td>{x.value}</td></tr>"))
                       + "</table></p>" + _htmlDocSuffix;
            // The plain text is derived from the finished HTML, so both always describe the same
            // rows.
            return (html, HtmlPartTemplate.GetPlain(context, html));
        }

        /// <summary>
        /// The HTML description of a flight leg (one block per flight) and its plain-text version.
        /// </summary>
        protected static (string html, string plain) GetBodiesForFlights(DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] additionalData)
        {
            // One block is appended per segment, in the order given; GetEventForFlightSegment
            // passes the leg already sorted by departure.
            var html = _htmlDocPrefix;
            foreach (var segment in segments)
            {
                var dc = segment.GetDeparturePlace(context);
                var ac = segment.GetArrivalPlace(context);
                // Leading zeros are trimmed from the flight number, so "0123" shows as "123"; the
                // airline reference row appears only when SupplierRef is not blank.
                html += $@"<p><big><b>Flight&nbsp;{Encode(segment.MarketingCarrierCode)} {Encode(segment.FlightNumber?.TrimStart('0'))}</b></big></p>
<p><table>
    <tr><td style='width:150px'><b>Departure:&nbsp;</b></td><td>{segment.DepartureDateTime.ToCCShortDateString()} at {segment.DepartureDateTime.ToCCShortTimeString()}</td></tr>
    <tr><td style='vertical-align: top'><b>From:&nbsp;</b></td><td>{PlaceText(context, dc, segment.DepartureCode)}</td></tr>
    <tr><td><b>Arrival:&nbsp;</b></td><td>{segment.ArrivalDateTime.ToCCShortDateString()} at {segment.ArrivalDateTime.ToCCShortTimeString()}</td></tr>
    <tr><td style='vertical-align: top'><b>To:&nbsp;</b></td><td>{PlaceText(context, ac, segment.ArrivalCode)}</td></tr>
    {(string.IsNullOrWhiteSpace(segment.SupplierRef) ? "" : $"<tr><td><b>Airline reference:&nbsp;</b></td><td>{Encode(segment.SupplierRef)}</td></tr>")}
</table></p>";
            }

            // The booking line is added only when a booking is given.
            if (book != null)
                html += $"<p><b>Booking:&nbsp;</b>{Encode(book.PNR)}</p>";
            html += _htmlDocSuffix;
            return (html, HtmlPartTemplate.GetPlain(context, html));
        }

        /// <summary>
        /// "City, Country" and the place name below it, with a map link; the code alone when the
        /// place is not known.
        /// </summary>
        private static string PlaceText(DataContext context, Place place, string code)
        {
            if (place == null) return Encode(code);
            // A place of type 'C' serves as its own city; otherwise its city is looked up.
            var city = place.PlaceType == 'C' ? place : place.GetCity(context);
            // Place.Unknown is treated like a missing city: the city text is left out and the
            // country comes from the place itself.
            var cityText = city != null && city != Place.Unknown ? $"{Encode(city.EnglishName.Translate(context))}, " : "";
            var country = Country.GetByCode(context, city != null && city != Place.Unknown ? city.CountryCode : place.CountryCode)?.Name;
            // The coordinates are formatted with the invariant culture, so the link reads 51.47
            // rather than 51,47 under a comma-decimal culture; the place name is URL-encoded for
            // the query.
            return $"{cityText}{Encode(country?.Translate(context))}<br />{Encode(place.EnglishName.Translate(context))} ({Encode(code)}) " +
                   $"<a href='http://maps.google.com/maps?ll={place.Latitude.ToString(CultureInfo.InvariantCulture)},{place.Longitude.ToString(CultureInfo.InvariantCulture)}&z=13&q={WebUtility.UrlEncode(place.EnglishName)}' target='_blank'><small>{"see map".Translate(context, true)}</small></a>";
        }

        /// <summary>
        /// The city's name when the place is in a known city, else the place's own name.
        /// </summary>
        private static string CityOrPlaceName(DataContext context, Place place)
        {
            var city = place.PlaceType == 'C' ? place : place.GetCity(context);
            // Uses the same city rule as PlaceText, so the summary and the file name name the same
            // city the descriptions show.
            return (city != null && city != Place.Unknown ? city.EnglishName : place.EnglishName).Localize();
        }

        /// <summary>
        /// The passenger given in the data, or else every passenger of the booking.
        /// </summary>
        private static IEnumerable<string> GetPassengerNames(DataContext context, GdsBooking book, object[] additionalData)
        {
            // Only the first passenger in the data counts. The booking generator's default data
            // holds just the booking, so all of the booking's passengers are listed then.
            if (additionalData?.FirstOrDefault(x => x is GdsPassenger) is GdsPassenger pax)
                return new[] { pax.FullName };
            // Blank names are skipped, and a null booking gives no contacts; a given passenger's
            // name is not checked for blank.
            return book?.GetPassengers(context).Select(x => x.FullName).Where(x => !string.IsNullOrWhiteSpace(x)) ?? Enumerable.Empty<string>();
        }

        /// <summary>
        /// Null becomes empty text, so a missing field encodes to an empty value, which GetBodies
        /// then drops as blank.
        /// </summary>
        private static string Encode(string text) => WebUtility.HtmlEncode(text ?? string.Empty);
    }
}
