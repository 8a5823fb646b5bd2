/*
 * Builds a segment table for a text template from a booking found among the supplied data objects,
 * or returns null when there is none. It keeps flight segments that are not missed, whose arrival
 * plus 24 hours is still in the future, and whose status matches the optional two-character
 * parameters, along with every ARNK segment. Each kept segment becomes a display record with the
 * current UI culture. The records are sorted by segment number and passed to the timetable HTML
 * generator.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.HtmlGenerators.Timetable;

namespace EVDEFEN.Travel.TextTemplates
{
    /// <summary>
    /// спотовая переменная,
    /// показывает список сегментов с переводом времен из Gds в требуемой контексте тайм зоне
    /// </summary>
    public class BookSegmentsListLightField : SpotVariable
    {
        public BookSegmentsListLightField() : base(new[] {"PNR", "PNR (ticket processing)"}, 
            "BookingSegmentsTableLight", "Table of segments from PNR(light version)\n", true, "3.95")
        { }
        
        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            var b = Variable.FindObject<GdsBooking>(data);
            
            if (b == null)
                return null;

            // Only parameters of exactly two characters are used as status codes, so "HK" and
            // "XX1" give just "HK". A null or empty result turns the status filter off.
            string[] segmentStatuses = Parameters?.Where(x=>x.Length == 2).ToArray();
            CultureInfo culture = CultureDomainBase.ContextUICulture;

            List<GdsSegmentInfoWithNames> results = b.GetSegments(context)
                .Where(x =>
                {
                    // Arrival plus 24 hours must still be in the future, so a segment that arrived
                    // at 10:00 UTC yesterday stays listed until 10:00 UTC today.
                    if (!x.IsMissed && x is GdsFlightSegment gdsSegment && gdsSegment.GetArrivalDateTimeUtc(context).AddHours(24) > System.DateTime.UtcNow
                        && (segmentStatuses == null || !segmentStatuses.Any() || segmentStatuses.Any(st => st == gdsSegment.Status)))
                        return true;
                    return x is GdsArunkSegment;
                })
                .Select(x =>
                {
                    if (x is GdsArunkSegment)
                        return GdsSegmentInfoWithNames.Create(GdsSegmentInfo.GetArunkSegment(x.SegmentNumber), context, culture);
                    if (x is GdsFlightSegment gdsSegment)
                        return GdsSegmentInfoWithNames.Create(new GdsSegmentInfo()
                        {
                            SegmentNumber = x.SegmentNumber,
                            IsArunk = false,
                            CarrierCode = gdsSegment.MarketingCarrierCode,
                            OperatedBy = gdsSegment.OperatedByCarrierCodes.FirstOrDefault(),
                            FlightNumber = ParseFlightNumber(gdsSegment.FlightNumber),
                            Class = gdsSegment.ReservationClassCode,
                            Departure = gdsSegment.DepartureDateTime,
                            DepartureCode = gdsSegment.DepartureCode,
                            Arrival = gdsSegment.ArrivalDateTime,
                            ArrivalCode = gdsSegment.ArrivalCode,
                            Status = CodeTranscriptions.GetAirStatus(context, gdsSegment.Status, CultureDomainBase.ContextUICulture),
                        }, context, culture)!;
                    // Segments of any other type become null here and are dropped by the next
                    // Where.
                    return null;
                }).Where(x => x != null)
                .OrderBy(x => x.SegmentNumber).ToList();

            var tg = new TimetableHtmlGenerator();

            return tg.Generate(results, culture, context);
        }

        private static int ParseFlightNumber(string flightNumber)
        {
            // Takes only the leading digits after trimming, so "123A" gives 123, "A12" gives 0 and
            // null gives 0.
            string digits = new string((flightNumber ?? string.Empty).Trim().TakeWhile(char.IsDigit).ToArray());
            // An empty digit string or a value too large for int fails to parse and yields 0.
            return int.TryParse(digits, NumberStyles.None, CultureInfo.InvariantCulture, out int number) ? number : 0;
        }
    }
}
