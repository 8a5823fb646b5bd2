using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Bookings.Data;

namespace EVDEFEN.Travel.Helpers
{
    public static class BookingHelper
    {
        /// <summary>
        /// The booking's segments for display, in booking order (by segment number): current
        /// flights are Primary, surface gaps Arunk. A deleted flight that another current flight
        /// with the same departure and arrival replaced becomes that flight's OldSegment (type
        /// Old), so the change can be shown; a deleted flight without such a replacement stays in
        /// the list as Missed. Item2 is true when every deleted flight was matched to its
        /// replacement; Item3 is when the booking was last synchronized with its GDS.
        /// </summary>
        public static Tuple<IList<BookingSegmentDto>, bool, DateTime> RecognizeSegments(GdsBooking gdsBooking, DataContext context)
        {
            if (gdsBooking == null) throw new ArgumentNullException(nameof(gdsBooking));

            var segments = gdsBooking.GetSegments(context)
                .Where(x => x is GdsFlightSegment || x is GdsArunkSegment)
                .OrderBy(x => x.SegmentNumber)
                .ToList();

            var current = segments.OfType<GdsFlightSegment>().Where(x => !x.IsMissed).ToList();
            var replaced = new Dictionary<GdsFlightSegment, GdsFlightSegment>();
            var recognized = true;
            var result = new List<BookingSegmentDto>();

            foreach (var segment in segments)
            {
                if (segment is GdsArunkSegment)
                {
                    if (!segment.IsMissed) result.Add(BookingSegmentDto.CreateSurfaceSegment());
                    continue;
                }

                var flight = (GdsFlightSegment)segment;
                if (!flight.IsMissed)
                {
                    var dto = BookingSegmentDto.Create(flight, gdsBooking, context);
                    dto.Type = BookingSegmentDtoType.Primary;
                    result.Add(dto);
                    continue;
                }

                // A deleted flight is matched to the first current flight on the same route that
                // has no old segment yet.
                var replacement = current.FirstOrDefault(x => !replaced.ContainsKey(x)
                    && x.DepartureCode == flight.DepartureCode && x.ArrivalCode == flight.ArrivalCode);
                if (replacement != null)
                {
                    replaced[replacement] = flight;
                }
                else
                {
                    recognized = false;
                    var dto = BookingSegmentDto.Create(flight, gdsBooking, context);
                    dto.Type = BookingSegmentDtoType.Missed;
                    result.Add(dto);
                }
            }

            foreach (var dto in result.Where(x => x.Type == BookingSegmentDtoType.Primary))
            {
                if (!replaced.TryGetValue(dto.Details, out var old)) continue;
                var oldDto = BookingSegmentDto.Create(old, gdsBooking, context);
                oldDto.Type = BookingSegmentDtoType.Old;
                dto.OldSegment = oldDto;
            }

            return Tuple.Create<IList<BookingSegmentDto>, bool, DateTime>(result, recognized, gdsBooking.LastSyncTime);
        }
    }
}
