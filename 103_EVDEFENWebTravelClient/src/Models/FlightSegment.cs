/*
 * Builds a display model of one flight segment of a booking through the single static factory
 * FillFlightSegment, from the data-fabric segment, its booking and the booking's schedule changes.
 * The factory first copies and looks up flight-level data (carriers, places, times, aircraft,
 * meals, schedule change link) through the shared DataContext. It then walks every passenger of
 * the booking to attach that passenger's seat, ticket names and baggage text for this segment.
 * Finally it adds one baggage summary for each of the adult, child and infant types present. The
 * nested classes are plain property holders that the factory fills.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Web.TravelClient.Helpers;
using EVDEFEN.Web.TravelClient.Translate;
using IFlightSegmentExtender = EVDEFEN.Travel.DataFabric.Gds.IFlightSegmentExtender;
using GdsScheduleChangeEx = EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx;
using BaggageDescriptionHelper = EVDEFEN.Travel.DataFabric.BaggageDescriptionHelper;
using Serilog;

namespace EVDEFEN.Web.TravelClient.Models
{
	public class FlightSegment
	{
		/// <summary>
		/// One logger shared by all instances and tagged with this type as source context; the
		/// factory's Debug calls stamp minutes and seconds so each step can be timed.
		/// </summary>
		private static ILogger _logger = Log.Logger.ForContext(typeof(FlightSegment));

		public string Id { get; set; }
		public string BookingId { get; set; }

		public int SegmentNumber { get; set; }

		public int? SegmentGroup { get; set; }

		public string SegmentType { get; set; }

		public string Departure { get; set; }
		/// <summary>
		/// Copied from the source segment; the Utc twin is computed through the DataContext, and
		/// FlightTime is derived from the Utc pair only.
		/// </summary>
		public DateTime DepartureDateTimeUtc { get; set; }
		public DateTime DepartureDateTime { get; set; }

		public string Arrival { get; set; }
		public DateTime ArrivalDateTimeUtc { get; set; }
		public DateTime ArrivalDateTime { get; set; }

		public string Status { get; set; }
		public CarrierData MarketingCarrier { get; set; }
		public CarrierData CheckInCarrier { get; set; }
		/// <summary>
		/// Stays null when the source segment has neither operated-by codes nor a non-blank
		/// marketing carrier code.
		/// </summary>
		public List<CarrierData> OperatedByCarriers { get; set; }
		public string SupplierRef { get; set; }

		public string FlightNumber { get; set; }
		public int PaxCount { get; set; }

		public List<string> Meals { get; set; }
		/// <summary>
		/// Keyed by ADT, CHD or INF; a key is added only when some passenger's type equals that
		/// code exactly.
		/// </summary>
		public Dictionary<string, Baggage> BaggageFullDescription { get; set; }

		public int? MileAge { get; set; }
		public int StopCount { get; set; }
		public List<StopInfo> StopInfo { get; set; }

		public string DepartureTerminal { get; set; }
		public string ArrivalTerminal { get; set; }

		public bool IsMissed { get; set; }

		public string DisclosureCarrier { get; set; }

		public string DepartureCode { get; set; }

		public string ArrivalCode { get; set; }

		public string DepartureCity { get; set; }

		public string ArrivalCity { get; set; }

		public string DepartureCityCode { get; set; }

		public string ArrivalCityCode { get; set; }

		public bool ArrivalPlaceIsDestination { get; set; }

		/// <summary>
		/// Duration text, left null when either UTC time is DateTime.MinValue or DateTime.MaxValue.
		/// </summary>
		public string FlightTime { get; set; }

		public string AirEquipName { get; set; }

		public string AirEquipPassengersMin { get; set; }
		public string AirEquipPassengersMax { get; set; }
		/// <summary>
		/// Built from the first schedule change whose current segments match this segment; null
		/// when none matches.
		/// </summary>
		public string ScheduleChangeId { get; set; }

		/// <summary>
		/// Holds the source segment's cabin class as text.
		/// </summary>
		public string CaninClass { get; set; }

		/// <summary>
		/// True when Status is one of the five codes listed in the factory.
		/// </summary>
		public bool Cancelled { get; set; }
		public class CarrierData
		{
			public string Code { get; set; }
			public string Name { get; set; }
		}

		public class Baggage
		{
			public string Description { get; set; }
			public string Url { get; set; }
		}

		/// <summary>
		/// Seats found for this segment across all passengers; each entry is the same object held
		/// by that passenger's Seat.
		/// </summary>
		public List<FlightSegmentSeat> Seats { get; set; }

		public List<SegmentPassenger> SegmentPassengers { get; set; }
		public class SegmentPassenger
		{
			public string FullName { get; set; }
			public string FirstName { get; set; }
			public string LastName { get; set; }
			public string NameSuffix { get; set; }
			public string MiddleName { get; set; }
			public string PaxType { get; set; }
			public string TicketFirstName { get; set; }
			public string TicketSureName { get; set; }
			public string TicketNo { get; set; }
			public string PassengerId { get; set; }
			public FlightSegmentSeat Seat { get; set; }

			public string BaggageDescription { get; set; }

			public string BaggageInfoRulesUrl { get; set; }

			public string Meal { get; set; }
			public string Sex { get; set; }
			public bool? IsInfant { get; set; }
		}

		public class FlightSegmentSeat
		{
			public string PassengerId { get; set; }
			public string Seat { get; set; }
			public string Status { get; set; }
			public bool Smoking { get; set; }
		}

		/// <summary>
		/// Maps one source segment to the model, awaiting carrier, aircraft, passenger, ticket and
		/// baggage lookups in turn; schs may be empty but not null, and each baggage line is
		/// fetched per passenger plus once per passenger type, so cost grows with passenger count.
		/// </summary>
		public static async Task<FlightSegment> FillFlightSegment(DataContext context, GdsBooking booking, GdsScheduleChangeEx[] schs, Travel.DataFabric.GdsFlightSegment gdsFlightSegment, CancellationToken ct)
		{
			_logger.Debug("{End} FillFlightSegment. Start seg {SegNum}", DateTime.UtcNow.ToString("mm:ss"), gdsFlightSegment.SegmentNumber);
			#region FLIGHT
			// The marketing and check-in carrier lookups each run twice, once for Code and once
			// for Name.
			var ret = new FlightSegment
			{
				Id = gdsFlightSegment.Id,
				BookingId = booking.Id,
				SegmentNumber = gdsFlightSegment.SegmentNumber,
				SegmentGroup = gdsFlightSegment.SegmentGroup,
				SegmentType = gdsFlightSegment.SegmentType.ToString(),
				DepartureDateTime = gdsFlightSegment.DepartureDateTime,
				DepartureDateTimeUtc = gdsFlightSegment.GetDepartureDateTimeUtc(context),
				ArrivalDateTime = gdsFlightSegment.ArrivalDateTime,
				ArrivalDateTimeUtc = gdsFlightSegment.GetArrivalDateTimeUtc(context),
				Status = gdsFlightSegment.Status,
				Cancelled = new[] { "HX", "UN", "NO", "UC", "US" }.Contains(gdsFlightSegment.Status),
				MarketingCarrier = new FlightSegment.CarrierData() { Code = gdsFlightSegment.GetMarketingCarrier(context).Code, Name = gdsFlightSegment.GetMarketingCarrier(context).Name },
				CheckInCarrier = new FlightSegment.CarrierData() { Code = gdsFlightSegment.GetCheckInCarrier(context).Code, Name = gdsFlightSegment.GetCheckInCarrier(context).Name },
			};

			// Blank codes are dropped and duplicates removed before lookup, so ["SU", "", "SU"]
			// yields a single SU entry; Code keeps the raw code and Name comes from the carrier
			// record.
			if (gdsFlightSegment.OperatedByCarrierCodes != null && gdsFlightSegment.OperatedByCarrierCodes.Length > 0)
			{
				ret.OperatedByCarriers = gdsFlightSegment.OperatedByCarrierCodes
					.Where(cc => !string.IsNullOrWhiteSpace(cc))
					.Distinct()
					.Select(cc =>
					{
						var carrier = Carrier.GetCarrier(cc, context);
						return new CarrierData { Name = carrier.Name, Code = cc };
					})
					.ToList();
			}
			else if (!string.IsNullOrWhiteSpace(gdsFlightSegment.MarketingCarrierCode))
			{
				// Falls back to the marketing carrier as the only operator when no operated-by
				// codes are given.
				var carrier = Carrier.GetCarrier(gdsFlightSegment.MarketingCarrierCode, context);
				ret.OperatedByCarriers = new List<CarrierData>()
				{
					new()
					{
						Name = carrier.Name,
						Code = gdsFlightSegment.MarketingCarrierCode
					}
				};
			}

			if (!string.IsNullOrWhiteSpace(gdsFlightSegment.SupplierRef))
			{
				// With '@' the part before it wins ("ABC123@X" gives "ABC123"); otherwise with '*'
				// the part after the first '*' wins ("X*XYZ789" gives "XYZ789"); otherwise values
				// longer than four characters are kept whole and shorter ones become an empty
				// string. A blank source leaves SupplierRef null.
				ret.SupplierRef = gdsFlightSegment.SupplierRef.Contains("@") ?
					gdsFlightSegment.SupplierRef.Split('@')[0] :

					gdsFlightSegment.SupplierRef.Contains("*") ?
					gdsFlightSegment.SupplierRef.Split('*')[1] :

					gdsFlightSegment.SupplierRef.Length > 4 ?
					gdsFlightSegment.SupplierRef : "";
			}

			// Leading zeros are stripped, so "0123" becomes "123".
			ret.FlightNumber = gdsFlightSegment.FlightNumber.TrimStart('0');
			ret.PaxCount = gdsFlightSegment.PaxCount;
			_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Before MileAge", DateTime.UtcNow);
			ret.MileAge = gdsFlightSegment.Mileage;
			ret.StopCount = gdsFlightSegment.StopCount;
			ret.StopInfo = gdsFlightSegment.StopInfoList.Select(x => new StopInfo(context, x)).ToList();
			ret.DepartureTerminal = BookingsHelper.DecodeTerminal(gdsFlightSegment.DepartureCode, gdsFlightSegment.DepartureTerminal);
			ret.ArrivalTerminal = BookingsHelper.DecodeTerminal(gdsFlightSegment.ArrivalCode, gdsFlightSegment.ArrivalTerminal);
			ret.IsMissed = gdsFlightSegment.IsMissed;

			// Null when the code is blank, when no carrier is found or when it has no name;
			// otherwise the carrier name is translated.
			ret.DisclosureCarrier = string.IsNullOrWhiteSpace(gdsFlightSegment.DisclosureCarrierCode) ?
									null :
									await (await Carrier.GetCarrierAsync(gdsFlightSegment.DisclosureCarrierCode, context, ct))
									?.Name?.TranslateAsync(context, false, ct);

			// Place and city names are translated through the context and end up null when the
			// place or its city is not found.
			ret.Departure = gdsFlightSegment?.GetDeparturePlace(context)?.GetTranslatedName(context, false);
			ret.Arrival = gdsFlightSegment.GetArrivalPlace(context)?.GetTranslatedName(context, false);

			ret.DepartureCode = gdsFlightSegment?.DepartureCode;
			ret.ArrivalCode = gdsFlightSegment?.ArrivalCode;

			ret.DepartureCity = gdsFlightSegment?.GetDeparturePlace(context)?.GetCity(context)?.GetTranslatedName(context, false);
			ret.ArrivalCity = gdsFlightSegment?.GetArrivalPlace(context)?.GetCity(context)?.GetTranslatedName(context, false);

			ret.DepartureCityCode = gdsFlightSegment?.GetDeparturePlace(context)?.CityCode;
			ret.ArrivalCityCode = gdsFlightSegment?.GetArrivalPlace(context)?.CityCode;

			// Рассчитываем время полета
			if (ret.ArrivalDateTimeUtc != DateTime.MaxValue && ret.ArrivalDateTimeUtc != DateTime.MinValue && ret.DepartureDateTimeUtc != DateTime.MaxValue && ret.DepartureDateTimeUtc != DateTime.MinValue)
			{
				// A span of 26h30m formats as "01.02:30:00" with the day part; a span of 5h15m
				// formats as "05:15:00".
				var span = ret.ArrivalDateTimeUtc - ret.DepartureDateTimeUtc;
				if (span.TotalHours >= 24) ret.FlightTime = span.ToString("dd\\.hh\\:mm\\:ss");
				else ret.FlightTime = span.ToString("hh\\:mm\\:ss");
			}

			// True when the arrival code equals either the booking's destination code or its
			// end-of-route code.
			ret.ArrivalPlaceIsDestination = booking.DestinationCode == gdsFlightSegment.ArrivalCode || booking.EndRouteCode == gdsFlightSegment.ArrivalCode;

			// детали воздушного судна
			if (!string.IsNullOrWhiteSpace(gdsFlightSegment.AirEquipType))
			{
				// Aircraft fields stay null when the equipment type is blank or no aircraft record
				// is found.
				var aircraft = await GdsAircraft.GetAsync(context, gdsFlightSegment.AirEquipType, ct);
				if (aircraft != null)
				{
					ret.AirEquipName = aircraft.Description.Capitalize();
					ret.AirEquipPassengersMin = aircraft.PassengersMin;
					ret.AirEquipPassengersMax = aircraft.PassengersMax;
				}
			}

			foreach (var sch in schs)
			{
				// Matching ignores the two flags passed as false; the loop stops at the first
				// schedule change containing a match, so earlier entries in schs take precedence.
				var currentSeg = sch.CurrentSegments.FirstOrDefault(x => IFlightSegmentExtender.EqualsToOther(gdsFlightSegment, x, false, false));
				if (currentSeg != null)
				{
					ret.ScheduleChangeId = BookingsHelper.BuildSchId(sch, currentSeg);
					break;
				}
			}

			_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Before MealCodes", DateTime.UtcNow);

			// Meals keeps the order of the source meal codes, one decoded and localized
			// description per code.
			ret.CaninClass = gdsFlightSegment.CabinClass.ToString();
			ret.Meals = new List<string>();
			gdsFlightSegment.MealCodes.ForEach(mc => ret.Meals.Add(GdsMealCode.Decode(mc).description.Localize()));

			#endregion

			_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Before Passengers", DateTime.UtcNow);

			#region PASSENGERS

			ret.Seats = new List<FlightSegmentSeat>();
			ret.SegmentPassengers = new List<SegmentPassenger>();
			// Passengers and tickets are loaded once per call and reused for every passenger in
			// the loop; voided or non-actual tickets are dropped up front.
			var passengers = (await booking.GetPassengersAsync(context, false, ct)).ToArray();
			_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. After Passengers", DateTime.UtcNow);
			var tickets = (await booking.GetTicketsAsync(context, ct, false)).
				Where(x => !x.IsVoided && x.IsActual).ToArray();
			_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. After GetTicketsAsync", DateTime.UtcNow);

			foreach (var pax in passengers)
			{
				_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Pax {PaxId}", DateTime.UtcNow, pax.Id);
				var segPax = new SegmentPassenger
				{
					FullName = pax.FullName.Capitalize(),
					FirstName = pax.FirstName.Capitalize(),
					LastName = pax.LastName.Capitalize(),
					NameSuffix = pax.NameSuffix?.Capitalize(),
					MiddleName = pax.MiddleName?.Capitalize(),
					PaxType = pax.PaxType,
					Sex = pax.PersonInfo?.Sex.ToString(),
					PassengerId = pax.Id,
					IsInfant = pax.PersonInfo?.IsInfant
				};
				// A seat belongs to this segment when its segment tattoo equals the segment's
				// tattoo under the comparer; only the first such seat is used.
				var seat = pax.ReservedSeats.FirstOrDefault(seat => SegmentTattoosComparer.Default.Equals(seat.SegmentTattoo, gdsFlightSegment.Tattoo));
				
				if (seat != null)
				{
					segPax.Seat = new FlightSegmentSeat
					{
						PassengerId = pax.Id,
						Seat = seat.SeatNumber.TrimStart('0'),
						Smoking = seat.Smoking,
						Status = seat.Status
					};
					// The same seat object is shared by the passenger entry and the segment-wide
					// Seats list.
					ret.Seats.Add(segPax.Seat);
				}

				GdsTicket ticket = null;
				_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Pax Before ticket", DateTime.UtcNow);

				_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Pax After ticket", DateTime.UtcNow);

				foreach (var flightTicket in tickets)
				{
					// The first ticket whose passenger index matches is loaded in full through
					// ObjectFabric; if that load does not yield a GdsTicket, the no-ticket branch
					// below is used.
					if (PaxTattoosComparer.Default.Equals(flightTicket.PaxIndex, pax.PaxIndex))
					{
						ticket = await ObjectFabric.GetObjectAsync(typeof(GdsTicket), flightTicket.TicketNo, context, false, ct) as GdsTicket;
						break;
					}
				}
				_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Pax After Pax Circle", DateTime.UtcNow);

				if (ticket != null)
				{
					segPax.TicketNo = ticket.TicketNo;
					segPax.TicketFirstName = ticket.PaxFirstnameCleared?.Capitalize();
					segPax.TicketSureName = ticket.PaxSurname?.Capitalize();
					_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Pax Before Coupon", DateTime.UtcNow);
					// A coupon must match this segment's departure time in UTC and both place
					// codes; if none does, a match on place codes alone is accepted, so a
					// rescheduled flight still finds its coupon.
					var coupon = ticket.Coupons.FirstOrDefault(c => c.GetDepartureDateTimeUtc(context) == gdsFlightSegment.GetDepartureDateTimeUtc(context) &&
																	 PlaceCodeComparer.Default.Equals(c.DepartureCode, gdsFlightSegment.DepartureCode) &&
																	 PlaceCodeComparer.Default.Equals(c.ArrivalCode, gdsFlightSegment.ArrivalCode));
					if (coupon == null)
					{
						coupon = ticket.Coupons.FirstOrDefault(c => PlaceCodeComparer.Default.Equals(c.DepartureCode, gdsFlightSegment.DepartureCode) &&
																	 PlaceCodeComparer.Default.Equals(c.ArrivalCode, gdsFlightSegment.ArrivalCode));
					}
					if (coupon != null)
					{
						_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Pax Coupon Not null", DateTime.UtcNow);
						// Coupons flagged as arunk get no baggage data, so BaggageDescription
						// stays null for that passenger.
						if (!coupon.IsArunk)
						{
							var baggageTemplate = coupon.Baggage;
							// An empty coupon allowance falls back to the segment's allowance for
							// the passenger type; CHD is tested before INF, and any other type
							// uses the adult value.
							if (string.IsNullOrWhiteSpace(baggageTemplate))
							{
								if (pax.PaxType.Contains("CHD"))
									baggageTemplate = gdsFlightSegment.BaggageCHD;
								else if (pax.PaxType.Contains("INF"))
									baggageTemplate = gdsFlightSegment.BaggageINF;
								else
									baggageTemplate = gdsFlightSegment.BaggageADT;
							}
							_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Pax Before Baggage. Seg={SegmentTattoo}; Bag={Bag}", DateTime.UtcNow, gdsFlightSegment.Tattoo, baggageTemplate);
							// The coupon's operating carrier is preferred, with the coupon's
							// carrier used when no operator is given.
							var res = await BaggageDescriptionHelper
								.GetBaggageDataAsync(context, baggageTemplate, string.IsNullOrWhiteSpace(coupon.OperatedByCode) ? coupon.CarrierCode : coupon.OperatedByCode, ct);
							_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Pax After Baggage", DateTime.UtcNow);
							var quantity = BaggageDescriptionHelper.GetQuantity(baggageTemplate,out var type);
							// Fills the title's first two placeholders with empty strings and
							// trims, so "{0}1PC{1}" would become "1PC".
							segPax.BaggageDescription = string.Format(res.title, "", "").Trim();
							// The rules link is set only when the template parses to a positive
							// quantity, so a zero-allowance passenger gets a description but no
							// link.
							if (quantity > 0) segPax.BaggageInfoRulesUrl = res.url;
						}
					}
				}
				else
				{
					// Without a ticket, baggage comes from the segment allowance chosen by
					// passenger type in the same CHD, INF, adult order.
					string baggageTemplate = null;
					if (pax.PaxType.Contains("CHD"))
						 baggageTemplate = gdsFlightSegment.BaggageCHD;
					else if (pax.PaxType.Contains("INF"))
						baggageTemplate = gdsFlightSegment.BaggageINF;
					else
						baggageTemplate = gdsFlightSegment.BaggageADT;

					_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Pax Before Baggage 2", DateTime.UtcNow);
					// Uses the first operated-by code when any are present, otherwise the
					// marketing carrier code, the same choice the per-type summaries below make.
					var res = await BaggageDescriptionHelper
							.GetBaggageDataAsync(context, baggageTemplate, gdsFlightSegment.OperatedByCarrierCodes?.Length > 0 ?
							gdsFlightSegment.OperatedByCarrierCodes[0] : gdsFlightSegment.MarketingCarrierCode, ct);
					var quantity = BaggageDescriptionHelper.GetQuantity(baggageTemplate, out var type);
					segPax.BaggageDescription = string.Format(res.title, "", "").Trim();
					if (quantity > 0) segPax.BaggageInfoRulesUrl = res.url;
				}

				ret.SegmentPassengers.Add(segPax);
				_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. Pax end {PaxId}", DateTime.UtcNow, pax.Id);
			}
			_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. After Passengers Circle", DateTime.UtcNow);

			// Per-type summaries come from the segment allowances only, independent of tickets and
			// coupons.
			ret.BaggageFullDescription = new Dictionary<string, Baggage>();

			//Вывод всех багаж для каждого типа в заказе.
			var paxTypes = passengers.Select(x => x.PaxType).Distinct();

			// Types are compared exactly here, unlike the Contains checks above, so a passenger
			// type such as "CHD10" gets a per-passenger line but adds no CHD entry.
			if (paxTypes.Any(x => x == "ADT"))
			{
				var res = await BaggageDescriptionHelper
					.GetBaggageDataAsync(context, gdsFlightSegment.BaggageADT, gdsFlightSegment.OperatedByCarrierCodes?.Length > 0 ?
					gdsFlightSegment.OperatedByCarrierCodes[0] : gdsFlightSegment.MarketingCarrierCode, ct);
				// A later call for the same key would overwrite, but each key is written at most
				// once here.
				ret.BaggageFullDescription["ADT"] = new() { Description = string.Format(res.title, "", "").Trim(), Url = res.url };
			}

			if (paxTypes.Any(x => x == "CHD"))
			{
				var res = await BaggageDescriptionHelper
					.GetBaggageDataAsync(context, gdsFlightSegment.BaggageCHD, gdsFlightSegment.OperatedByCarrierCodes?.Length > 0 ?
					gdsFlightSegment.OperatedByCarrierCodes[0] : gdsFlightSegment.MarketingCarrierCode, ct);
				ret.BaggageFullDescription["CHD"] = new() { Description = string.Format(res.title, "", "").Trim(), Url = res.url };
			}

			if (paxTypes.Any(x => x == "INF"))
			{
				var res = await BaggageDescriptionHelper
					.GetBaggageDataAsync(context, gdsFlightSegment.BaggageINF, gdsFlightSegment.OperatedByCarrierCodes?.Length > 0 ?
					gdsFlightSegment.OperatedByCarrierCodes[0] : gdsFlightSegment.MarketingCarrierCode, ct);
				ret.BaggageFullDescription["INF"] = new() { Description = string.Format(res.title, "", "").Trim(), Url = res.url };
			}

			_logger.Debug("{UtcNow:mm:ss} FillFlightSegment. End seg {SegmentNumber}", DateTime.UtcNow, gdsFlightSegment.SegmentNumber);

			#endregion

			return ret;
		}
	}
}
