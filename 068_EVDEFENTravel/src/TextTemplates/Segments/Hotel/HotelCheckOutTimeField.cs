/*
 * Renders a hotel segment's check-out time as a template variable, using the same steps as the
 * check-in time field but reading CheckOut and CheckOutAnytime. It picks one segment and returns
 * null if there is none. Otherwise it returns an empty string, the localized anytime word, or the
 * formatted time.
 */
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelCheckOutTimeField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelCheckOutTimeField() : base("HotelCheckOutTime", "Hotel checkout time", true)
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
            // Midnight means no check-out time was supplied, so unless check-out is anytime an
            // empty string is returned instead of 00:00.
            if (segment.CheckOut.TimeOfDay == TimeSpan.Zero && !segment.CheckOutAnytime.GetValueOrDefault()) return Task.FromResult<object>("");
            // When CheckOutAnytime is true the stored time is ignored even if it is not midnight;
            // for example, 11:00 with the flag set still yields the anytime word.
            return Task.FromResult((object)(segment.CheckOutAnytime.GetValueOrDefault() ? "Anytime".Localize() : segment.CheckOut.ToCCShortTimeString()));
        }
    }
}
