/*
 * Collects reference data for a booking's display page. For each carrier it gathers the carrier's
 * web links. For the departure, the destination and the intermediate stops it gathers map and
 * Wikipedia links. Segments come from the booking with fallbacks, places are deduplicated by IATA
 * code, and any carrier or place without a usable link is left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using BrivoLio.Translate;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.TextTemplates;

namespace EVDEFEN.Web.TravelAdmin.Services.Helpers
{
	public static class BookingInfoHelper
	{
		/// <summary>
		/// The order of these keys sets the order of links in each carrier's list; a key the
		/// carrier has no link for is skipped.
		/// </summary>
		private static readonly string[] CarrierLinkKeys =
		{
			WebLink.LinkKey_Wikipedia,
			WebLink.LinkKey_HomePage,
			WebLink.LinkKey_Contact,
			WebLink.LinkKey_OnlineCheckin,
			WebLink.LinkKey_CheckedBaggageAllowance,
			WebLink.LinkKey_HandBaggageAllowance,
			WebLink.LinkKey_ExcessBaggage,
			WebLink.LinkKey_SpecialBaggage,
			WebLink.LinkKey_BaggageClaim,
			WebLink.LinkKey_DisabilityAssistance,
			WebLink.LinkKey_Pets,
			WebLink.LinkKey_Meals,
			WebLink.LinkKey_SeatMap
		};

		/// <summary>
		/// Returns an empty list when no segments are found. Otherwise a distinct carrier appears
		/// only if it has details and at least one link whose URL, after CarrierInfosField fills in
		/// booking and carrier values, is not blank.
		/// </summary>
		public static IList<BookingInfoCarrierDto> GetCarriers(DataContext context, GdsBooking booking)
		{
			var result = new List<BookingInfoCarrierDto>();

			var segments = GetFlightSegments(context, booking);
			if (segments.Length == 0)
				return result;

			var carriers = segments
				.SelectMany(s => s.SegmentCarriers(context))
				.Distinct()
				.ToArray();

			foreach (var carrier in carriers)
			{
				var details = carrier.GetDetails(context);
				if (details == null)
					continue;

				var links = new List<BookingInfoLinkDto>();

				foreach (var linkKey in CarrierLinkKeys)
				{
					var link = details.GetWebLink(context, linkKey);
					if (link == null)
						continue;

					var url = CarrierInfosField.SubstitureCarrierUrlVariables(context, link, booking, carrier);
					if (string.IsNullOrWhiteSpace(url))
						continue;

					links.Add(new BookingInfoLinkDto
					{
						Title = FormatLinkTitle(link.Title.Translate(context, true)),
						Url = url
					});
				}

				if (links.Count == 0)
					continue;

				// The logo is given as a relative URL, but only when an absolute logo URL resolves
				// for the code; otherwise LogoUrl is null.
				result.Add(new BookingInfoCarrierDto
				{
					Name = carrier.Name,
					Code = carrier.Code,
					LogoUrl = CarrierLogoHelper.GetAbsoluteLogoUrl(carrier.Code) != null ? CarrierLogoHelper.GetLogoRelativeUrl(carrier.Code) : null,
					Links = links
				});
			}

			return result;
		}

		/// <summary>
		/// Departure and destination are added first, so they lead the list. Intermediate stops are
		/// considered only when both codes are set and both places resolve.
		/// </summary>
		public static IList<BookingInfoPlaceDto> GetPlaces(DataContext context, GdsBooking booking)
		{
			var places = new List<Place>();

			var departure = booking.GetDeparture(context);
			var destination = booking.GetDestination(context);

			AddPlace(places, departure);
			AddPlace(places, destination);

			if (!string.IsNullOrWhiteSpace(booking.DestinationCode) && !string.IsNullOrWhiteSpace(booking.DepartureCode) && departure != null && destination != null)
			{
				var segments = booking.GetAllFlightSegments(context, false);

				foreach (var segment in segments)
				{
					var segDeparture = segment.GetDeparturePlace(context);
					// A segment endpoint is skipped when it belongs to, or shares a city with, the
					// trip's departure or destination, or is already associated with a listed
					// place's IATA code.
					if (segDeparture != null
						&& !departure.IsAssociatedWithCode(context, segment.DepartureCode)
						&& departure.CityCode != segDeparture.CityCode
						&& !destination.IsAssociatedWithCode(context, segment.DepartureCode)
						&& destination.CityCode != segDeparture.CityCode
						&& !places.Exists(p => segDeparture.IsAssociatedWithCode(context, p.IataCode)))
					{
						AddPlace(places, segDeparture);
					}

					var segArrival = segment.GetArrivalPlace(context);
					if (segArrival != null
						&& !departure.IsAssociatedWithCode(context, segment.ArrivalCode)
						&& departure.CityCode != segArrival.CityCode
						&& !destination.IsAssociatedWithCode(context, segment.ArrivalCode)
						&& destination.CityCode != segArrival.CityCode
						&& !places.Exists(p => segArrival.IsAssociatedWithCode(context, p.IataCode)))
					{
						AddPlace(places, segArrival);
					}
				}
			}

			var result = new List<BookingInfoPlaceDto>();

			foreach (var place in places)
			{
				// Places that yield no DTO, because they have no Wikipedia link or no IATA code,
				// are dropped here after deduplication.
				var placeDto = CreatePlaceDto(context, place);
				if (placeDto != null)
					result.Add(placeDto);
			}

			return result;
		}

		/// <summary>
		/// Builds one place DTO. When the place is not of type 'C', its city supplies the Wikipedia
		/// link, name, country and map position. The airport code always comes from the place
		/// itself.
		/// </summary>
		private static BookingInfoPlaceDto CreatePlaceDto(DataContext context, Place place)
		{
			var wikiPlace = place;

			if (place.PlaceType != 'C')
			{
				var city = place.GetCity(context);

				if (city != null)
					wikiPlace = city;
			}

			var wiki = wikiPlace.GetWebLinks(context).FirstOrDefault(n => n.LinkKey == WebLink.LinkKey_Wikipedia);

			// If the city has no Wikipedia link, the place's own link is tried before returning
			// null.
			if (wiki == null && place != wikiPlace)
				wiki = place.GetWebLinks(context).FirstOrDefault(n => n.LinkKey == WebLink.LinkKey_Wikipedia);

			if (wiki == null || string.IsNullOrWhiteSpace(wiki.Url))
				return null;

			var locationName = wikiPlace.GetTranslatedName(context, false);
			if (string.IsNullOrWhiteSpace(locationName))
				locationName = wikiPlace.EnglishName;

			var countryName = wikiPlace.CountryName;

			if (string.IsNullOrWhiteSpace(countryName))
				countryName = wikiPlace.GetCountry(context)?.Name;

			var airportCode = place.IataCode;

			if (string.IsNullOrWhiteSpace(airportCode))
				return null;

			var locationLabel = string.IsNullOrWhiteSpace(countryName)
				? locationName
				: $"{locationName}, {countryName}";

			return new BookingInfoPlaceDto
			{
				AirportCode = airportCode,
				LocationLabel = locationLabel,
				MapsUrl = BuildMapsUrl(wikiPlace, locationLabel),
				WikipediaUrl = wiki?.Url,
				WikipediaTitle = wiki != null ? FormatLinkTitle(wiki.Title.Translate(context, true)) : null
			};
		}

		/// <summary>
		/// Coordinates are used when either one exceeds 0.000001 in magnitude, printed with the
		/// invariant culture so the separator is a dot, e.g. query=41.9,12.5. A place at exactly
		/// 0,0 falls back to the escaped label, e.g. "Rome, Italy" becomes Rome%2C%20Italy.
		/// </summary>
		private static string BuildMapsUrl(Place place, string locationLabel)
		{
			if (Math.Abs(place.Latitude) > 0.000001 || Math.Abs(place.Longitude) > 0.000001)
			{
				return $"https://www.google.com/maps/search/?api=1&query={place.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture)},{place.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
			}

			return "https://www.google.com/maps/search/?api=1&query=" + Uri.EscapeDataString(locationLabel ?? string.Empty);
		}

		/// <summary>
		/// Ignores null, and any place whose IATA code matches one already listed, regardless of
		/// case.
		/// </summary>
		private static void AddPlace(List<Place> places, Place place)
		{
			if (place == null)
				return;

			if (places.Exists(p => string.Equals(p.IataCode, place.IataCode, StringComparison.OrdinalIgnoreCase)))
				return;

			places.Add(place);
		}

		/// <summary>
		/// Tries three sources in order and keeps the first non-empty one: the booking's flight
		/// segments, then the snapshot's segments, then the booking's segments filtered to
		/// GdsFlightSegment.
		/// </summary>
		private static IFlightSegment[] GetFlightSegments(DataContext context, GdsBooking book)
		{
			var segments = book.GetAllFlightSegments(context, false).ToArray<IFlightSegment>();

			if (segments.Length == 0 && book.Snapshot?.Segments?.Length > 0)
				segments = book.Snapshot.Segments.ToArray();

			if (segments.Length == 0)
				segments = book.GetSegments(context).OfType<GdsFlightSegment>().ToArray();

			return segments;
		}

		/// <summary>
		/// Strips a trailing " link" in any case, e.g. "Home page LINK" becomes "Home page". Null
		/// gives an empty string, and blank text is returned unchanged.
		/// </summary>
		internal static string FormatLinkTitle(string title)
		{
			if (string.IsNullOrWhiteSpace(title))
				return title ?? string.Empty;

			const string linkSuffix = " link";

			return title.EndsWith(linkSuffix, StringComparison.OrdinalIgnoreCase)
				? title.Substring(0, title.Length - linkSuffix.Length)
				: title;
		}
	}

	public class BookingInfoCarrierDto
	{
		public string Name { get; set; }

		public string Code { get; set; }

		public string LogoUrl { get; set; }

		public IList<BookingInfoLinkDto> Links { get; set; } = new List<BookingInfoLinkDto>();
	}

	public class BookingInfoLinkDto
	{
		public string Title { get; set; }

		public string Url { get; set; }
	}

	public class BookingInfoPlaceDto
	{
		public string AirportCode { get; set; }

		public string LocationLabel { get; set; }

		public string MapsUrl { get; set; }

		public string WikipediaUrl { get; set; }

		public string WikipediaTitle { get; set; }
	}
}
