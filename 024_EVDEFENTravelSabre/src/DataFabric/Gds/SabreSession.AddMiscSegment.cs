using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
	public partial class SabreSession
	{
		/// <summary>
		/// Adds a miscellaneous (passive) segment of the booking: its kind, vendor, status, place,
		/// text, and its date resolved as the first such date after the booking date.
		/// </summary>
		private static void AddMiscSegment(GdsBooking book, List<GdsSegment> bookSegments, string rph,
			TravelItineraryReadRSTravelItineraryItineraryInfoItemMiscSegment miscSegment)
		{
			int.TryParse(miscSegment.SegmentNumber, out var segmentNumber);
			bookSegments.Add(new GdsMiscSegment(book.Id, rph, segmentNumber)
			{
				ProductCode = miscSegment.Type,
				Company = miscSegment.Vendor?.Code,
				Status = miscSegment.Status,
				Date = string.IsNullOrWhiteSpace(miscSegment.DepartureDateTime)
					? null
					: miscSegment.DepartureDateTime.ToDateTimeAfterReference(null, book.BookDate),
				PlaceCode = miscSegment.OriginLocation?.LocationCode,
				Text = miscSegment.Text is { Length: > 0 } ? string.Join("\n", miscSegment.Text) : null,
			});
		}
	}
}
