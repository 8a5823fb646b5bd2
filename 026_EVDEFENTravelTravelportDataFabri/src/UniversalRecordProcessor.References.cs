/*
 * Collects GDS references from a Travelport universal record: supplier locators from air
 * reservations, plus lines taken from provider display details. Each helper is a lazy query over
 * ur.Items, and GetGdsReferences joins them, so nothing runs until the result is enumerated, and
 * each enumeration re-runs the queries.
 */
using webservices.travelport;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public static partial class UniversalRecordProcessor
{
	/// <summary>
	/// Reservations without a locator list and locators without a creation time are skipped. The
	/// rest are ordered newest first and rendered as "SupplierCode/SupplierLocatorCode", so code
	/// "1G" with locator "ABC123" gives "1G/ABC123".
	/// </summary>
	private static IEnumerable<GdsReference> _getProviderLocators(UniversalRecord ur) =>
		ur.Items
			.OfType<AirReservation>()
			.Where(x => x.SupplierLocator != null)
			.SelectMany(x => x.SupplierLocator)
			.Where(x => x != null && x.CreateDateTimeSpecified)
			.OrderByDescending(x => x.CreateDateTime)
			.AsEnumerable()
			.Select(x => new GdsReference(GdsReferenceTypeEnum.Gds, $"{x.SupplierCode}/{x.SupplierLocatorCode}"));

	/// <summary>
	/// Only provider reservations whose item is a display-details list are used; each FOID detail
	/// value is split into one reference per line.
	/// </summary>
	private static IEnumerable<GdsReference> _getOtherReferences(UniversalRecord ur) =>
		ur.Items
			.OfType<ProviderReservationInfo>()
			.Select(x => x.Item as ProviderReservationDisplayDetailsList)
			.Where(x => x?.DisplayDetails != null)
			.SelectMany(x => x.DisplayDetails)
			.SelectMany(x => x.Items)
			.OfType<DisplayDetail>()
			.Where(x => x.Name == typeDisplayDetailName.FOID)
			.SelectMany(x => x.Value.Split(StringExtender.MultiLineSplitters))
			.Select(x => new GdsReference(GdsReferenceTypeEnum.Gds, x));

	/// <summary>
	/// Uses the same FOID selection and line split as the query above.
	/// </summary>
	private static IEnumerable<GdsReference> _getPassengerReferences(UniversalRecord ur) =>
		ur.Items
			.OfType<ProviderReservationInfo>()
			.Select(x => x.Item as ProviderReservationDisplayDetailsList)
			.Where(x => x?.DisplayDetails != null)
			.SelectMany(x => x.DisplayDetails)
			.SelectMany(x => x.Items)
			.OfType<DisplayDetail>()
			.Where(x => x.Name == typeDisplayDetailName.FOID)
			.SelectMany(x => x.Value.Split(StringExtender.MultiLineSplitters))
			.Select(x => new GdsReference(GdsReferenceTypeEnum.Gds, x));

	/// <summary>
	/// Only detail groups with DivideDetails set count, and within them only itinerary, standard
	/// itinerary, passenger name list and passenger entries.
	/// </summary>
	private static IEnumerable<GdsReference> _getOtherLocators(UniversalRecord ur) =>
		ur.Items
			.OfType<ProviderReservationInfo>()
			.Select(x => x.Item as ProviderReservationDisplayDetailsList)
			.Where(x => x?.DisplayDetails != null)
			.SelectMany(x => x.DisplayDetails)
			.Where(x => x.DivideDetails)
			.SelectMany(x => x.Items)
			.OfType<DisplayDetail>()
			.Where(x => x.Name == typeDisplayDetailName.Itinerary
			            || x.Name == typeDisplayDetailName.ItineraryStd
			            || x.Name == typeDisplayDetailName.PaxNmListStd
			            || x.Name == typeDisplayDetailName.Passenger)
			.SelectMany(x => x.Value.Split(StringExtender.MultiLineSplitters))
			.Select(x => new GdsReference(GdsReferenceTypeEnum.Gds, x));
	
	public static IEnumerable<GdsReference> GetGdsReferences(UniversalRecord ur)
	{
		// Supplier locators come first, followed by the display-detail lines in helper order.
		return
			_getProviderLocators(ur)
				.Concat(_getOtherReferences(ur))
				.Concat(_getPassengerReferences(ur))
				.Concat(_getOtherLocators(ur));
	}
}
