/*
 * Resolves the SegmentArrivalTerminal variable for one chosen flight, bus or rail segment. When
 * the capitalized terminal text contains Term, it is cut down to its first run of digits so
 * templates show just the terminal number.
 */
#nullable enable

using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;

using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
    public class SegmentArrivalTerminalField : SegmentVariableBase<GdsFlightSegment>
    {
        public SegmentArrivalTerminalField() : base("SegmentArrivalTerminal", "Arrival terminal", true) { }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail };

        public override VariableScope Scope => VariableScope.Segments;

        public override string? Example => "1";

        public override Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking? book,
            GdsFlightSegment?[] segments, object?[]? data, OutputTypeEnum outType, CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            if (segment == null) return Task.FromResult<object?>(null);

            // Capitalize runs before the check, and Contains is case-sensitive, so only text whose
            // capitalized form contains Term is trimmed.
            var term = segment.ArrivalTerminal.Capitalize();

            if(term?.Contains("Term") == true)
            {
                // If the capitalized text is Terminal 2, the result is 2. Text containing Term but
                // no digits, such as Terminal A, has no match and is kept whole by the fallback.
                var matches = Regex.Matches(term, @"\d+");
                term = matches?.FirstOrDefault(x => x.Success)?.Value ?? term;
            }

            return Task.FromResult<object?>(term);
        }
    }
}
