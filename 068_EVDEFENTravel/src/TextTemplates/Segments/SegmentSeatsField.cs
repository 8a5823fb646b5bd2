/*
 * Builds HTML lines listing the seats booked on flight, bus or rail segments. Booking seats are
 * matched to the segments by tattoo and narrowed to one passenger when the data holds one;
 * otherwise each seat is labelled with its holder's initials.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public class SegmentSeatsField : SegmentVariableBase<GdsFlightSegment>
	{
		public SegmentSeatsField() : base("SegmentSeats", "Seats")
		{
		}

		public override SegmentTypeEnum[] SegmentTypes => new[] {
				SegmentTypeEnum.Flight, 
				SegmentTypeEnum.Bus,
				SegmentTypeEnum.Rail
				}; 

		public override VariableScope Scope => VariableScope.Segments | VariableScope.SegmentListSeats;

		public override string Example => "12B";

		public override async Task<object> OnGetValueForSegmentsAsync(
			DataContext context, 
			GdsBooking book, 
			GdsFlightSegment[] segments, 
			object[] data, 
			OutputTypeEnum outType,
			CancellationToken ct)
		{
			var flightSegs = segments?.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
			if (flightSegs.IsNullOrEmpty())
				return null;

			var pax = Variable.FindObject<GdsPassenger>(data);

			var allpaxes = await book.GetPassengersAsync(context, ct: ct).ConfigureAwait(false);

			var seats = await book.GetSeatsAsync(context, false, ct: ct).ConfigureAwait(false);

			if (pax != null)
			{
				// Keeps only seats whose passenger tattoo matches this passenger's index.
				seats = seats.Where(x => PaxTattoosComparer.Default.Equals(x.PaxTattoo, pax.PaxIndex)).ToArray();
			}

			var ret = seats
					.Where(x => flightSegs.Any(fs => SegmentTattoosComparer.Default.Equals(x.SegmentTattoo, fs.Tattoo)))
					.Select(seat =>
					{
						// Strips leading zeros, so "012B" becomes "12B"; the initials slot starts
						// empty.
						var p = (seat.SeatNumber.TrimStart('0'), "");

						if (pax == null)
						{
							var s = allpaxes.FirstOrDefault(p => PaxTattoosComparer.Default.Equals(seat.PaxTattoo, p.PaxIndex));

							if (s != null)
							{
								// Takes the first letter of each name, so John Doe gives "JD"; a
								// missing name adds nothing.
								p.Item2 = $"{s?.FirstName?[0]}{s?.LastName?[0]}";
							}
						}

						return p;
					});

			// Entries with initials sort first, so DistinctBy keeps them for each seat number;
			// lines then sort by seat and are joined with "<br />", for example "12B&nbsp;(JD)".
			return string.Join("<br />",
				ret.OrderBy(x => x.Item2 == "")
				.DistinctBy(x => x.Item1)
				.OrderBy(x => x)
				.Select(x => $"{x.Item1}&nbsp;({x.Item2})"));
		}
	}
}
