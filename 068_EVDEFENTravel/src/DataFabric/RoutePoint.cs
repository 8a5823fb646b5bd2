/*
 * Describes one airport code within a set of flight segments. SetSegments collects the segments
 * leaving from and arriving at that code. From them it derives arrival and departure time ranges,
 * minimum and maximum stay, a stopover flag, and hints on whether the point looks like the start
 * or the end of a journey. These derived values are set only by SetSegments, so they mean
 * something only after it has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    public class RoutePoint
    {
        public RoutePoint(string code)
        {
            Code = code;
            DepartureSegments = new List<IFlightSegment>();
            ArrivalSegments = new List<IFlightSegment>();

        }
        public string Code { get; set; }
        public List<IFlightSegment> DepartureSegments { get; set; }
        public List<IFlightSegment> ArrivalSegments { get; set; }

        public TimeSpan? MinStay { get; set; }
        public TimeSpan? MaxStay { get; set; }
        public bool IsStopover { get; private set; }
        public bool? IsLikeStart { get; set; }
        public bool? IsLikeEnd { get; set; }
        public DateTime? MinDepartureTime { get; private set; }
        public DateTime? MaxDepartureTime { get; private set; }
        public DateTime? MinArrivalTime { get; private set; }
        public DateTime? MaxArrivalTime { get; private set; }

        /// <summary>
        /// Appends to the segment lists without clearing them, so each call adds to what earlier
        /// calls collected.
        /// </summary>
        public void SetSegments(DataContext context, IEnumerable<IFlightSegment> segments)  
        {
            foreach (var segment in segments)
            {
                if (segment.DepartureCode == Code)
                    DepartureSegments.Add(segment);

                if (segment.ArrivalCode == Code)
                    ArrivalSegments.Add(segment);
            }

            // With no departures the point looks like an end; the "HK" branch below can still
            // reset this to false.
            if (DepartureSegments.Count == 0)
            {
                IsLikeEnd = true;
            }

            if (ArrivalSegments.Count == 0)
            {
                IsLikeStart = true;
            }
            else if (ArrivalSegments.Where(x => x.Status == "HK").Select(seg => seg.DepartureCode).Distinct().Count() > 1)
            {
                IsLikeEnd = false;
                IsLikeStart = false;
            }

            if (ArrivalSegments.Count > 0)
            {
                MinArrivalTime = ArrivalSegments.Min(seg => seg.GetArrivalDateTimeUtc(context));
                MaxArrivalTime = ArrivalSegments.Max(seg => seg.GetArrivalDateTimeUtc(context));
            }

            if (DepartureSegments.Count > 0)
            {
                MinDepartureTime = DepartureSegments.Min(seg => seg.GetDepartureDateTimeUtc(context));
                MaxDepartureTime = DepartureSegments.Max(seg => seg.GetDepartureDateTimeUtc(context));
            }

            // MinStay is the earliest departure minus the latest arrival, and MaxStay is the
            // latest departure minus the earliest arrival. Arrivals at 10:00 and 12:00 with a
            // departure at 14:00 the next day give MinStay 26 h and MaxStay 28 h, and the 24-hour
            // rule below then marks a stopover.
            if (MaxArrivalTime.HasValue && MinDepartureTime.HasValue)
            {
                MinStay = MinDepartureTime.Value.Subtract(MaxArrivalTime.Value);
            }
            if (MaxDepartureTime.HasValue && MinArrivalTime.HasValue)
            {
                MaxStay = MaxDepartureTime.Value.Subtract(MinArrivalTime.Value);
            }
            if (MinStay?.TotalHours >= 24) IsStopover = true;

            // When every departure comes before every arrival the point behaves like a start,
            // unless the "HK" rule has already set IsLikeStart to false.
            if ((MinStay < TimeSpan.Zero && MaxStay < TimeSpan.Zero) && IsLikeStart != false) IsLikeStart = true;
        }

        public override string ToString()
        {
            return $"{Code} in:{ArrivalSegments.Count} out:{DepartureSegments.Count} likeStart:{IsLikeStart} likeEnd:{IsLikeEnd}";
        }
    }
}
