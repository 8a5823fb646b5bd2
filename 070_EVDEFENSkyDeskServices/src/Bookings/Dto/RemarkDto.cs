/*
 * Builds a display record for one remark, SSR or OSI line and links it to the flight segment and
 * passenger it references. All public constructors lead into the private one, which copies text,
 * type and category. It then resolves the first segment reference and the first passenger
 * reference against the arrays passed in.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto
{
    /// <summary>
    /// Remark transfer object.
    /// </summary>
    public sealed class RemarkDto
    {
        public RemarkDto(GdsRemark remark, GdsFlightSegment[] segments, GdsPassenger[] passengers)
            : this(remark.Text, remark.RemarkType, remark.Category, remark.References ?? Array.Empty<GdsReference>(), segments, passengers)
        {
        }

        public RemarkDto(GdsSsr remark, GdsFlightSegment[] segments, GdsPassenger[] passengers)
            : this(remark.ToString(), GdsRemarkTypeEnum.General, remark.Status, remark.References ?? Array.Empty<GdsReference>(), segments, passengers)
        {
            this.Text = remark.ToString();
            this.RemarkType = GdsRemarkTypeEnum.General;
        }

        /// <summary>
        /// An OSI string has no references, so Segment and Passenger stay null.
        /// </summary>
        public RemarkDto(string osis)
            : this(osis, GdsRemarkTypeEnum.General, null, Array.Empty<GdsReference>(), Array.Empty<GdsFlightSegment>(), Array.Empty<GdsPassenger>())
        {
        }

        private RemarkDto(string test, GdsRemarkTypeEnum remarkType, string category, GdsReference[] references, GdsFlightSegment[] segments, GdsPassenger[] passengers)
        {
            this.Text = test;
            this.RemarkType = remarkType;
            this.Category = category;

            if (references.Length == 0)
            {
                return;
            }

            // Only the first segment reference counts; if no segment has its Tattoo, Segment stays
            // null.
            var segmentRef = references?.FirstOrDefault(n => n.RefType == GdsReferenceTypeEnum.Segment);
            if (segmentRef != null)
            {
                var segment = segments.FirstOrDefault(n => n.Tattoo == segmentRef.Tattoo);
                if (segment != null)
                {
                    this.Segment = new RemarkSegmentDto(segment);
                }
            }

            var paxRef = references?.FirstOrDefault(n => n.RefType == GdsReferenceTypeEnum.Passenger);
            if (paxRef != null)
            {
                // The passenger PaxIndex is matched to the reference Tattoo through
                // PaxTattoosComparer.Default rather than by plain string equality.
                var passenger = passengers.FirstOrDefault(n => PaxTattoosComparer.Default.Equals(n.PaxIndex, paxRef.Tattoo));
                if (passenger != null)
                {
                    this.Passenger = new RemarkPassengerDto(passenger);
                }
            }
        }



        public string Text { get; set; }

        public GdsRemarkTypeEnum RemarkType { get; set; }

        public string Category { get; set; }

        public RemarkSegmentDto Segment { get; set; }

        public RemarkPassengerDto Passenger { get; set; }
    }
}
