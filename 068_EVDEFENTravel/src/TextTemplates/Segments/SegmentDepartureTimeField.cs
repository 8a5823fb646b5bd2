/*
 * Formats the departure time of one chosen segment with ToCCShortTimeString, or returns null when
 * no segment is chosen.
 */
using System;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using System.Threading.Tasks;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public class SegmentDepartureTimeField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentDepartureTimeField() : base("SegmentDepartureTime", "Departure time", true) { }

		public override VariableScope Scope => VariableScope.Segments;

		/// <summary>
		/// The example is built from a fixed DateTime passed through the same formatter, so it
		/// always matches the real output format.
		/// </summary>
		public override string Example => new DateTime(2023, 11, 12, 11, 34, 0).ToCCShortTimeString();

		public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

		public override Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);
			if (segment == null) return Task.FromResult((object)null);

			// This uses DepartureDateTime as stored, not the UTC value that the duration fields
			// use.
			return Task.FromResult((object)segment.DepartureDateTime.ToCCShortTimeString());
		}
	}
}
