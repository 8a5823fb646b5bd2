/*
 * Builds a readable pickup place for a car segment. It looks up places by the segment's
 * PickupLocationCode, takes the first one's English name, localized, and appends the segment's
 * free-text PickupLocation when that text adds something.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	public class CarPickupLocationPlaceField : SegmentVariableBase<GdsCarSegment>
	{
		public CarPickupLocationPlaceField()
			: base("CarPickupLocationPlace", "Car pickup location place", true)
		{
		}

		public override SegmentTypeEnum[] SegmentTypes
			=> new[] { SegmentTypeEnum.Car };

		public override VariableScope Scope => VariableScope.Segments;
		public override string Example => "Madrid–Barajas Airport";

		public override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsCarSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var segment = ChooseOneSegment(segments);

			if (segment?.PickupLocationCode == null)
				return null;

			var places = await Place.FindOrCreatePlacesByIataCodeAsync(segment.PickupLocationCode, context, writeEmail: true, ct).ConfigureAwait(false);
			// OrderBy on a bool puts false before true, so places whose PlaceType is 'C' are
			// chosen only when no other kind exists.
			var result = places?.OrderBy(x => x.PlaceType == 'C')?.FirstOrDefault()?.EnglishName.Localize();

			// The text is appended only when it is non-blank and differs from the name, e.g.
			// "Madrid–Barajas Airport" plus "Terminal 4" gives "Madrid–Barajas Airport, Terminal
			// 4". If no place was found, result is null and C# concatenation yields ", Terminal
			// 4".
			if (!string.IsNullOrWhiteSpace(segment.PickupLocation) && segment.PickupLocation != result)
				result += $@", {segment.PickupLocation}";

			return result;
		}
	}
}
