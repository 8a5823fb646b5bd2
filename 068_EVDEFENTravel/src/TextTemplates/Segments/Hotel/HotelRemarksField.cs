/*
 * Exposes a hotel segment's remarks as a template variable: one chosen segment's remarks, trimmed
 * and passed through Clean and Normalize, or null when no segment is chosen.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelRemarksField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelRemarksField()
            : base("HotelRemarks", "Hotel Remarks", true, null)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.HOTEL;

        public override string Example => @"*** APPROX HOTEL COST USD100.00PER NIGHT ***
*** INCLUDES BREAKFAST***".Trim().Clean().Trim();


        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            // A null choice yields a null value rather than an error.
            var segment = ChooseOneSegment(segments);
            if ( segment == null )
                return Task.FromResult<object>(null);

            // The null-conditional stops the chain when Remarks is null; the final Trim catches
            // whitespace left by the earlier passes.
            return Task.FromResult<object>(segment.Remarks?.Trim().Clean().Normalize().Trim());
        }
    }
}
