using System;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Html;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// A miscellaneous (passive) segment of a booking: a retention or service segment (MIS, TUR,
    /// SVC...) with a date, a place and free text, but no flight.
    /// </summary>
    [DataContract]
    [DbBackendTable("GdsMiscSegment")]
    public class GdsMiscSegment : GdsSegment
    {
        [JsonConstructor]
        public GdsMiscSegment(bool editMode) : base(editMode, SegmentTypeEnum.Misc)
        {
        }

        public GdsMiscSegment() : base(false, SegmentTypeEnum.Misc)
        {
        }

        public GdsMiscSegment(string gdsBookingId, string tattoo, int segmentNumber) : base(gdsBookingId,
            tattoo,
            segmentNumber, SegmentTypeEnum.Misc)
        {
        }

        /// <summary>
        /// Segment kind code as the GDS shows it, e.g. "MIS", "TUR", "SVC".
        /// </summary>
        [DbBackendColumn(MaxLength = 10, Order = 8)]
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// Carrier or provider code.
        /// </summary>
        [DbBackendColumn(MaxLength = 10, Order = 9)]
        [DataMember]
        public string Company { get; set; }

        [DbBackendColumn(MaxLength = 5, Order = 10)]
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Local date (and time, when given) of the segment at PlaceCode.
        /// </summary>
        [DbBackendColumn(Order = 11)]
        [DataMember]
        public DateTime? Date { get; set; }

        /// <summary>
        /// IATA code of the place of the segment (the departure or the only place).
        /// </summary>
        [DbBackendColumn(MaxLength = 5, Order = 12)]
        [DataMember]
        public string PlaceCode { get; set; }

        /// <summary>
        /// IATA code of the destination, when the segment has one.
        /// </summary>
        [DbBackendColumn(MaxLength = 5, Order = 13)]
        [DataMember]
        public string DestinationCode { get; set; }

        [DbBackendColumn(Order = 14)]
        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// In the past once the day after its date has begun at its place; null when the date or
        /// the place is unknown.
        /// </summary>
        public override void UpdateInPast(DataContext context)
        {
            if (Date == null)
            {
                InPast = null;
                return;
            }
            var code = DestinationCode ?? PlaceCode;
            var place = string.IsNullOrWhiteSpace(code) ? null : Place.FindOrCreatePlacesByIataCode(code, context, true, 'U')?.FirstOrDefault();
            var endUtc = place?.LocalTimeToUtc(context, Date.Value.Date.AddDays(1));
            InPast = endUtc == null ? null : endUtc < UnitTestHelpers.UtcNow;
        }

        public override string ToString()
        {
            return $"#{SegmentNumber} {Body()} ({Tattoo}){(IsMissed ? " (deleted)" : null)}";
        }

        public override string Body()
        {
            var date = Date?.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant();
            return string.Join(" ", new[] { ProductCode ?? "MIS", Company, Status, PlaceCode, DestinationCode, date, Text }
                .Where(x => !string.IsNullOrWhiteSpace(x)));
        }

        public override string ToHumanString(bool useHtml = false)
        {
            // Only deleted segments are greyed, and only when HTML output is asked for.
            if (useHtml && IsMissed)
            {
                return new StringBuilder().SpanGreyStart().Append(ToString()).SpanEnd().ToString();
            }
            else
                return ToString();
        }
    }
}
