/*
 * Produces the drop-off place text for one chosen car segment. It looks up places by the segment's
 * drop-off code and takes the English name of the first place whose PlaceType is not 'C', using a
 * 'C' place only when no other place exists. When the segment's own drop-off location text differs
 * from that name, it is appended.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Isotope;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car;

public class CarDropoffLocationPlaceField : SegmentVariableBase<GdsCarSegment>
{
	public CarDropoffLocationPlaceField() : base("CarDropoffLocationPlace", "Car drop off location place") { }

	public override SegmentTypeEnum[] SegmentTypes => new[] { SegmentTypeEnum.Car };

	public override VariableScope Scope => VariableScope.PerSegment;

	public override string Example => "Madrid–Barajas Airport";

	public override async Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object?[] data, OutputTypeEnum outType, CancellationToken ct)
	{
		// Get the car segment for all...
		var segment = ChooseOneSegment(segments);
		if (segment == null) return null;
		// A missing drop-off code ends here, before any place lookup.
		if (segment.DropoffLocationCode == null) return null;
		var place = await Place.FindOrCreatePlacesByIataCodeAsync(segment.DropoffLocationCode, context, false, ct).ConfigureAwait(false);
		// A bool key sorts false before true, so places whose PlaceType is 'C' go last. A null or
		// empty lookup result leaves name as null.
		var name = place?.OrderBy(x => x.PlaceType == 'C').FirstOrDefault()?.EnglishName.Localize();
		// If name is null and DropoffLocation is "Terminal 1", null + ", " + "Terminal 1" gives ",
		// Terminal 1".
		if (!string.IsNullOrWhiteSpace(segment.DropoffLocation) && name != segment.DropoffLocation)
			name += ", " + segment.DropoffLocation;
		return name;
	}
}
