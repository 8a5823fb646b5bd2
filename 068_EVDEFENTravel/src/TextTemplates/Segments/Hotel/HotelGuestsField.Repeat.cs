/*
 * Turns a hotel segment's compact guest code into readable text for a template variable. The
 * constructor registers the variable's key and label, the overrides limit it to hotel segments and
 * supply a sample value, and OnGetValueForSegmentsAsync does the work. It picks one segment
 * through ChooseOneSegment, scans its Guests string for number-plus-capital-letter pairs, renders
 * each pair as a count with an English word, and joins them with commas.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.TextTemplates;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelGuestsField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelGuestsField() : base("HotelGuests", "Hotel Guests")
        {
        }

        public override SegmentTypeEnum[] SegmentTypes
        {
            get { return new SegmentTypeEnum[] { SegmentTypeEnum.Hotel }; }
        }

        public override VariableScope Scope => VariableScope.StructForDateOrder;

        public override string Example
        {
            get
            {
                return "2";
            }
        }

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book,
            GdsHotelSegment[] segments, object[] data,
            OutputTypeEnum outType, CancellationToken ct)
        {
            var seg = ChooseOneSegment(segments);
            // A null choice ends the work with a null value rather than an empty string.
            if (seg == null)
                return Task.FromResult<object>(null);
            // Each match is digits followed by one uppercase letter, and anything else is skipped,
            // so "2A1C" and "2A 1C" both give the pairs 2A and 1C, while lowercase "2a" gives
            // none.
            var guestsPattern = @"(?<count>\d+)(?<type>[A-Z])";
            // Regex.Matches throws ArgumentNullException if Guests is null.
            var matches = Regex.Matches(seg.Guests, guestsPattern);
            var ls = new List<string>();
            foreach (Match match in matches)
            {
                bool? isNumberOfGuestMoreThanOne = null;
                // The count is parsed only to choose singular or plural; a count too large for int
                // fails parsing, leaves the flag null and is treated as singular.
                var isParsingSucceeded = int.TryParse(match.Groups["count"].Value, NumberStyles.Any, CultureInfo.InvariantCulture, out int guestCount);
                if(isParsingSucceeded)
                    isNumberOfGuestMoreThanOne = guestCount > 1;
                ls.Add($"{match.Groups["count"].Value} {(match.Groups["type"].Value switch
                {
                    "A" => "Adult" + (isNumberOfGuestMoreThanOne ?? false ? "s" : ""),
                    "C" => "Child" + (isNumberOfGuestMoreThanOne ?? false ? "s" : ""),
                    "I" => "Infant" + (isNumberOfGuestMoreThanOne ?? false ? "s" : ""),
                    _ => match.Groups["type"].Value
                })}");
            }

            // For "2A1C" the result is "2 Adults, 1 Child"; no matches give an empty string.
            return Task.FromResult<object>(string.Join(", ", ls));
        }
    }

}
