/*
 * Builds iCalendar (.ics) files for a GDS ticket and returns each one as a file name and
 * serialized body. Coupons are filtered first: those with IsArunk set, purged ones, and any that
 * departed more than 24 hours ago are dropped. With a booking in the context, these coupons decide
 * which booking flight segments form route legs. Each leg becomes one file, and hotel and car
 * segments become one file per group of identical bodies. Without a booking, each coupon becomes
 * its own file. Every file gets a fresh Calendar holding a single event, serialized with
 * CalendarSerializer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Ical.Net;
using Ical.Net.CalendarComponents;
using Ical.Net.DataTypes;
using Ical.Net.Serialization;
using NodaTime;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Services.Calendar
{
    public class GdsTicketCalendarFileGenerator : GdsSegmentsCalendarFileGeneratorBase
    {
        
        /// <summary>
        /// Passes a Serilog logger scoped to this type to the base class; the warnings in
        /// CreateCalendarFiles write to it as _logger.
        /// </summary>
        public GdsTicketCalendarFileGenerator() : base(Serilog.Log.ForContext<GdsTicketCalendarFileGenerator>())
        {

        }

        /// <summary>
        /// Returns null when obj is not a GdsTicket, otherwise a list that may be empty. A
        /// caller-supplied additionalData array is used unchanged.
        /// </summary>
        public override List<(string fileName, string fileBody)> CreateCalendarFiles(DataContext context, object obj, object[] additionalData = null)
        {
            if (!(obj is GdsTicket tkt))
                return null;

            // The first GdsBooking in the context is taken; when there is none, the coupon-only
            // branch below runs instead.
            GdsBooking book = context.GetObjects(typeof(GdsBooking)).FirstOrDefault() as GdsBooking;
            List<(string fileName, string fileBody)> res = new List<(string fileName, string fileBody)>();
            // Window example: a coupon departing at 10:00 UTC yesterday is still kept until 10:00
            // UTC today.
            List<GdsTicketCoupon> coupons = tkt.Coupons.Where(x => !x.IsArunk && !x.IsPurged(context) && x.GetDepartureDateTimeUtc(context).AddHours(24) > DateTime.UtcNow).ToList();
            if (additionalData == null)
            {
                // Without caller data, the ticket and booking are handed on so downstream body and
                // event builders can reach them.
                additionalData = new object[] { tkt, book };
            }

            if (book != null)
            {
                // Flights must match a kept coupon by departure, arrival and flight number with
                // zeros trimmed, so "0123" equals "123". Hotels count by CheckIn and cars by
                // PickupTime within the same 24-hour window. Only the hotel and car entries are
                // used later.
                var segments = book.GetSegments(context).Where(x => !x.IsMissed && ((x is GdsFlightSegment flightSegment 
                                                                                    && !flightSegment.IsInformational 
                                                                                    && flightSegment.GetArrivalDateTimeUtc(context).AddHours(24) > DateTime.UtcNow 
                                                                                        && coupons.Any(y => y.DepartureCode == flightSegment.DepartureCode && y.ArrivalCode == flightSegment.ArrivalCode && y.FlightNo.Trim('0') == flightSegment.FlightNumber.Trim('0')))
                                                                                    || (x is GdsHotelSegment hotelSegment && hotelSegment.CheckIn.AddHours(24) > DateTime.UtcNow)
                                                                                    || (x is GdsCarSegment carSegment && carSegment.PickupTime.AddHours(24) > DateTime.UtcNow))).ToList();

                // The outbound leg is the route from the booking's departure to its destination,
                // cut by ReturnLocalTime, narrowed to segments that match a coupon.
                var legs = new List<GdsFlightSegment[]>
                {
                    book.GetRouteSegments(context, book.DepartureCode, book.DestinationCode, book.ReturnLocalTime).Where(flightSegment => coupons.Any(y => y.DepartureCode == flightSegment.DepartureCode && y.ArrivalCode == flightSegment.ArrivalCode && y.FlightNo.Trim('0') == flightSegment.FlightNumber.Trim('0'))).ToArray()
                };

                // A second leg, from ReturnPlaceCode to EndRouteCode starting at ReturnLocalTime,
                // is added only when the route does not end at the destination.
                if (book.DestinationCode != book.EndRouteCode)
                {
                    legs.Add(book.GetRouteSegments(context, book.ReturnPlaceCode, book.EndRouteCode, null, book.ReturnLocalTime).Where(flightSegment => coupons.Any(y => y.DepartureCode == flightSegment.DepartureCode && y.ArrivalCode == flightSegment.ArrivalCode && y.FlightNo.Trim('0') == flightSegment.FlightNumber.Trim('0'))).ToArray());
                }

                // Consider all segments including return route segments...
                foreach (var set in legs.Where(x => x.Any(fs => fs.GetArrivalDateTimeUtc(context).AddHours(24) > DateTime.UtcNow)))
                {
                    // Legs with no matched segments, or whose segments all arrived more than 24
                    // hours ago, never reach here because of the Any filter.
                    try
                    {
                        // A new calendar per leg keeps each file to one event. It is passed by ref
                        // so the event builder can add time zones to it.
                        Ical.Net.Calendar calendar = new Ical.Net.Calendar();

                        var header = GetEventForFlightSegment(context, book, null, null, set, additionalData, ref calendar);

                        // A null event means the builder had nothing to write for this leg, so no
                        // file is produced.
                        if (header.evt == null)
                        {
                            continue;
                        }

                        calendar.Events.Add(header.evt);
                        CalendarSerializer serializer = new CalendarSerializer(new SerializationContext());
                        string iCalendarContent = serializer.SerializeToString(calendar);

                        res.Add((header.fileName, iCalendarContent));
                    }
                    catch (Exception ex)
                    {
                        // A failure on one leg is logged and the loop moves on, so the other legs
                        // still produce files.
                        _logger.Warning(ex, "GdsBookingCalendarFileGenerator exception");
                    }
                }

                // With the default additionalData there is no passenger, so pax is null and every
                // hotel and car segment passes the PaxIndex check.
                GdsPassenger pax = additionalData.FirstOrDefault(x => x is GdsPassenger) as GdsPassenger;

                // Segments are grouped by their (html, plain) bodies from GetBodies, so segments
                // that render identically share one file built from the group's first segment.
                // This loop has no try, so an exception here leaves CreateCalendarFiles.
                foreach (IGrouping<(string, string), GdsSegment> group in segments.Where(x => (x is GdsHotelSegment hs && (hs.PaxIndex == null || pax == null || pax.PaxIndex == hs.PaxIndex))
                                                                                               || (x is GdsCarSegment cs && (cs.PaxIndex == null || pax == null || pax.PaxIndex == cs.PaxIndex))
                ).GroupBy(x => GetBodies(context, book, x, additionalData)))
                {
                    Ical.Net.Calendar calendar = new Ical.Net.Calendar();
                    // The group key's bodies are passed as the html and plain arguments.
                    var header = GetEventForSegments(context, book, group.Key.Item1, group.Key.Item2,
                        group.FirstOrDefault(), additionalData, ref calendar);

                    if (header.evt == null)
                    {
                        continue;
                    }

                    calendar.Events.Add(header.evt);
                    CalendarSerializer serializer = new CalendarSerializer(new SerializationContext());
                    string iCalendarContent = serializer.SerializeToString(calendar);

                    res.Add((header.fileName, iCalendarContent));
                }
            }
            else
            {
                // Coupon-only path: one file per kept coupon, with failures logged per coupon.
                foreach (GdsTicketCoupon coupon in coupons.Where(c => c.GetDepartureDateTimeUtc(context).AddHours(24) > DateTime.UtcNow))
                {
                    try
                    {
                        Ical.Net.Calendar calendar = new Ical.Net.Calendar();

                        // Null html and plain make GetEventForCoupon build the bodies from the
                        // coupon itself.
                        var header = GetEventForCoupon(context, null, null, tkt, coupon, additionalData, ref calendar);

                        if (header.evt == null)
                        {
                            continue;
                        }

                        calendar.Events.Add(header.evt);
                        CalendarSerializer serializer = new CalendarSerializer(new SerializationContext());
                        string iCalendarContent = serializer.SerializeToString(calendar);

                        res.Add((header.fileName, iCalendarContent));
                    }
                    catch (Exception ex)
                    {
                        _logger.Warning(ex, "GdsBookingCalendarFileGenerator exception");
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Returns (null, null) for a null coupon. Otherwise it builds a public event at the
        /// departure place and registers that place's time zone on the calendar passed in.
        /// </summary>
        protected static (CalendarEvent evt, string fileName) GetEventForCoupon(DataContext context, string html, string plain, GdsTicket tkt, GdsTicketCoupon coupon, object[] additionalData, ref Ical.Net.Calendar calendar)
        {
            if (coupon == null)
                return (null, null);
            CalendarEvent evt = new CalendarEvent();

            Place dc = coupon.GetDeparturePlace(context);
            // A PlaceType of 'C' is treated as already a city; otherwise the city is looked up.
            // Where the lookup yields null or Place.Unknown, the place's own name is shown
            // instead.
            Place fc = dc.PlaceType == 'C' ? dc : dc.GetCity(context);
            Place ac = coupon.GetArrivalPlace(context);
            Place tc = ac.PlaceType == 'C' ? ac : ac.GetCity(context);


            evt.Class = "PUBLIC";
            evt.Summary = $"Flight {(fc != null && fc != Place.Unknown ? fc.EnglishName : dc.EnglishName).Localize()}->{(tc != null && tc != Place.Unknown ? tc.EnglishName : ac.EnglishName).Localize()}";
            evt.Created = new CalDateTime(DateTimeHelper.BackOfficeNow);
            // Start is set only when the departure time is known, in the departure place's zone.
            // No end time is set.
            if (coupon.DepartureDateTime.HasValue)
                evt.Start = new CalDateTime(coupon.DepartureDateTime.Value, dc.GetTimeZone(context).Id);

            DateTimeZone timeZoneInfo = dc.GetTimeZone(context);
            // The matching VTIMEZONE is added so the TZID on Start resolves in the serialized
            // file.
            VTimeZone tz = VTimeZone.FromDateTimeZone(timeZoneInfo.Id);
            calendar.AddTimeZone(tz);

            evt.Sequence = 0;
            // A random Uid is issued on every call, so regenerating a file yields a new event
            // rather than an update to an earlier one.
            evt.Uid = Guid.NewGuid().ToString();
            evt.Location = dc.EnglishName.Localize();
            // When html is empty or whitespace, both bodies are generated and the plain argument
            // is ignored.
            if (string.IsNullOrWhiteSpace(html))
            {
                (string html, string plain) bodies = GetBodiesForCoupon(context, tkt, coupon, additionalData);
                evt.Description = bodies.plain;
                // The HTML version travels in an X-ALT-DESC property, while Description carries
                // the plain text.
                evt.AddProperty(new CalendarProperty("X-ALT-DESC;FMTTYPE=text/html", bodies.html));
            }
            else
            {
                evt.Description = plain;
                evt.AddProperty(new CalendarProperty("X-ALT-DESC;FMTTYPE=text/html", html));
            }

            evt.Contacts.Add($"{tkt.PaxFirstnameCleared} {tkt.PaxSurname}");
            evt.GeographicLocation = new GeographicLocation(dc.Latitude, dc.Longitude);


            // The date part uses yyyy-MM-dd and is empty when the coupon has no departure time.
            string icsfilename = $"Add to Calendar Flight from {(fc != null && fc != Place.Unknown ? fc.EnglishName : dc.EnglishName).Localize()} ({coupon.DepartureCode}) " +
                                 $"to {(tc != null && tc != Place.Unknown ? tc.EnglishName : ac.EnglishName).Localize()} ({coupon.ArrivalCode}) {coupon.DepartureDateTime:yyyy-MM-dd}.ics";


            // A display reminder fires 12 hours before Start.
            evt.Alarms.Add(new Alarm
            {
                Summary = evt.Summary, Trigger = new Trigger(Ical.Net.DataTypes.Duration.FromHours(-12)), Action = "DISPLAY"
            });

            return (evt, icsfilename);
        }

        /// <summary>
        /// Wraps an HTML table between the base class's _htmlDocPrefix and _htmlDocSuffix, then
        /// derives the plain text from the finished HTML.
        /// </summary>
        protected static (string html, string plain) GetBodiesForCoupon(DataContext context, GdsTicket tkt, GdsTicketCoupon coupon, object[] additionalData = null)
        {
            string html = _htmlDocPrefix;

            Place dc = coupon.GetDeparturePlace(context);
            Place fc = dc.PlaceType == 'C' ? dc : dc.GetCity(context);
            Place ac = coupon.GetArrivalPlace(context);
            Place tc = ac.PlaceType == 'C' ? ac : ac.GetCity(context);
            string baggageDescription = coupon.GetBaggageDescriptionHtml(context);
            string ticketText = $"{tkt.DisplayTicketNo} for {tkt.PaxFirstnameCleared.Capitalize()} {tkt.PaxSurname.Capitalize()} ";

            CarrierDetails carrierDetails = coupon.GetCarrier(context).GetDetails(context);
            // OnlineCheckinStart is divided by 60 to give hours; 1440 gives "24 hours before
            // departure".
            string checkinHours = $"{carrierDetails.OnlineCheckinStart / 60} hours before departure";
            // Coordinates use the invariant culture so the map link always has '.' decimals. The
            // Cabin row is left out when its value is 0, and an empty baggage description shows
            // "No info".
            html +=
                $@"<p><big><b>Flight&nbsp;{coupon.CarrierCode} {coupon.FlightNo.TrimStart('0')}</b></big></p>
        <p>
<table>
    <tr><td style='width:150px'><b> Departure:&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</b></td><td> {(coupon.DepartureDateTime.HasValue ? coupon.DepartureDateTime.Value.ToCCShortDateString() : "")} at {(coupon.DepartureDateTime.HasValue ? coupon.DepartureDateTime.Value.ToCCShortTimeString() : "")}<br />
    </td></tr>    
    <tr><td style='vertical-align: top'><b> From:&nbsp;</b></td><td> {((fc != null && fc != Place.Unknown ? $"{fc.EnglishName.Translate(context)}, " : ""))} {(Country.GetByCode(context, fc != null && fc != Place.Unknown ? fc.CountryCode : dc.CountryCode)?.Name.Translate(context))}<br />
        {dc.EnglishName.Translate(context)} <a href='http://maps.google.com/maps?ll={dc.Latitude.ToString(CultureInfo.InvariantCulture)},{dc.Longitude.ToString(CultureInfo.InvariantCulture)}&z=13&q={System.Net.WebUtility.UrlEncode(dc.EnglishName)}' target='_blank' ><font color='#d00000'><small>{"see map".Translate(context, true)}</small></font></a>
    </td></tr>
 <tr/>
    <tr><td><b> Arrival to:&nbsp;</b></td><td> {((tc != null && tc != Place.Unknown ? $"{tc.EnglishName.Translate(context)}, " : ""))} {(Country.GetByCode(context, tc != null && tc != Place.Unknown ? tc.CountryCode : ac.CountryCode)?.Name.Translate(context))}<br />
        {ac.EnglishName.Translate(context)} <a href='http://maps.google.com/maps?ll={ac.Latitude.ToString(CultureInfo.InvariantCulture)},{ac.Longitude.ToString(CultureInfo.InvariantCulture)}&z=13&q={System.Net.WebUtility.UrlEncode(ac.EnglishName)}' target='_blank' ><font color='#d00000'><small>{"see map".Translate(context, true)}</small></font></a>
         </td></tr>
  <tr/>    
   
 

 {((int) coupon.Cabin == 0 ? "" : $"<tr><td><b><b> Cabin:&nbsp;</b></td><td> {coupon.Cabin.ToHumanString()}</td></tr>")}
<tr/>

    <tr><td><b> Ticket:&nbsp;</b></td><td> {ticketText}<br />
    </td></tr>

<tr/>
 <tr><td><b> Check-in:&nbsp;</b></td><td> {checkinHours}<br />
    </td></tr>
    <tr><td><b> Baggage:&nbsp;</b></td><td> {(string.IsNullOrWhiteSpace(baggageDescription) ? "No info" : baggageDescription)}<br />
       
    </td></tr>
</table>
        </p>
        ";
            html += _htmlDocSuffix;
            // The plain text is produced from the complete HTML, suffix included, so both bodies
            // carry the same content.
            string plain = HtmlPartTemplate.GetPlain(context, html);

            return (html, plain);
        }
    }
}
