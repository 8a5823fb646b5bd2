/*
 * Decides whether a GDS booking's air itinerary matches a configured routing rule: a place-code
 * check, domestic, direct, intermediate landing, a specified route or one-way. OnIsAcceptAsync
 * picks one check from BookingRoutingType, while ticket evaluation copies the settings into a
 * RoutingTicketCondition. The code and route properties are parsed by their setters into private
 * lists, which the checks, DisplayName and OnCheckAsync all read. Segments come from the booking,
 * falling back to its snapshot, and the route string comes from the booking or from a descriptor
 * built from those segments. Several outcomes are written to history items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "Itinerary (air)", Order = 1)]
	public class BookingPlaceCondition : GdsBookingCondition
	{
		/// <summary>
		/// Codes a place must be associated with; when empty, no inclusion filter applies.
		/// </summary>
		private List<string> _placeCodeList = new List<string>();
		/// <summary>
		/// Codes a place must not be associated with; when empty, nothing is excluded.
		/// </summary>
		private List<string> _excludePlaceCodeList = new List<string>();
		/// <summary>
		/// One entry per route position: the slot index counted from 0, and the alternative codes
		/// accepted at that position.
		/// </summary>
		private readonly List<(int Slot, string[] Codes)> _specifiedRoute = new List<(int Slot, string[] Codes)>();

		/// <summary>
		/// Defaults to the place-code check, with reversible and partial matching of a specified
		/// route both switched on.
		/// </summary>
		public BookingPlaceCondition() : base("Itinerary", false)
		{
			this.BookingRoutingType = BookingRoutingTypeEnum.Any;
			this.IsReversable       = true;
			this.IsPartOfRoute      = true;
		}

		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingPlaceCondition_BookingPlaceType)), EnumDataType(typeof(BookingRoutingTypeEnum)), Similar]
		public BookingRoutingTypeEnum BookingRoutingType { get; set; }

		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingPlaceCondition_BookingPlaceType)), EnumDataType(typeof(BookingPlaceTypeEnum)), UIHint("BookingPlaceTypeEnum"), Similar]
		public BookingPlaceTypeEnum BookingPlaceType { get; set; }

		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingPlaceCondition_BookingPlaceCodes)), Similar, UIHint("BookingPlaceCodes")]
		public string BookingPlaceCodes
		{
			// Reads back joined with ", ", so the text can be parsed again by the setter, as the
			// ticket condition copy relies on. For example, "LON;PAR  NYC" is stored as three
			// codes and read back as "LON, PAR, NYC". An empty list reads as null.
			get => this._placeCodeList.Count == 0 ? null : String.Join(", ", this._placeCodeList);
			set
			{
				// The setter replaces the whole list, so null or whitespace clears it. Duplicate
				// codes are kept.
				this._placeCodeList.Clear();
				if (String.IsNullOrWhiteSpace(value) == false)
				{
					var v = value.Split(_splitChars, StringSplitOptions.RemoveEmptyEntries);
					this._placeCodeList.AddRange(v);
				}
			}
		}

		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingPlaceCondition_Exclude)), Similar]
		public string ExcludeCodes
		{
			// Same parsing and read-back rules as BookingPlaceCodes, applied to the exclusion
			// list.
			get => this._excludePlaceCodeList.Count == 0 ? null : String.Join(", ", this._excludePlaceCodeList);
			set
			{
				this._excludePlaceCodeList.Clear();
				if (String.IsNullOrWhiteSpace(value) == false)
				{
					var v = value.Split(_splitChars, StringSplitOptions.RemoveEmptyEntries);
					this._excludePlaceCodeList.AddRange(v);
				}
			}
		}

		[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.CarrierCodeCondition_SegmentCheck)), Similar, EnumDataType(typeof(SegmentCheckEnum)), UIHint("SegmentCheckEnum")]
		public SegmentCheckEnum SegmentCheck
		{set; get;}

		[Display(Name = "Specified route"), Similar]
		public string SpecifiedRoute
		{
			// Rebuilds the text with "/" between alternatives and "-" between slots, so slots
			// [LON, PAR] and [NYC] read back as "LON/PAR-NYC".
			get => this._specifiedRoute.Count == 0 ? null : String.Join("-", this._specifiedRoute.Select(x => String.Join("/", x.Codes)));

			set
			{
				this._specifiedRoute.Clear();

				if (String.IsNullOrWhiteSpace(value))
					return;

				// The text is upper-cased before splitting. Empty parts are dropped, so slot
				// numbers stay consecutive.
				var  slots = value.ToUpper().Split(RouteHelper.RoutePartsDelimiters, StringSplitOptions.RemoveEmptyEntries);
				int plot = 0;
				foreach (var slot in slots)
				{
					this._specifiedRoute.Add((plot, slot.Split(RouteHelper.RouteItemsDelimiters, StringSplitOptions.RemoveEmptyEntries)));
					plot++;
				}
			}
		}

		/// <summary>
		/// Passed with IsPartOfRoute to RouteHelper.CheckSpecifiedRoute; the constructor sets both
		/// to true.
		/// </summary>
		[Display(Name = "Reversible route specified"), Similar]
		public bool IsReversable
		{set; get;}

		[Display(Name = "Part of route specified"), Similar]
		public bool IsPartOfRoute
		{set; get;}

		/// <summary>
		/// Each routing type maps to exactly one check, and an unknown value yields False.
		/// </summary>
		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			switch (this.BookingRoutingType)
			{
				case BookingRoutingTypeEnum.Any:
					return this.TrueFalse(await this.AnyRoutingTypeResultAsync(context, book, ct).ConfigureAwait(false));
				case BookingRoutingTypeEnum.Domestic:
					return this.TrueFalse(await this.IsDomesticAsync(context, book, ct).ConfigureAwait(false));
				case BookingRoutingTypeEnum.DirectNonConnecting:
					return this.TrueFalse(await this.IsDirectNonConnectingAsync(context, book, item, ct).ConfigureAwait(false));
				case BookingRoutingTypeEnum.IntermediateLanding:
					return this.TrueFalse(await this.IsIntermediateLandingAsync(context, book, item, ct).ConfigureAwait(false));
				case BookingRoutingTypeEnum.Specified:
					return this.TrueFalse(await this.SpecifiedRouteResultAsync(context, book, ct).ConfigureAwait(false));
				case BookingRoutingTypeEnum.OneWay:
					return this.TrueFalse(await this.IsOneWayAsync(context, book, ct).ConfigureAwait(false));
				default:
					return False;
			}
		}

		protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// The ticket check is rebuilt from the string forms of the lists, so each property
			// getter must produce text its setter accepts.
			var tktCondition = new RoutingTicketCondition
			{
				BookingRoutingType = this.BookingRoutingType,
				BookingPlaceType   = this.BookingPlaceType,
				SegmentCheck       = this.SegmentCheck,
				BookingPlaceCodes  = this.BookingPlaceCodes,
				ExcludeCodes       = this.ExcludeCodes,
				SpecifiedRoute     = this.SpecifiedRoute,
				IsReversable       = this.IsReversable,
				IsPartOfRoute      = this.IsPartOfRoute
			};
			// When the ticket has no GDS value, the enum's default value is passed.
			return await tktCondition.IsAcceptAsync(tkt.Gds.GetValueOrDefault(), tkt, context, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// The booking's stored one-way flag wins. Without it, a route descriptor is built from the
		/// segments, and a missing descriptor counts as not one-way.
		/// </summary>
		public async Task<bool> IsOneWayAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			if (book.IsOneWay.HasValue)
				return book.IsOneWay.Value;

			var  segments = await this.GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
			var  descriptor = await GdsBackendBase.BuildRouteDescriptorAsync(context, book, segments, ct).ConfigureAwait(false);
			return descriptor?.OneWay ?? false;
		}

		/// <summary>
		/// Separators for the place and exclusion code lists; runs of them yield no empty codes.
		/// </summary>
		private static char[] _splitChars = new []{',', ' ', ';'};

		private static readonly char[] _routeSplitters = new []{' '};

		public async Task<bool> SpecifiedRouteResultAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			// The route string is split at spaces, and its parts are matched against the slots; an
			// empty route gives an empty array.
			var route = (await this.GetRouteAsync(context, book, ct).ConfigureAwait(false)).Split(_routeSplitters, StringSplitOptions.RemoveEmptyEntries);
			return RouteHelper.CheckSpecifiedRoute(context, route, this.IsReversable, this.IsPartOfRoute, this._specifiedRoute);
		}

		private async Task<bool> IsIntermediateLandingAsync(DataContext context, GdsBooking book, WorkItem item, CancellationToken ct)
		{
			// Any itinerary that is not direct counts as having an intermediate landing. A direct
			// one still counts when a segment has at least one stop.
			if (await this.IsDirectNonConnectingAsync(context, book, item, ct).ConfigureAwait(false) == false)
			{
				return true;
			}

			// This reads the booking's own segments only, with no snapshot fallback, so a
			// snapshot-only booking is decided by the direct check above.
			if (book.GetAllFlightSegments(context, false).Any(x => x.StopCount > 0))
			{
				return true;
			}

			return false;
		}

		public async Task<bool> IsDirectNonConnectingAsync(DataContext context, GdsBooking book, WorkItem item, CancellationToken ct)
		{
			// When the destination is the route end, the route text must equal departure plus
			// destination exactly; for departure "AAA" and destination "BBB" that means "AAABBB".
			if (book.DestinationCode == book.EndRouteCode)
            {
				return await this.GetRouteAsync(context, book, ct).ConfigureAwait(false) == book.DepartureCode + book.DestinationCode;
            }

			// Otherwise the pattern is unanchored, so it may match anywhere in the route:
			// departure "AAA", destination "BBB" and end "AAA" give "AAABBB \w\w\wAAA", which
			// matches the route "AAABBB BBBAAA".
			return Regex.IsMatch(await this.GetRouteAsync(context, book, ct).ConfigureAwait(false), book.DepartureCode + book.DestinationCode + @" \w\w\w" + book.EndRouteCode);
		}

		/// <summary>
		/// Prefers the booking's stored route and builds one from the segments only when that is
		/// blank. The result is never null.
		/// </summary>
		private async Task<string> GetRouteAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var  route = book.Route;
			if (string.IsNullOrWhiteSpace(route))
            {
				var segments = await this.GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
				var descriptor = await GdsBackendBase.BuildRouteDescriptorAsync(context, book, segments, ct).ConfigureAwait(false);
				route = descriptor?.Route;
            }

			return route ?? string.Empty;
		}

		/// <summary>
		/// Prefers the booking's flight segments. When there are none, the snapshot's segments are
		/// used and recorded in the history, and an empty array is returned when neither source has
		/// any.
		/// </summary>
		private async Task<IFlightSegment[]> GetFlightSegmentsAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var  segments = book.GetAllFlightSegments(context, false).ToArray<IFlightSegment>();
			if (segments.Length == 0)
			{
				// Assigned even when the snapshot is missing; a null result is replaced by an
				// empty array at the return.
				segments = book.Snapshot?.Segments?.ToArray();
				if (book.Snapshot?.Segments?.Length > 0)
				{
					await HistoryItemBookingPlaceConditionSnapshotSegments.RecordAsync(context, this, book.Snapshot.Segments, ct).ConfigureAwait(false);
				}
			}

			return segments ?? Array.Empty<IFlightSegment>();
		}

		private async Task<bool> IsDomesticAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var segments = await this.GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
			// A null place or country code counts as one distinct value: "DE" with one null gives
			// 2, so the route is not domestic. With no segments the count is 0, and the route
			// counts as domestic.
			var countries = segments.SelectMany(seg => new[] { seg.GetDeparturePlace(context), seg.GetArrivalPlace(context) }).Select(p => p?.CountryCode).Distinct().Count();
			return countries <= 1;
		}

		/// <summary>
		/// Applies the inclusion and exclusion lists to the destination or to segment places, as
		/// chosen by BookingPlaceType and SegmentCheck.
		/// </summary>
		private async Task<bool> AnyRoutingTypeResultAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var segments = await this.GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
			if (segments.Length == 0)
			{
				await HistoryItemBookingPlaceConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
				return false;
			}

			// A place must match at least one included code and none of the excluded codes. A null
			// place fails whenever either list is non-empty, and passes only when both are empty.
			bool OnPlace(Place place)
			{
				var  placeAcceptable = true;
				if (this._placeCodeList.Count != 0)
				{
					placeAcceptable = place != null && this._placeCodeList.Any(c => place.IsAssociatedWithCode(context, c));
				}

				if (placeAcceptable && this._excludePlaceCodeList.Count != 0)
				{
					placeAcceptable = place != null && this._excludePlaceCodeList.All(c => place.IsAssociatedWithCode(context, c) == false);
				}

				return placeAcceptable;
			}

			// Destination mode looks only at the booking's destination and ignores SegmentCheck.
			if (this.BookingPlaceType == BookingPlaceTypeEnum.Destination)
			{
				var place = book.GetDestination(context);
				var ok = OnPlace(place);
				await HistoryItemBookingPlaceConditionDestinationResult.RecordAsync(context, this, place, ok, this._placeCodeList, this._excludePlaceCodeList, ct).ConfigureAwait(false);
				return ok;
			}

			// First, Last and Middle narrow the array and then jump to the shared Any/All loop, so
			// they succeed as soon as any remaining place passes.
			switch (this.SegmentCheck)
			{
				case SegmentCheckEnum.First:
					segments = new[] {segments[0]};
					goto case SegmentCheckEnum.Any;
				case SegmentCheckEnum.Last:
					segments = new[] {segments.Last()};
					goto case SegmentCheckEnum.Any;
				case SegmentCheckEnum.Middle:
					// Middle drops the first and last segments, so 4 segments leave segments 2 and
					// 3. With 1 or 2 segments none remain, and the result is false.
					segments = segments.Length <= 2 ? Array.Empty<IFlightSegment>() : segments.Skip(1).SkipLast(1).ToArray();
					goto case SegmentCheckEnum.Any;
				case SegmentCheckEnum.Any:
				case SegmentCheckEnum.All:
					// Before narrowing, the array is known to be non-empty, so only Middle can
					// reach this with no segments.
					if (segments.Length == 0)
					{
						await HistoryItemBookingPlaceConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
						return false;
					}

					// In every mode except All, the first acceptable place returns true. In All,
					// the loop ends only when no checked place failed.
					foreach (var segment in segments)
					{
						if (this.BookingPlaceType == BookingPlaceTypeEnum.Departure || this.BookingPlaceType == BookingPlaceTypeEnum.Any)
						{
							var place = segment.GetDeparturePlace(context);
							var ok = OnPlace(place);
							if (this.SegmentCheck == SegmentCheckEnum.All)
							{
								// In All mode the first unacceptable place decides, and only its
								// segment goes to the history. With place type Any a failing
								// departure leaves the arrival to decide.
								if (ok == false && this.BookingPlaceType != BookingPlaceTypeEnum.Any)
								{
									await HistoryItemBookingPlaceConditionResult.RecordAsync(context, this, false, new []{segment}, _placeCodeList, _excludePlaceCodeList, ct).ConfigureAwait(false);
									return false;
								}

								// With place type Any a passing departure is enough for this
								// segment, so its arrival is not checked.
								if (ok && this.BookingPlaceType == BookingPlaceTypeEnum.Any)
								{
									continue;
								}
							}
							else
							{
								if (ok)
								{
									await HistoryItemBookingPlaceConditionResult.RecordAsync(context, this, true, new []{segment}, _placeCodeList, _excludePlaceCodeList, ct).ConfigureAwait(false);
									return true;
								}
							}
						}

						// In All mode with place type Any, this is reached only after the
						// departure failed, so the arrival alone decides the segment.
						if (this.BookingPlaceType == BookingPlaceTypeEnum.Arrival || this.BookingPlaceType == BookingPlaceTypeEnum.Any)
						{
							var place = segment.GetArrivalPlace(context);
							var ok = OnPlace(place);
							if (this.SegmentCheck == SegmentCheckEnum.All)
							{
								if (ok == false)
								{
									await HistoryItemBookingPlaceConditionResult.RecordAsync(context, this, false, new []{segment}, _placeCodeList, _excludePlaceCodeList, ct).ConfigureAwait(false);
									return false;
								}
							}
							else
							{
								if (ok)
								{
									await HistoryItemBookingPlaceConditionResult.RecordAsync(context, this, true, new []{segment}, _placeCodeList, _excludePlaceCodeList, ct).ConfigureAwait(false);
									return true;
								}
							}
						}
					}

					// Reaching here means every checked place passed in All mode, so the result is
					// true. In the other modes it means none passed, so the result is false. All
					// checked segments are recorded in either case.
					await HistoryItemBookingPlaceConditionResult.RecordAsync(context, this, this.SegmentCheck == SegmentCheckEnum.All, segments, _placeCodeList, _excludePlaceCodeList, ct).ConfigureAwait(false);
					return this.SegmentCheck == SegmentCheckEnum.All;
			}

			// Reached only for a SegmentCheck value outside the listed cases.
			throw new ArgumentOutOfRangeException();
		}

		public override Boolean HasProperties => true;

		public override String DisplayName
		{
			get
			{
				// Any routing gets a sentence built from the place settings, and Specified shows
				// the route text; the other types use their fixed labels.
				if (this.BookingRoutingType == BookingRoutingTypeEnum.Any) return this.DisplayNameForAnyRouting();
				if (this.BookingRoutingType == BookingRoutingTypeEnum.Specified) return $"Booking route is \"{this.SpecifiedRoute}\"";
				return this.BookingRoutingType.ToHumanString();
			}
		}

		public override string Description => "Allows to check routing type of booked itinerary and if specified cities, airports or countries are included in it.";

		/// <summary>
		/// Builds a sentence from the place type, the segment scope and both code lists. For
		/// example, Departure with First and the code LON gives "The departure for the first
		/// segment must be LON".
		/// </summary>
		private string DisplayNameForAnyRouting()
		{
			if (this._placeCodeList.Count == 0 && this._excludePlaceCodeList.Count == 0) return "Routing";

			var  name = new StringBuilder();
			var  checkSegments = false;
			switch (this.BookingPlaceType)
			{
				case BookingPlaceTypeEnum.Any:
					name.Append("The departure or arrival");
					checkSegments = true;
					break;
				case BookingPlaceTypeEnum.Departure:
					name.Append("The departure");
					checkSegments = true;
					break;
				case BookingPlaceTypeEnum.Arrival:
					name.Append("The arrival");
					checkSegments = true;
					break;
				case BookingPlaceTypeEnum.Destination:
					name.Append("The destination ");
					break;
				default:
					return "Routing";
			}

			// Destination mode adds no segment phrase, matching its evaluation, which ignores
			// SegmentCheck.
			if (checkSegments)
				switch (this.SegmentCheck)
				{
					case SegmentCheckEnum.Any:
						name.Append(" for any of the segments");
						break;
					case SegmentCheckEnum.First:
						name.Append(" for the first segment");
						break;
					case SegmentCheckEnum.Last:
						name.Append(" for the last segment");
						break;
					case SegmentCheckEnum.Middle:
						name.Append(" for at least one the middle segments");
						break;
					case SegmentCheckEnum.All:
						name.Append(" for all of the segments");
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

			if (this._placeCodeList.Count == 1)
			{
				name.Append(" must be ").Append(this.BookingPlaceCodes);
			}
			else if (this._placeCodeList.Count > 1)
			{
				name.Append(" must be one of the following: ").Append(this.BookingPlaceCodes);
			}

			// Joins the inclusion and exclusion clauses when both lists are present.
			if (this._placeCodeList.Count > 0 && this._excludePlaceCodeList.Count > 0) name.Append(", but");

			if (this._excludePlaceCodeList.Count == 1)
			{
				name.Append(" must NOT be ").Append(this.ExcludeCodes);
			}
			else if (this._excludePlaceCodeList.Count > 1)
			{
				name.Append(" must NOT be one of the following: ").Append(this.ExcludeCodes);
			}

			return name.ToString();
		}

		/// <summary>
		/// Adds an error when the chosen routing type lacks its input: a route for Specified, and
		/// at least one code list for Any. During scheme processing, the intermediate landing type
		/// is rejected.
		/// </summary>
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
			if (this.BookingRoutingType == BookingRoutingTypeEnum.Specified)
			{
				if (this._specifiedRoute.Count == 0) Error.AddError("Route have to be specified");
			}
			else if (this.BookingRoutingType == BookingRoutingTypeEnum.Any)
			{
				if (this._placeCodeList.Count == 0 && this._excludePlaceCodeList.Count == 0) Error.AddError("Locations not specified.");
			}

			if (checkData.Has(SchemeCheckFlagEnum.IsSchemeProcessing))
			{
				if (this.BookingRoutingType == BookingRoutingTypeEnum.IntermediateLanding) Error.AddError("Cannot check \"Flight with intermediate landing\" while processing of ticket.");
			}
		}

		public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
		{
			base.TraceCheck(context, traceCheckData, tracingStep);
			// The segment-cancellation trace is skipped during scheme processing. Otherwise it
			// runs with the "HK" list and this condition's display name.
			if (traceCheckData.Has(SchemeCheckFlagEnum.IsSchemeProcessing)) return;

			TraceCheckForSegmentCancellation(traceCheckData, this.Error, this.DisplayName, new[] {"HK"});
		}

		public override string ToString()
		{
			// A diagnostic text that shows the display name followed by every setting.
			return $@"""{this.DisplayName}"" BookingRoutingType={this.BookingRoutingType}, BookingPlaceType={this.BookingPlaceType}, BookingPlaceCodes={this.BookingPlaceCodes}, ExcludeCodes={this.ExcludeCodes}, SpecifiedRoute={this.SpecifiedRoute}, IsReversable={this.IsReversable}, IsPartOfRoute{this.IsPartOfRoute}";
		}
	}
}
