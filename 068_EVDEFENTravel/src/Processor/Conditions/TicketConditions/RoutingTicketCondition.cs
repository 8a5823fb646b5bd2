/*
 * Decides whether a ticket's route fits the selected routing type: included or excluded places,
 * domestic, direct non-connecting, an explicitly written route, or one-way. Property setters parse
 * free text into three private lists: places to include, places to exclude, and ordered route
 * points. The display name, the configuration check and both match overloads read these lists.
 * Each match overload computes a RouteDescriptor from the ticket coupons and dispatches on
 * BookingRoutingType to RouteHelper. The overload taking a GdsTicketTiny first loads the full
 * ticket and records a history item if it cannot. The intermediate-landing type is rejected at
 * check time during processing, and it evaluates to False.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.I18n;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class RoutingTicketCondition : TicketCondition
    {
        private readonly List<string> _placeCodeList = new();
        private readonly List<string> _excludePlaceCodeList = new();

        /// <summary>
        /// Each tuple holds a route point's position and its alternative place codes. For example,
        /// "PAR/ORY-LON" becomes (0, [PAR, ORY]) and (1, [LON]).
        /// </summary>
        private readonly List<(int, string[])> _specifiedRoute = new();
        //          ^^^ Order # | Alternative place codes for one route point

        public override string DisplayName
        {
            get
            {
                // For the Any type with no places configured, only the base title is shown.
                // Otherwise each list adds a one-code or many-codes phrase, and an empty list
                // passes null into the outer format.
                if (BookingRoutingType == BookingRoutingTypeEnum.Any)
                {
                    if ((_placeCodeList.Count == 0) && (_excludePlaceCodeList.Count == 0))
                        return GlobalStrings.ConditionTitle_BookingPlace_Base;
                    switch (BookingPlaceType)
                    {
                        case BookingPlaceTypeEnum.Any: return string.Format(GlobalStrings.ConditionTitle_BookingPlace_PlaceAny, _placeCodeList.Count > 0 ? string.Format(_placeCodeList.Count == 1 ? GlobalStrings.ConditionTitle_BookingPlace_PlaceAny_Include_One : GlobalStrings.ConditionTitle_BookingPlace_PlaceAny_Include_Many, BookingPlaceCodes) : null, _excludePlaceCodeList.Count > 0 ? string.Format(_excludePlaceCodeList.Count == 1 ? GlobalStrings.ConditionTitle_BookingPlace_PlaceAny_Exclude_One : GlobalStrings.ConditionTitle_BookingPlace_PlaceAny_Exclude_Many, ExcludeCodes) : null);
                        case BookingPlaceTypeEnum.Destination: return string.Format(GlobalStrings.ConditionTitle_BookingPlace_Destination, _placeCodeList.Count > 0 ? string.Format(_placeCodeList.Count == 1 ? GlobalStrings.ConditionTitle_BookingPlace_Destination_Include_One : GlobalStrings.ConditionTitle_BookingPlace_Destination_Include_Many, BookingPlaceCodes) : null, _excludePlaceCodeList.Count > 0 ? string.Format(_excludePlaceCodeList.Count == 1 ? GlobalStrings.ConditionTitle_BookingPlace_Destination_Exclude_One : GlobalStrings.ConditionTitle_BookingPlace_Destination_Exclude_Many, ExcludeCodes) : null);
                        // Departure and Arrival share one format. Its first argument is chosen by
                        // place type, and its second is the lower-cased SegmentCheck text.
                        case BookingPlaceTypeEnum.Departure:
                        case BookingPlaceTypeEnum.Arrival:
                            return string.Format(GlobalStrings.ConditionTitle_BookingPlace_DepArr, BookingPlaceType == BookingPlaceTypeEnum.Departure ? GlobalStrings.ConditionTitle_BookingPlace_Departure : GlobalStrings.ConditionTitle_BookingPlace_Arrival, SegmentCheckEnumHelper.ToHumanString(SegmentCheck, "coupon").ToLower(), _placeCodeList.Count > 0 ? string.Format(_placeCodeList.Count == 1 ? GlobalStrings.ConditionTitle_BookingPlace_DepArr_Include_One : GlobalStrings.ConditionTitle_BookingPlace_DepArr_Include_Many, BookingPlaceCodes) : null, _excludePlaceCodeList.Count > 0 ? string.Format(_excludePlaceCodeList.Count == 1 ? GlobalStrings.ConditionTitle_BookingPlace_DepArr_Exclude_One : GlobalStrings.ConditionTitle_BookingPlace_DepArr_Exclude_Many, ExcludeCodes) : null);
                        default:
                            return "Ticket route";
                    }
                }
                if (BookingRoutingType == BookingRoutingTypeEnum.Specified)
                {
                    return "Ticket route is \"" + SpecifiedRoute + "\"";
                }
                // Every other routing type is shown by its enum's human-readable name.
                return BookingRoutingTypeEnumHelper.ToHumanString(BookingRoutingType);
            }
        }

        public override string Description => "Allows to check routing type for ticket coupons and if specified cities, airports or countries are included in it.";

        public override bool HasProperties => true;

        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingPlaceCondition_BookingPlaceType))]
        [EnumDataType(typeof(BookingRoutingTypeEnum))]
        [Similar]
        public BookingRoutingTypeEnum BookingRoutingType { get; set; }

        [EnumDataType(typeof(BookingPlaceTypeEnum)), UIHint(nameof(BookingPlaceTypeEnum))]
        [Similar]
        public BookingPlaceTypeEnum BookingPlaceType { get; set; }

        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.CarrierCodeCondition_SegmentCheck))]
        [EnumDataType(typeof(SegmentCheckEnum))]
        [UIHint(nameof(SegmentCheckEnum))]
        [Similar]
        public SegmentCheckEnum SegmentCheck { get; set; }

        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingPlaceCondition_BookingPlaceCodes))]
        [Similar]
        [UIHint(nameof(BookingPlaceCodes))]
        public string BookingPlaceCodes
        {
            get
            {
                if (_placeCodeList.Count != 0)
                    return string.Join(", ", _placeCodeList);
                return null;
            }
            set
            {
                _placeCodeList.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Codes are split on comma, space or semicolon with empty entries dropped, so
                    // "PAR, LON;NYC" gives PAR, LON and NYC. The case is kept as entered, unlike
                    // SpecifiedRoute, which upper-cases its input.
                    var codes = value.Split(_splitChars, StringSplitOptions.RemoveEmptyEntries);
                    _placeCodeList.AddRange(codes);
                }
            }
        }

        /// <summary>
        /// Shared by both BookingPlaceCodes and ExcludeCodes so the two lists parse identically.
        /// </summary>
        private static readonly char[] _splitChars = { ',', ' ', ';' };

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
            set
            {
                _excludePlaceCodeList.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var codes = value.Split(_splitChars, StringSplitOptions.RemoveEmptyEntries);
                    _excludePlaceCodeList.AddRange(codes);
                }
            }
        }

        /// <summary>
        /// Separators between route points; a space is treated the same as a dash.
        /// </summary>
        private static readonly char[] RoutePartsDelimiters = { '-', ' ' };
        /// <summary>
        /// Separators between alternative codes within one route point.
        /// </summary>
        private static readonly char[] RouteItemsDelimiters = { '/', '\\' };

        [Display(Name = "Specified route")]
        [Similar]
        public string SpecifiedRoute
        {
            get
            {
                // The getter rebuilds a normalised form, so "par/ory lon" is stored and read back
                // as "PAR/ORY-LON".
                if (_specifiedRoute.Count != 0)
                    return string.Join("-", _specifiedRoute.Select(x => string.Join("/", x.Item2)));
                return null;
            }
            set
            {
                _specifiedRoute.Clear();
                if (string.IsNullOrWhiteSpace(value))
                    return;
                // The whole value is upper-cased first. It is then split into points on '-' or
                // space, and each point is split into alternatives on '/' or '\'.
                var s = value.ToUpper().Split(RoutePartsDelimiters, StringSplitOptions.RemoveEmptyEntries);
                // Numbering starts at 0 and follows the written order of the points.
                var i = 0;
                foreach (var s1 in s)
                {
                    _specifiedRoute.Add((i, s1.Split(RouteItemsDelimiters, StringSplitOptions.RemoveEmptyEntries)));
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

        protected override Task OnCheckAsync(BrivoLio.DataContext context, CheckData checkData, CancellationToken ct)
        {
            // The Specified type needs at least one route point. The Any type needs at least one
            // included place, so a condition with only excluded places is still reported as an
            // error.
            if (BookingRoutingType == BookingRoutingTypeEnum.Specified)
            {
                if (_specifiedRoute.Count == 0)
                    Error.AddError("Route have to be specified");
            }
            else if (BookingRoutingType == BookingRoutingTypeEnum.Any)
            {
                if (_placeCodeList.Count == 0)
                    Error.AddError(GlobalStrings.ConditionError_BookingPlace_NotSpecifiedPlaceCode);
            }

            // Intermediate landing is only rejected when the check carries the Processing flag. In
            // other check contexts it passes here but still evaluates to False when matched.
            if (checkData.Has(SchemeCheckFlagEnum.Processing))
            {
                if (BookingRoutingType == BookingRoutingTypeEnum.IntermediateLanding)
                    Error.AddError("Cannot check \"Flight with intermediate landing\" while processing of ticket.");
            }
            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, BrivoLio.DataContext context, CancellationToken ct)
        {
            // The route is computed once, before the switch. It is used by the Any,
            // DirectNonConnecting, Specified and OneWay branches, while Domestic reads the ticket
            // directly.
            var route = await RouteDescriptor.CalculateAsync(context, tkt.Coupons, ct, true).ConfigureAwait(false);
            switch (BookingRoutingType)
            {
                case BookingRoutingTypeEnum.Any:
                    // Passes both place lists, the place type and the segment rule together, so
                    // inclusion and exclusion are judged in a single RouteHelper call.
                    return TrueFalse(RouteHelper.AnyRoutingTypeResult(context, route, tkt, BookingPlaceType, SegmentCheck, _placeCodeList, _excludePlaceCodeList, this));
                case BookingRoutingTypeEnum.Domestic:
                    return TrueFalse(RouteHelper.IsDomestic(context, tkt));
                case BookingRoutingTypeEnum.DirectNonConnecting:
                    return TrueFalse(RouteHelper.IsDirectNonConnecting(route, tkt));
                case BookingRoutingTypeEnum.Specified:
                    // The reversible and part-of-route flags are passed to RouteHelper alongside
                    // the ordered route points.
                    return TrueFalse(RouteHelper.SpecifiedRouteResult(context, route, tkt, IsReversable, IsPartOfRoute, _specifiedRoute));
                case BookingRoutingTypeEnum.OneWay:
                    // A null OneWay value from the descriptor counts as not one-way.
                    return TrueFalse(route.OneWay ?? false);
                // Intermediate landing has no evaluation here and always fails.
                case BookingRoutingTypeEnum.IntermediateLanding:
                    return False;
                default: 
                    return False;
            }
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, BrivoLio.DataContext context, CancellationToken ct)
        {
            // The compact ticket carries no coupons to build a route from, so the full ticket must
            // be loaded before anything else can be checked.
            var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
            if (ticket == null)
            {
                // When the full ticket cannot be loaded, its number is recorded in history and the
                // condition fails instead of throwing.
                await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, SyncStateEnum.Created, null, ct).ConfigureAwait(false);
                return False;
            }
            // From here on, the logic mirrors the full-ticket overload. Any change to one switch
            // must be made in the other so both overloads keep giving the same answers.
            var route = await RouteDescriptor.CalculateAsync(context, ticket.Coupons, ct, true).ConfigureAwait(false);
            switch (BookingRoutingType)
            {
                case BookingRoutingTypeEnum.Any:
                    return TrueFalse(RouteHelper.AnyRoutingTypeResult(context, route, ticket, BookingPlaceType, SegmentCheck, _placeCodeList, _excludePlaceCodeList, this));
                case BookingRoutingTypeEnum.Domestic:
                    return TrueFalse(RouteHelper.IsDomestic(context, ticket));
                case BookingRoutingTypeEnum.DirectNonConnecting:
                    return TrueFalse(RouteHelper.IsDirectNonConnecting(route, ticket));
                case BookingRoutingTypeEnum.Specified:
                    return TrueFalse(RouteHelper.SpecifiedRouteResult(context, route, ticket, IsReversable, IsPartOfRoute, _specifiedRoute));
                case BookingRoutingTypeEnum.OneWay:
                    return TrueFalse(route.OneWay ?? false);
                case BookingRoutingTypeEnum.IntermediateLanding:
                    return False;
                default: 
                    return False;
            }
        }
    }
}
