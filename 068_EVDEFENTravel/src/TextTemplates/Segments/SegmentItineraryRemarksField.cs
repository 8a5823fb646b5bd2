/*
 * Collects the booking's itinerary remarks that apply to the given segments and, when one is found
 * in the data, to the passenger. The remark texts are joined with line breaks, or with <br/> for
 * HTML.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public class SegmentItineraryRemarksField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentItineraryRemarksField() : base("SegmentItineraryRemarks", "Itinerary Remarks", true) { }

		public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

		public override VariableScope Scope => VariableScope.Segments;

		public override string Example => "ITINERARY REMARKS";

		public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			// The passenger is optional; when it is absent, passenger references are not checked
			// at all.
			var pax = FindObject<GdsPassenger>(data);

			// book is dereferenced directly, so it must not be null. Only a null AllRemarks gives
			// null; no matches give an empty string.
			var ret = book.AllRemarks?.Where(remark =>
			{
				// A remark counts for these segments if it has no references, or no segment
				// references, or a segment reference whose tattoo matches a segment with a
				// non-null tattoo.
				if (remark?.RemarkType == GdsRemarkTypeEnum.Itinerary && (remark.References?.Any() != true ||
					remark.References.Any(x => x.RefType == GdsReferenceTypeEnum.Segment) == false ||
					segments.Any(s => s.Tattoo != null && remark.References.Any(reference => reference.RefType == GdsReferenceTypeEnum.Segment && SegmentTattoosComparer.Default.Equals(s.Tattoo, reference.Tattoo)))))
				{
					// Passenger filtering passes when there is no passenger, when the remark has
					// no passenger references, or when a passenger reference tattoo matches
					// pax.PaxIndex.
					return pax == null || remark.References?.Any(x => x.RefType == GdsReferenceTypeEnum.Pax) != true || remark.References.Any(reference => reference.RefType == GdsReferenceTypeEnum.Pax && PaxTattoosComparer.Default.Equals(pax.PaxIndex, reference.Tattoo));
				}

				return false;
			});

			if (ret == null) return null;
			// Each remark text is HTML-encoded before being joined, so only the <br/> separators
			// are markup.
			if (outType == OutputTypeEnum.Html) return string.Join("<br/>", ret.Select(r => WebUtility.HtmlEncode(r.Text)));
			return string.Join("\n", ret.Select(r => r.Text));
		}
	}
}
