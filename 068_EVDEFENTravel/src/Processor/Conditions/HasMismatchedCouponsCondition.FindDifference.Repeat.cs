/*
 * Compares a booking's flight segments with its ticket coupons and ORs flags into
 * difference.DifferenceType for each parameter that disagrees, so any flags already set on
 * difference are kept. A segment-status check runs first and can end the method early. Carrier,
 * flight number and class are then compared over segment–coupon pairs that share a departure or
 * arrival code. Next come the first departure's date and time, the first departure and last
 * arrival places (split by GetCouponType against tktRoute), and a general route check.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Bookings;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Interfaces.Processing;

using IFlightSegment = EVDEFEN.Travel.DataFabric.Gds.IFlightSegment;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "Schedule changes", Order = 7)]
	public partial class HasMismatchedCouponsCondition: GdsBookingCondition
	{
		/// <summary>
		/// Statuses a caller can pass as normalStatuses; FindDifference itself never reads this
		/// field.
		/// </summary>
		public static readonly string[] DefaultNormalStatuses = new[] { "HK", "TK", "SC", "RR", "KK", "SS", "LK" };

		/// <summary>
		/// segments and cpns must be non-empty, because First() and Last() throw on an empty array.
		/// The one exception is an empty segments array with a non-empty status list, which returns
		/// at the status check first.
		/// </summary>
		static void FindDifference(string[] normalStatuses, IFlightSegment[] segments, GdsTicketCoupon[] cpns, DifferenceV2 difference, RouteDescriptor tktRoute)
		{
			// A null or empty status list skips this check. Otherwise the method flags and returns
			// only when every segment's status is outside the list; one segment with a normal
			// status is enough to continue.
			if (normalStatuses?.Length > 0 && segments.All(s => normalStatuses.All(x => s.Status != x)))
			{
				difference.DifferenceType |= ComparedCouponParametersEnum.SegmentStatus;
				return;
			}

			var firstCpn = cpns.First();
			var lastCpn = cpns.Last();

			if (segments.Any(s => cpns.Any(cpn =>
				(cpn.DepartureCode == s.DepartureCode || cpn.ArrivalCode == s.ArrivalCode) && s.MarketingCarrierCode != cpn.CarrierCode)) &&
				!segments.All(s => cpns.All(c => s.MarketingCarrierCode == c.CarrierCode))
			)
			{
				difference.DifferenceType |= ComparedCouponParametersEnum.MarketingCarrier;
			}
			// Flight numbers go through FlightNumberComparer rather than plain string equality.
			// This check has no all-pairs guard like the carrier and class checks.
			if (segments.Any(s => cpns.Any(cpn =>
					(cpn.DepartureCode == s.DepartureCode || cpn.ArrivalCode == s.ArrivalCode) && !Comparer.FlightNumberComparer.Default.Equals(s.FlightNumber, cpn.FlightNo)))
			)
			{
				difference.DifferenceType |= ComparedCouponParametersEnum.FlightNumber;
			}

			if (segments.Any(s => cpns.Any(cpn =>
									(cpn.DepartureCode == s.DepartureCode || cpn.ArrivalCode == s.ArrivalCode) && s.ReservationClassCode != cpn.BookingClass)) &&
				!segments.All(s => cpns.All(c => s.ReservationClassCode == c.BookingClass)))
			{
				difference.DifferenceType |= ComparedCouponParametersEnum.ClassOfService;
			}
			//Смотрим, что дата и время первого вылета не отличаются (до минут)
			if ((segments.First().DepartureDateTime.Date != firstCpn.DepartureDateTime?.Date))
			{
				// DepartureDateTime on the coupon is nullable, and != against null is true, so a
				// coupon without a date sets both DepartureDate and DepartureTime.
				difference.DifferenceType |= ComparedCouponParametersEnum.DepartureDate;
				difference.DepartureShift = CalculateTimeShift(segments.First().DepartureDateTime, firstCpn.DepartureDateTime);
			}
			if ((segments.First().DepartureDateTime.Hour != firstCpn.DepartureDateTime?.Hour ||
				segments.First().DepartureDateTime.Minute != firstCpn.DepartureDateTime?.Minute))
			{
				difference.DifferenceType |= ComparedCouponParametersEnum.DepartureTime;
				// When both date and time differ, this assigns the same shift that was already set
				// above.
				difference.DepartureShift = CalculateTimeShift(segments.First().DepartureDateTime, firstCpn.DepartureDateTime);
			}
			// This block and the next are mutually exclusive. Here the codes differ as strings but
			// PlaceCodeComparer treats them as equal; the next block handles the case where the
			// comparer sees them as different.
			if (segments.First().DepartureCode != firstCpn.DepartureCode && Comparer.PlaceCodeComparer.Default.Equals(segments.First().DepartureCode, firstCpn.DepartureCode))
			{
				difference.DifferenceType |= ComparedCouponParametersEnum.DepartureButNotCity;
				var t = GetCouponType(firstCpn, tktRoute);
				// First is tested before Return, so a coupon carrying both bits gets only the
				// origin flag.
				if ((t & RoutePartTypeEnum.First) == RoutePartTypeEnum.First)
					difference.DifferenceType |= ComparedCouponParametersEnum.OriginButNotCity;
				else if ((t & RoutePartTypeEnum.Return) == RoutePartTypeEnum.Return)
					difference.DifferenceType |= ComparedCouponParametersEnum.ReturnButNotCity;
				else
					difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
			}
			if (segments.First().DepartureCode != firstCpn.DepartureCode && !Comparer.PlaceCodeComparer.Default.Equals(segments.First().DepartureCode, firstCpn.DepartureCode))
			{
				var t = GetCouponType(firstCpn, tktRoute);
				difference.DifferenceType |= ComparedCouponParametersEnum.DepartureCity;
				if ((t & RoutePartTypeEnum.First) == RoutePartTypeEnum.First)
					difference.DifferenceType |= ComparedCouponParametersEnum.OriginCity;
				else if ((t & RoutePartTypeEnum.Return) == RoutePartTypeEnum.Return)
					difference.DifferenceType |= ComparedCouponParametersEnum.ReturnCity;
				else
					difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
			}

			if (segments.Last().ArrivalCode != lastCpn.ArrivalCode && Comparer.PlaceCodeComparer.Default.Equals(segments.Last().ArrivalCode, lastCpn.ArrivalCode))
			{
				var t = GetCouponType(lastCpn, tktRoute);
				difference.DifferenceType |= ComparedCouponParametersEnum.ArrivalButNotCity;
				// Unlike the departure side, Destination and Last are tested independently, so
				// both flags can be set. AlternativeRoute is added only when neither bit is
				// present.
				if ((t & RoutePartTypeEnum.Destination) == RoutePartTypeEnum.Destination)
					difference.DifferenceType |= ComparedCouponParametersEnum.DestinationButNotCity;
				if ((t & RoutePartTypeEnum.Last) == RoutePartTypeEnum.Last)
					difference.DifferenceType |= ComparedCouponParametersEnum.EndButNotCity;
				if ((t & (RoutePartTypeEnum.Destination | RoutePartTypeEnum.Last)) == 0)
					difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
			}
			if (segments.Last().ArrivalCode != lastCpn.ArrivalCode && !Comparer.PlaceCodeComparer.Default.Equals(segments.Last().ArrivalCode, lastCpn.ArrivalCode))
			{
				var t = GetCouponType(lastCpn, tktRoute);
				difference.DifferenceType |= ComparedCouponParametersEnum.ArrivalCity;
				if ((t & RoutePartTypeEnum.Destination) == RoutePartTypeEnum.Destination)
					difference.DifferenceType |= ComparedCouponParametersEnum.DestinationCity;
				if ((t & RoutePartTypeEnum.Last) == RoutePartTypeEnum.Last)
					difference.DifferenceType |= ComparedCouponParametersEnum.EndCity;
				if ((t & (RoutePartTypeEnum.Destination | RoutePartTypeEnum.Last)) == 0)
					difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
			}
			// общая проверка на альтернативный маршрут - проверяем, что все направления полётов хоть в одном купоне присутствуют
			if (segments.Length != cpns.Length ||
				!segments.All(s => cpns.Any(c => s.DepartureCode == c.DepartureCode && s.ArrivalCode == c.ArrivalCode))
			)
			{
				// A different count alone sets this flag. With equal counts, each segment's exact
				// departure–arrival pair must occur in some coupon; order is not checked.
				difference.DifferenceType |= ComparedCouponParametersEnum.AlternativeRoute;
			}
		}
	}
}
