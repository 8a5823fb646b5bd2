/*
 * Gives the departure terminal of one chosen segment as template text, reduced to its number when
 * the text mentions a terminal. It returns null when no segment is chosen.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public class SegmentDepartureTerminalField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentDepartureTerminalField() : base("SegmentDepartureTerminal", "Departure terminal", true) { }

		public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

		public override VariableScope Scope => VariableScope.Segments;

		public override string Example => "3";

		public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);
			if (segment == null) return Task.FromResult((object)null);

			var term = segment.DepartureTerminal.Capitalize();
			// The check is case-sensitive and runs on the capitalized value; the null-conditional
			// call covers a null terminal.
			if (term?.Contains("Term") == true)
			{
				// The first run of digits replaces the whole text, so "Terminal 2" becomes "2".
				// Text containing "Term" but no digits is kept as it is.
				var match = Regex.Matches(term, @"\d+")?.FirstOrDefault(x => x.Success)?.Value;
				term = match ?? term;
			}

			return Task.FromResult((object)term);
		}
	}
}
