using System;
using System.Collections.Generic;
using System.Linq;
using Ical.Net.Serialization;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.Calendar
{
    /// <summary>
    /// Calendar files of a booking: one for the outbound leg, one for the return or onward leg
    /// (when the route ends elsewhere than the destination), and one for each distinct hotel or
    /// car segment. Items are kept until 24 hours after arrival, check-in or pickup.
    /// </summary>
    public class GdsBookingCalendarFileGenerator : GdsSegmentsCalendarFileGeneratorBase
    {
        public GdsBookingCalendarFileGenerator() : base(Serilog.Log.ForContext<GdsBookingCalendarFileGenerator>())
        {
        }

        public override List<(string fileName, string fileBody)> CreateCalendarFiles(DataContext context, object obj, object[] additionalData = null)
        {
            if (!(obj is GdsBooking book))
                return null;

            additionalData ??= new object[] { book };
            var res = new List<(string fileName, string fileBody)>();

            var legs = new List<GdsFlightSegment[]>
            {
                book.GetRouteSegments(context, book.DepartureCode, book.DestinationCode, book.ReturnLocalTime).Where(x => !x.IsInformational).ToArray()
            };
            if (book.DestinationCode != book.EndRouteCode)
            {
                legs.Add(book.GetRouteSegments(context, book.ReturnPlaceCode, book.EndRouteCode, null, book.ReturnLocalTime).Where(x => !x.IsInformational).ToArray());
            }

            // A failure on one leg is logged and skipped, so the other files are still produced.
            foreach (var set in legs.Where(x => x.Any(fs => fs.GetArrivalDateTimeUtc(context).AddHours(24) > DateTime.UtcNow)))
            {
                try
                {
                    var calendar = new Ical.Net.Calendar();
                    var header = GetEventForFlightSegment(context, book, null, null, set, additionalData, ref calendar);
                    if (header.evt == null)
                        continue;

                    calendar.Events.Add(header.evt);
                    res.Add((header.fileName, new CalendarSerializer(new SerializationContext()).SerializeToString(calendar)));
                }
                catch (Exception ex)
                {
                    _logger.Warning(ex, "GdsBookingCalendarFileGenerator exception");
                }
            }

            // With a passenger in the data, hotels and cars of other passengers are left out.
            var pax = additionalData.FirstOrDefault(x => x is GdsPassenger) as GdsPassenger;
            var others = book.GetSegments(context).Where(x => !x.IsMissed
                && ((x is GdsHotelSegment hs && hs.CheckIn.AddHours(24) > DateTime.UtcNow && (hs.PaxIndex == null || pax == null || pax.PaxIndex == hs.PaxIndex))
                    || (x is GdsCarSegment cs && cs.PickupTime.AddHours(24) > DateTime.UtcNow && (cs.PaxIndex == null || pax == null || pax.PaxIndex == cs.PaxIndex))));

            // Segments with the same descriptions give one file.
            foreach (var group in others.GroupBy(x => GetBodies(context, book, x, additionalData)))
            {
                try
                {
                    var calendar = new Ical.Net.Calendar();
                    var header = GetEventForSegments(context, book, group.Key.html, group.Key.plain, group.First(), additionalData, ref calendar);
                    if (header.evt == null)
                        continue;

                    calendar.Events.Add(header.evt);
                    res.Add((header.fileName, new CalendarSerializer(new SerializationContext()).SerializeToString(calendar)));
                }
                catch (Exception ex)
                {
                    _logger.Warning(ex, "GdsBookingCalendarFileGenerator exception");
                }
            }

            return res;
        }
    }
}
