/*
 * Gives the same baggage text as SegmentBaggageField with no rules link, under the key
 * SegmentBaggageWoLinks. It sorts the segments by UTC departure and calls the shared
 * FillBaggageVariable with a null link, so the output never gains the trailing link line.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
    public class SegmentBaggageWithoutLinksField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentBaggageWithoutLinksField() : base("SegmentBaggageWoLinks", "Baggage without links", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[]
                                                            {
                                                                SegmentTypeEnum.Flight,
                                                                SegmentTypeEnum.Bus,
                                                                SegmentTypeEnum.Rail
                                                            };

        public override VariableScope Scope => VariableScope.SegmentVariable;

        public override string Example => "1 piece";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext          context,
                                                                GdsBooking           book,
                                                                GdsFlightSegment[]   segments,
                                                                object[]             data, OutputTypeEnum outType, CancellationToken ct)
        {
            var flightSegsOrdered = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context))
                                            .ToArray();

            // A null or empty array returns null before the shared helper runs; two or more
            // segments reach it and also come back null, because FillBaggageVariable needs exactly
            // one.
            if (flightSegsOrdered?.Any() != true)
                return Task.FromResult((object)null);

            // Passing null as the link makes the helper skip the link both on the No Info path and
            // at the end.
            return Task.FromResult(SegmentBaggageField.FillBaggageVariable(context, book, flightSegsOrdered, data, null));
        }
    }
}
