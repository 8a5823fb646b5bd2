/*
 * Decides whether a booked air itinerary matches a configured routing rule: any routing filtered
 * by place codes, domestic, direct, intermediate landing, a specified route, or one-way. The
 * string properties parse user input into lists that the evaluation methods read later, so setters
 * must run before evaluation. OnIsAcceptAsync dispatches on BookingRoutingType, and ticket
 * evaluation copies every setting into a ticket condition instead. Segments come from the booking,
 * or from its snapshot when the booking has none, and several outcomes are written to history
 * records. Two helper classes turn the enums into display text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using BrivoLio;
using BrivoLio.DataProvider._2024_10;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Processor.Conditions
{
	/// <summary>
	/// Rule condition that tests a booking's routing and places; it also supplies validation,
	/// tracing and a readable display name for the configured settings.
	/// </summary>
	[ConditionGroup(Group = "Itinerary (air)", Order = 1)]

	public class BookingPlaceCondition : GdsBookingCondition
	{
		/// <summary>
		/// Separators accepted between codes, so "A, B;C" and "A B C" both give three codes.
		/// </summary>
		private static char[] _splitChars = { ',', ' ', ';' };

		/// <summary>
		/// Include codes; when not empty, a place must be associated with at least one of them.
		/// </summary>
		private List<String> _placeCodeList = new List<String>();
		/// <summary>
		/// Exclude codes; when not empty, a place must be associated with none of them.
		/// </summary>
		private List<String> _excludePlaceCodeList = new List<String>();
		/// <summary>
		/// Route parts in input order: each entry pairs the part's position with the alternative
		/// codes allowed at that position.
		/// </summary>
		private readonly List<(int, string[])> _specifiedRoute = new List<(int, string[])>();

		/// <summary>
		/// Defaults to any routing, with reversed and partial matches allowed for specified routes.
		/// </summary>
		public BookingPlaceCondition() : base("Itinerary", false)
		{
			BookingRoutingType = BookingRoutingTypeEnum.Any;
			IsReversable = true;
			IsPartOfRoute = true;
		}

		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingPlaceCondition_BookingPlaceType))]
		[EnumDataType(typeof(BookingRoutingTypeEnum))]
		[Similar]
		public BookingRoutingTypeEnum BookingRoutingType { get; set; }

		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingPlaceCondition_BookingPlaceType))]
		[EnumDataType(typeof(BookingPlaceTypeEnum))]
		[UIHint(nameof(BookingPlaceTypeEnum))]
		[Similar]
		public BookingPlaceTypeEnum BookingPlaceType { get; set; }

		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingPlaceCondition_BookingPlaceCodes))]
		[Similar]
		[UIHint(nameof(BookingPlaceCodes))]
		public string BookingPlaceCodes
		{
			// Returns null rather than an empty string when no codes are set, so an unset value
			// reads the same as one never assigned.
			get
			{
				if (_placeCodeList.Count != 0) return string.Join(", ", _placeCodeList);
				return null;
			}
			// Input is normalised: "A;B  C" is stored as three codes and read back as "A, B, C".
			// Empty entries are dropped, duplicates are kept, and null or blank input leaves the
			// list empty.
			set
			{
				_placeCodeList.Clear();
				if (!string.IsNullOrWhiteSpace(value))
				{
					var ar = value.Split(_splitChars, StringSplitOptions.RemoveEmptyEntries);
					_placeCodeList.AddRange(ar);
				}
			}
		}

		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingPlaceCondition_Exclude))]
		[Similar]
		public string ExcludeCodes
		{
			get
			{
				if (_excludePlaceCodeList.Count != 0)
					return string.Join(", ", _excludePlaceCodeList);
				return null;
			}
			// Parsed the same way as BookingPlaceCodes, using the same separators and the same
			// clearing first.
			set
			{
				_excludePlaceCodeList.Clear();
				if (!string.IsNullOrWhiteSpace(value))
				{
					var ar = value.Split(_splitChars, StringSplitOptions.RemoveEmptyEntries);
					_excludePlaceCodeList.AddRange(ar);
				}
			}
		}

		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.CarrierCodeCondition_SegmentCheck))]
		[EnumDataType(typeof(SegmentCheckEnum))]
		[UIHint(nameof(SegmentCheckEnum))]
		[Similar]
		public SegmentCheckEnum SegmentCheck { get; set; }

		[Display(Name = "Specified route")]
		[Similar]
		public string SpecifiedRoute
		{
			// Rebuilds the text with "-" between parts and "/" between alternatives, so the result
			// can differ from what was assigned.
			get
			{
				if (_specifiedRoute.Count != 0)
					return string.Join("-", _specifiedRoute.Select(x => string.Join("/", x.Item2)));
				return null;
			}
			// Input is upper-cased before splitting. Each part gets its position index; for
			// example, a two-part route gives entries 0 and 1.
			set
			{
				_specifiedRoute.Clear();
				if (string.IsNullOrWhiteSpace(value)) return;

				var ar = value.ToUpper().Split(RouteHelper.RoutePartsDelimiters, StringSplitOptions.RemoveEmptyEntries);
				int i = 0;
				foreach (var s in ar)
				{
					_specifiedRoute.Add((i, s.Split(RouteHelper.RouteItemsDelimiters, StringSplitOptions.RemoveEmptyEntries)));
					i++;
				}
			}
		}

		[Display(Name = "Reversible route specified")]
		[Similar]
		public bool IsReversable { get; set; }

		[Display(Name = "Part of route specified")]
		[Similar]
		public bool IsPartOfRoute { get; set; }

		/// <summary>
		/// Each routing type goes to its own test. An enum value with no case here makes the
		/// condition false.
		/// </summary>
		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, Gds.GdsSession _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			switch (BookingRoutingType)
			{
				case BookingRoutingTypeEnum.Any:
					return TrueFalse(AnyRoutingTypeResult(context, book));
				case BookingRoutingTypeEnum.Domestic:
					return TrueFalse(IsDomestic(context, book));
				case BookingRoutingTypeEnum.DirectNonConnecting:
					return TrueFalse(await IsDirectNonConnectingAsync(context, book, item, ct).ConfigureAwait(false));
				case BookingRoutingTypeEnum.IntermediateLanding:
					return TrueFalse(await IsIntermediateLandingAsync(context, book, item, ct).ConfigureAwait(false));
				case BookingRoutingTypeEnum.Specified:
					return TrueFalse(await SpecifiedRouteResultAsync(context, book, ct).ConfigureAwait(false));
				case BookingRoutingTypeEnum.OneWay:
					return TrueFalse(await IsOneWayAsync(context, book, ct).ConfigureAwait(false));
			}
			return False;
		}

		/// <summary>
		/// Evaluates against a ticket by copying every setting into a ticket condition through its
		/// string properties, so that condition parses the codes and route again itself.
		/// </summary>
		protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			var tktCondition = new Conditions.TicketConditions.RoutingTicketCondition
			{
				BookingRoutingType = BookingRoutingType,
				BookingPlaceType = BookingPlaceType,
				SegmentCheck = SegmentCheck,
				BookingPlaceCodes = BookingPlaceCodes,
				ExcludeCodes = ExcludeCodes,
				SpecifiedRoute = SpecifiedRoute,
				IsReversable = IsReversable,
				IsPartOfRoute = IsPartOfRoute,
			};

			return await tktCondition.IsAcceptAsync(
				tkt.Gds.GetValueOrDefault(),
				tkt,
				context, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// A one-way flag stored on the booking wins. Otherwise a route descriptor is built from
		/// the segments, and a missing descriptor counts as not one-way.
		/// </summary>
		public async Task<bool> IsOneWayAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			if (book.IsOneWay.HasValue) return book.IsOneWay.Value;

			var segments = GetFlightSegments(context, book);
			var routeDescriptor = await GdsBackendBase.BuildRouteDescriptorAsync(context, book, segments, ct).ConfigureAwait(false);

			return routeDescriptor?.OneWay ?? false;
		}

		/// <summary>
		/// Splits the route string on spaces and passes the parts, together with the parsed route
		/// and the reversal and partial flags, to the shared route checker.
		/// </summary>
		public async Task<bool> SpecifiedRouteResultAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var route = (await GetRouteAsync(context, book, ct).ConfigureAwait(false))
				.Split(_routeSplitters, StringSplitOptions.RemoveEmptyEntries);
			return RouteHelper.CheckSpecifiedRoute(context, route, IsReversable, IsPartOfRoute, _specifiedRoute);
		}

		private async Task<bool> IsIntermediateLandingAsync(DataContext context, GdsBooking book, WorkItem item, CancellationToken ct)
		{
			// Any routing that is not direct counts as an intermediate landing; a direct one still
			// counts when some segment has at least one stop.
			if (!await IsDirectNonConnectingAsync(context, book, item, ct).ConfigureAwait(false))
			{
				return true;
			}

			if (book.GetAllFlightSegments(context).Any(x => x.StopCount > 0))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// When the destination is the route end, the route must equal departure plus destination
		/// exactly; for example, departure AAA and destination BBB require "AAABBB". Otherwise the
		/// route must contain that pair, a space, any three word characters and the end code; for
		/// example, an end code of AAA matches "AAABBB BBBAAA". The regex is not anchored, so a
		/// match anywhere in the route counts.
		/// </summary>
		public async Task<bool> IsDirectNonConnectingAsync(DataContext context, GdsBooking book, WorkItem item, CancellationToken ct)
		{
			if (book.DestinationCode == book.EndRouteCode)
			{
				return (await GetRouteAsync(context, book, ct).ConfigureAwait(false)) == $"{book.DepartureCode}{book.DestinationCode}";
			}
			return Regex.IsMatch(
				await GetRouteAsync(context, book, ct).ConfigureAwait(false),
				$@"{book.DepartureCode}{book.DestinationCode} \w\w\w{book.EndRouteCode}");
		}

		/// <summary>
		/// Prefers the booking's stored route and falls back to one built from the segments. It
		/// never returns null, so callers can split or compare the result directly.
		/// </summary>
		private async Task<string> GetRouteAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var route = book.Route;
			if (string.IsNullOrWhiteSpace(route))
			{
				var segments = GetFlightSegments(context, book);
				var routeDescriptor = await GdsBackendBase.BuildRouteDescriptorAsync(context, book, segments, ct).ConfigureAwait(false);

				route = routeDescriptor?.Route;
			}
			return route ?? string.Empty;
		}

		/// <summary>
		/// Returns the booking's own flight segments when there are any. Otherwise it returns the
		/// snapshot's segments and records that the snapshot was used; it returns an empty array
		/// when neither has segments.
		/// </summary>
		private Gds.IFlightSegment[] GetFlightSegments(DataContext context, GdsBooking book)
		{
			var segments = book.GetAllFlightSegments(context).ToArray();
			if (segments.Length > 0) return segments;

			var snapshotSegments = book.Snapshot?.Segments;
			segments = snapshotSegments?.ToArray();
			if (book.Snapshot?.Segments?.Length > 0)
				Travel.Processor.Conditions.History.HistoryItemBookingPlaceConditionSnapshotSegments.Record(context, this, book.Snapshot.Segments);
			return segments ?? Array.Empty<Gds.IFlightSegment>();
		}

		/// <summary>
		/// Domestic means at most one distinct country code across all departure and arrival
		/// places. A place that cannot be resolved adds null as its own value, so a null next to
		/// one real country gives two values and the result is false. With no segments the count is
		/// zero, which counts as domestic.
		/// </summary>
		private bool IsDomestic(DataContext context, GdsBooking book)
		{
			return GetFlightSegments(context, book)
				.SelectMany(seg => new[] { seg.GetDeparturePlace(context), seg.GetArrivalPlace(context) })
				.Select(p => p?.CountryCode)
				.Distinct()
				.Count() <= 1;
		}

		/// <summary>
		/// Place-code test for the Any routing type. Destination mode checks only the booking's
		/// destination; otherwise SegmentCheck chooses which segments are checked.
		/// </summary>
		private bool AnyRoutingTypeResult(DataContext context, GdsBooking book)
		{
			var segments = GetFlightSegments(context, book);
			if (segments.Length == 0)
			{
				Travel.Processor.Conditions.History.HistoryItemBookingPlaceConditionNoSegments.Record(context, this);
				return false;
			}
			// Destination mode returns here, so SegmentCheck has no effect on it.
			if (BookingPlaceType == BookingPlaceTypeEnum.Destination)
			{
				var place = book.GetDestination(context);
				bool cond = CheckPlace(place);
				Travel.Processor.Conditions.History.HistoryItemBookingPlaceConditionDestinationResult.Record(context, this, place, cond, _placeCodeList, _excludePlaceCodeList);
				return cond;
			}

			switch (SegmentCheck)
			{
				case SegmentCheckEnum.Any:
					break;
				case SegmentCheckEnum.First:
					segments = new[] { segments[0] };
					break;
				case SegmentCheckEnum.Last:
					segments = new[] { segments[^1] };
					break;
				// Middle drops the first and last segment; for example, 4 segments leave segments
				// 1 and 2, and 2 or fewer leave none.
				case SegmentCheckEnum.Middle:
					segments = segments.Length <= 2 ? Array.Empty<Gds.IFlightSegment>() : segments.Skip(1).SkipLast(1).ToArray();
					break;
				case SegmentCheckEnum.All:
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
			// Reached when Middle leaves no segments; this is recorded and counts as a failure.
			if (segments.Length == 0)
			{
				Travel.Processor.Conditions.History.HistoryItemBookingPlaceConditionNoSegments.Record(context, this);
				return false;
			}

			// Under All, the loop returns false at the first failing place. Under every other mode
			// it returns true at the first passing place.
			foreach (var seg in segments)
			{
				if (BookingPlaceType == BookingPlaceTypeEnum.Departure || BookingPlaceType == BookingPlaceTypeEnum.Any)
				{
					var place = seg.GetDeparturePlace(context);
					bool cond = CheckPlace(place);
					// With place type Departure, a failing departure fails All at once. With place
					// type Any, the arrival block below decides instead.
					if (SegmentCheck == SegmentCheckEnum.All)
					{
						if (!cond && BookingPlaceType != BookingPlaceTypeEnum.Any)
						{
							Travel.Processor.Conditions.History.HistoryItemBookingPlaceConditionResult.Record(context, this, false, new Gds.IFlightSegment[] { seg }, _placeCodeList, _excludePlaceCodeList);
							return false;
						}
						// Under All with place type Any, a passing departure is enough for this
						// segment and its arrival is skipped; a failing departure leaves the
						// arrival to decide.
						if (cond && BookingPlaceType == BookingPlaceTypeEnum.Any) continue; // do not check arrival if any and condition is true
					}
					else
					{
						if (cond)
						{
							Travel.Processor.Conditions.History.HistoryItemBookingPlaceConditionResult.Record(context, this, true, new Gds.IFlightSegment[] { seg }, _placeCodeList, _excludePlaceCodeList);
							return true;
						}
					}

				}
				// Under All, a failing arrival fails the whole check; under the other modes a
				// passing arrival succeeds.
				if (BookingPlaceType == BookingPlaceTypeEnum.Arrival || BookingPlaceType == BookingPlaceTypeEnum.Any)
				{
					var place = seg.GetArrivalPlace(context);
					bool cond = CheckPlace(place);
					if (SegmentCheck == SegmentCheckEnum.All)
					{
						if (!cond)
						{
							Travel.Processor.Conditions.History.HistoryItemBookingPlaceConditionResult.Record(context, this, false, new Gds.IFlightSegment[] { seg }, _placeCodeList, _excludePlaceCodeList);
							return false;
						}
					}
					else
					{
						if (cond)
						{
							Travel.Processor.Conditions.History.HistoryItemBookingPlaceConditionResult.Record(context, this, true, new Gds.IFlightSegment[] { seg }, _placeCodeList, _excludePlaceCodeList);
							return true;
						}
					}
				}
			}
			// Reaching here means every checked place passed under All, so the result is true.
			// Under the other modes nothing passed, so the result is false.
			Travel.Processor.Conditions.History.HistoryItemBookingPlaceConditionResult.Record(context, this, SegmentCheck == SegmentCheckEnum.All, segments, _placeCodeList, _excludePlaceCodeList);
			return SegmentCheck == SegmentCheckEnum.All;

			// With both lists empty every place passes. A null place fails whenever either list is
			// set. Exclusion is checked only after inclusion has passed.
			bool CheckPlace(Place place)
			{
				bool res = true;
				if (_placeCodeList.Count != 0)
					res = place != null && _placeCodeList.Any(c => place.IsAssociatedWithCode(context, c));
				if (res && _excludePlaceCodeList.Count != 0)
					res = place != null && _excludePlaceCodeList.All(c => !place.IsAssociatedWithCode(context, c));
				return res;
			}
		}

		public override bool HasProperties => true;

		public override string DisplayName
		{
			get
			{
				// Any routing describes the place rule, Specified shows the route text, and every
				// other type uses its enum label.
				if (BookingRoutingType == BookingRoutingTypeEnum.Any)
					return DisplayNameForAnyRouting();
				if (BookingRoutingType == BookingRoutingTypeEnum.Specified)
					return "Booking route is \"" + SpecifiedRoute + "\"";
				return BookingRoutingType.ToHumanString();
			}
		}

		public override string Description => "Allows to check routing type of booked itinerary and if specified cities, airports or countries are included in it.";

		/// <summary>
		/// Example: Departure with First and one code X gives "The departure for the first segment
		/// must be X". With both lists set, ", but" joins the include part to the exclude part.
		/// </summary>
		private string DisplayNameForAnyRouting()
		{
			if (_placeCodeList.Count == 0 && _excludePlaceCodeList.Count == 0) return "Routing";

			var sb = new StringBuilder();
			bool addLocation = false;
			switch (BookingPlaceType)
			{
				case BookingPlaceTypeEnum.Any:
					sb.Append("The departure or arrival");
					addLocation = true;
					break;
				case BookingPlaceTypeEnum.Departure:
					sb.Append("The departure");
					addLocation = true;
					break;
				case BookingPlaceTypeEnum.Arrival:
					sb.Append("The arrival");
					addLocation = true;
					break;
				case BookingPlaceTypeEnum.Destination:
					sb.Append("The destination ");
					break;
				default:
					return "Routing";
			}

			// Destination mode has no segment phrase because that mode ignores SegmentCheck.
			if (addLocation)
				switch (SegmentCheck)
				{
					case SegmentCheckEnum.Any:
						sb.Append(" for any of the segments");
						break;
					case SegmentCheckEnum.First:
						sb.Append(" for the first segment");
						break;
					case SegmentCheckEnum.Last:
						sb.Append(" for the last segment");
						break;
					case SegmentCheckEnum.Middle:
						sb.Append(" for at least one the middle segments");
						break;
					case SegmentCheckEnum.All:
						sb.Append(" for all of the segments");
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

			if (_placeCodeList.Count == 1)
			{
				sb.Append(" must be ").Append(BookingPlaceCodes);
			}
			else
				if (_placeCodeList.Count > 1)
			{
				sb.Append(" must be one of the following: ").Append(BookingPlaceCodes);
			}
			if (_placeCodeList.Count > 0 && _excludePlaceCodeList.Count > 0) sb.Append(", but");
			if (_excludePlaceCodeList.Count == 1)
			{
				sb.Append(" must NOT be ").Append(ExcludeCodes);
			}
			else
				if (_excludePlaceCodeList.Count > 1)
			{
				sb.Append(" must NOT be one of the following: ").Append(ExcludeCodes);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Adds configuration errors: Specified needs a route, and Any needs at least one include
		/// or exclude code. Intermediate landing is rejected for ticket processing.
		/// </summary>
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			if (BookingRoutingType == BookingRoutingTypeEnum.Specified)
			{
				if (_specifiedRoute.Count == 0) Error.AddError("Route have to be specified");
			}
			else
				if (BookingRoutingType == BookingRoutingTypeEnum.Any)
			{
				if (_placeCodeList.Count == 0 && _excludePlaceCodeList.Count == 0) Error.AddError("Locations not specified.");
			}

			if (checkData.Has(SchemeCheckFlagEnum.IsTicketNotCheckOrOverride))
			{
				if (BookingRoutingType == BookingRoutingTypeEnum.IntermediateLanding)
					Error.AddError("Cannot check \"Flight with intermediate landing\" while processing of ticket.");
			}
		}

		/// <summary>
		/// Segment-cancellation tracing is skipped when the ticket flag is set; otherwise it runs
		/// with the status "HK".
		/// </summary>
		public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
		{
			base.TraceCheck(context, traceCheckData, tracingStep);
			if (traceCheckData.Has(SchemeCheckFlagEnum.IsTicketNotCheckOrOverride)) return;

			TraceCheckForSegmentCancellation(traceCheckData, Error, DisplayName, "HK");
		}
		/// <summary>
		/// Includes every setting so that two conditions can be told apart in logs even when their
		/// display names match.
		/// </summary>
		public override string ToString()
		{
			return $"\"{DisplayName}\" BookingRoutingType={BookingRoutingType}, BookingPlaceType={BookingPlaceType}, BookingPlaceCodes={BookingPlaceCodes}, ExcludeCodes={ExcludeCodes}, SpecifiedRoute={SpecifiedRoute}, IsReversable={IsReversable}, IsPartOfRoute={IsPartOfRoute}";
		}

		/// <summary>
		/// Separator used to split the booking route into parts for the specified-route check.
		/// </summary>
		private static readonly char[] _routeSplitters = new[] { ' ' };
	}

	public static class BookingPlaceTypeEnumHelper
	{
		/// <summary>
		/// Localised labels for the place types. A value with no case falls back to the enum's own
		/// name.
		/// </summary>
		public static string ToHumanString(this BookingPlaceTypeEnum value)
		{
			switch (value)
			{
				case BookingPlaceTypeEnum.Any:
					return GlobalStrings.BookingPlaceTypeEnum_Any;
				case BookingPlaceTypeEnum.Departure:
					return GlobalStrings.BookingPlaceTypeEnum_Departure;
				case BookingPlaceTypeEnum.Arrival:
					return GlobalStrings.BookingPlaceTypeEnum_Arrival;
				case BookingPlaceTypeEnum.Destination:
					return GlobalStrings.BookingPlaceTypeEnum_Destination;
			}

			return value.ToString();
		}
	}

	public static class BookingRoutingTypeEnumHelper
	{
		/// <summary>
		/// Fixed English labels used by DisplayName. A value with no case falls back to the enum's
		/// own name.
		/// </summary>
		public static string ToHumanString(this BookingRoutingTypeEnum value)
		{
			switch (value)
			{
				case BookingRoutingTypeEnum.Any:
					return "Any routing";
				case BookingRoutingTypeEnum.Domestic:
					return "Domestic route";
				case BookingRoutingTypeEnum.DirectNonConnecting:
					return "Direct non-connecting flight";
				case BookingRoutingTypeEnum.IntermediateLanding:
					return "Flight with intermediate landing";
				case BookingRoutingTypeEnum.Specified:
					return "Specified route";
				case BookingRoutingTypeEnum.OneWay:
					return "One-way travel";
			}

			return value.ToString();
		}
	}
}
