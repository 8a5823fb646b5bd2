/*
 * Converts the Guests code of one chosen hotel segment into readable text such as "2 Adults, 1
 * Child". Each regex match of digits followed by an uppercase letter is turned into a count and a
 * word, and the parts are joined with commas and returned in a completed task.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Hotel
{
    public class HotelGuestsField : SegmentVariableBase<GdsHotelSegment>
    {
        public HotelGuestsField() : base("HotelGuests", "Hotel Guests", true)
        {
        }

        public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Hotel };

        public override VariableScope Scope => VariableScope.AllMailingAndPages;

        public override string Example => "2";

        public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsHotelSegment[] segments, object[] data, OutputTypeEnum outType,
                                                                CancellationToken ct)
        {
            var segment = ChooseOneSegment(segments);
            // No chosen segment yields a null value.
            if (segment == null) return Task.FromResult<object>(null);
            // Matches come in order of appearance, and characters that fit no pair are ignored.
            var matches = Regex.Matches(segment.Guests, @"(?<count>\d+)(?<type>[A-Z])");
            var amounts = new List<string>();
            foreach (Match m in matches)
            {
                bool? plural = null;
                // plural stays null when parsing fails, for example on a count beyond int range,
                // and the switch then treats it as singular.
                if (int.TryParse(m.Groups["count"].Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var count)) plural = count > 1;

                amounts.Add($"{m.Groups["count"].Value} {
                    m.Groups["type"].Value switch
                    {
                        "A" => $"Adult{(plural == true ? "s" : "")}",
                        "C" => $"Child{(plural == true ? "s" : "")}",
                        "I" => $"Infant{(plural == true ? "s" : "")}",
                        _ => m.Groups["type"].Value
                    }}");
            }

            return Task.FromResult((object)string.Join(", ", amounts));
        }
    }
}
