/*
 * Exposes the currency of a hotel segment's Total to templates. The value comes from one chosen
 * segment. Null results either when no segment is chosen or when that segment has no Total.
 */
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelCurrencyField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelCurrencyField() : base("HotelCurrency", "Hotel currency", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.AllMailingAndPages;

        public override string Example => "USD";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // The null-conditional keeps a missing Total from throwing and yields null instead.
            return segment == null ? Task.FromResult<object>(null) : Task.FromResult((object)segment.Total?.Currency);
        }
    }
}
