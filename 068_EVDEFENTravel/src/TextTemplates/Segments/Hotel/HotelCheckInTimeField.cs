/*
 * Renders a hotel segment's check-in time as a template variable. One segment is picked from those
 * passed in, and its check-in time becomes text. If the anytime flag is set, the localized anytime
 * word is returned instead. If the time is midnight and the flag is not set, an empty string is
 * returned.
 */
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelCheckInTimeField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelCheckInTimeField() : base("HotelCheckInTime", "Hotel checkin time", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };
        public override VariableScope Scope => VariableScope.AllMailingAndPages;
        public override string Example => DateTime.Now.ToShortTimeString();

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null) return Task.FromResult<object>(null);
            // A CheckIn at exactly 00:00 with CheckInAnytime null or false is treated as no time
            // supplied, so "" is returned rather than "00:00".
            if (segment.CheckIn.TimeOfDay == TimeSpan.Zero && !segment.CheckInAnytime.GetValueOrDefault()) return Task.FromResult<object>("");
            // The anytime flag wins over any stored time, so 14:00 with CheckInAnytime set still
            // gives the anytime word.
            return Task.FromResult((object)(segment.CheckInAnytime.GetValueOrDefault() ? "Anytime".Localize() : segment.CheckIn.ToCCShortTimeString()));
        }
    }
}
