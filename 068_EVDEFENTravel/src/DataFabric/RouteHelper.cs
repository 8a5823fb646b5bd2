/*
 * Decides whether a ticket's itinerary meets place and route conditions. AnyRoutingTypeResult
 * gathers destination, departure or arrival places chosen by coupon position and passes them to
 * CheckPlaces. CheckPlaces filters them by include and exclude code lists and records the outcome
 * in condition history. The route methods treat the itinerary as a sequence of three-letter
 * points: IsDomestic counts countries and IsDirectNonConnecting tests a regular expression. The
 * CheckSpecifiedRoute overloads turn a pattern string, or parts already parsed from one, into an
 * ordered match through FindRoute and EqvRourePart, optionally in reverse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using MoreLinq;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor;

namespace EVDEFEN.Travel.DataFabric
{
    public static class RouteHelper
    {
        #region Checks

        /// <summary>
        /// Builds the candidate place list from the booking place type and the segment position,
        /// then leaves the yes/no decision to CheckPlaces. Destination adds only the route's
        /// destination, while Any collects both departure and arrival places. For First or Last on
        /// a ticket with no coupons a null place is added, and CheckPlaces never counts a null as a
        /// match.
        /// </summary>
        public static bool AnyRoutingTypeResult(DataContext context, RouteDescriptor route, GdsTicket tkt, BookingPlaceTypeEnum bookingPlaceType, SegmentCheckEnum segmentCheck, List<string> placeCodeList,
            List<string> excludePlaceCodeList, ICondition condition = null)
        {
            var places = new List<Place>();
            if (bookingPlaceType == BookingPlaceTypeEnum.Destination)
            {
                places.Add(route.GetDestination(context));
            }

            if (bookingPlaceType == BookingPlaceTypeEnum.Departure || bookingPlaceType == BookingPlaceTypeEnum.Any)
            {
                // Departure places skip coupons flagged IsArunk, while the arrival branch below
                // takes every coupon as it is.
                var cpns = new List<GdsTicketCoupon>(tkt.Coupons.Where(cpn => !cpn.IsArunk));
                if (segmentCheck == SegmentCheckEnum.First)
                {
                    places.Add(cpns.FirstOrDefault()?.GetDeparturePlace(context));
                }
                else if (segmentCheck == SegmentCheckEnum.Last)
                {
                    places.Add(cpns.LastOrDefault()?.GetDeparturePlace(context));
                }
                else if (segmentCheck == SegmentCheckEnum.Middle)
                {
                    // Middle drops the first and last coupon. With one coupon nothing is left;
                    // an empty list yields no places.
                    if (cpns.Count != 0) cpns.RemoveAt(0);
                    if (cpns.Count != 0) cpns.RemoveAt(cpns.Count - 1);
                    if (cpns.Count != 0)
                        places.AddRange(
                            cpns.Select(s => s.GetDeparturePlace(context))
                        );
                }
                else
                {
                    // Any other segment check, All included, uses the departure place of every
                    // remaining coupon.
                    if (cpns.Count != 0)
                        places.AddRange(
                            cpns.Select(s => s.GetDeparturePlace(context))
                        );
                }
            }

            if (bookingPlaceType == BookingPlaceTypeEnum.Arrival || bookingPlaceType == BookingPlaceTypeEnum.Any)
            {
                var cpns = new List<GdsTicketCoupon>(tkt.Coupons);
                if (segmentCheck == SegmentCheckEnum.First)
                {
                    places.Add(cpns.FirstOrDefault()?.GetArrivalPlace(context));
                }
                else if (segmentCheck == SegmentCheckEnum.Last)
                {
                    places.Add(cpns.LastOrDefault()?.GetArrivalPlace(context));
                }
                else if (segmentCheck == SegmentCheckEnum.Middle)
                {
                    if (cpns.Count != 0) cpns.RemoveAt(0);
                    if (cpns.Count != 0) cpns.RemoveAt(cpns.Count - 1);
                    if (cpns.Count != 0)
                        places.AddRange(
                            cpns.Select(s => s.GetArrivalPlace(context))
                        );
                }
                else
                {
                    if (cpns.Count != 0)
                        places.AddRange(
                            cpns.Select(s => s.GetArrivalPlace(context))
                        );
                }
            }

            return CheckPlaces(context, places, placeCodeList, excludePlaceCodeList, segmentCheck, condition);
        }

        /// <summary>
        /// Keeps places that match at least one include code, then drops those that match any
        /// exclude code; an empty list skips its filter. Either filter also drops nulls, but nulls
        /// stay when both lists are empty.
        /// </summary>
        private static bool CheckPlaces(DataContext context, List<Place> places, List<string> placeCodeList,
            List<string> excludePlaceCodeList, SegmentCheckEnum segmentCheck, ICondition condition = null)
        {
            // Keeps the unfiltered places, which the history record and the All comparison both
            // need after filtering reassigns places.
            var allPlaces = places.ToArray();
            if (placeCodeList.Count != 0)
            {
                places = places.Where(p =>
                    p != null && placeCodeList.Any(c => p.IsAssociatedWithCode(context, c))).ToList();
            }

            if (excludePlaceCodeList.Count != 0)
            {
                places = places.Where(p =>
                    p != null && excludePlaceCodeList.All(c => !p.IsAssociatedWithCode(context, c))).ToList();
            }

            HistoryItemBookingPlaceConditionPlaces.Record(context, condition, allPlaces, places, placeCodeList, excludePlaceCodeList);

            // All passes only when filtering removed nothing and every place is non-null and
            // matches an include code. For example, three places with one excluded give 2 != 3 and
            // false. With an empty include list no place can match, so only an empty place list
            // passes.
            if (segmentCheck == SegmentCheckEnum.All)
                return places.Count == allPlaces.Length && places.All(p => p != null && placeCodeList.Any(c => p.IsAssociatedWithCode(context, c)));
            // Every other check passes when at least one non-null place survives filtering.
            return places.Any(p => p != null);
        }

        #endregion

        #region Routes

        /// <summary>
        /// True when the departure and arrival places of the non-ARUNK coupons share at most one
        /// distinct country code. A ticket with no such coupons has zero countries and also counts
        /// as domestic.
        /// </summary>
        public static bool IsDomestic(DataContext context, GdsTicket tkt)
        {
            return tkt.Coupons
                .Where(cpn => !cpn.IsArunk)
                .SelectMany(seg => new[] { seg.GetDeparturePlace(context), seg.GetArrivalPlace(context) })
                .Select(p => p.CountryCode)
                .Distinct().Count() <= 1;
        }

        /// <summary>
        /// A single-coupon ticket always counts as direct; otherwise the route text decides.
        /// </summary>
        public static bool IsDirectNonConnecting(RouteDescriptor route, GdsTicket tkt)
        {
            if (tkt.Coupons.Count == 1)
            {
                return true;
            }
            // The pattern is the start code and the destination code run together, then a space,
            // any three word characters and EndRoute. With start SYD and destination BNE it begins
            // "SYDBNE \w\w\w". Regex.IsMatch finds the pattern anywhere in Route, not only at its
            // start.
            return Regex.IsMatch(route.Route, route.StartFromCode + route.DestinationCode + " \\w\\w\\w" + route.EndRoute);
        }

        private static readonly char[] _routeSplitters = new char[] { ' ' };
        /// <summary>
        /// Splits the descriptor's route on spaces into segment tokens and checks them against
        /// pattern parts that are already parsed.
        /// </summary>
        public static bool SpecifiedRouteResult(DataContext context, RouteDescriptor routeDescriptor, GdsTicket tkt, bool isReversable, bool isPartOfRoute, List<(int, string[])> specifiedRoute)
        {
            string[] route = routeDescriptor.Route.Split(_routeSplitters, StringSplitOptions.RemoveEmptyEntries);
            return CheckSpecifiedRoute(context, route, isReversable, isPartOfRoute, specifiedRoute);
        }

        //"​SYD/BNE BNE/HBA HBA/MEL MEL-BNE BNE-SYD" 
        //"SYD/BNE BNE/HBA HBA/MEL MEL/SYD"
        // AKL/SYD SYD/UVF
        public static readonly char[] RoutePartsDelimiters = new char[] { '-', ' ' };
        public static readonly char[] RouteItemsDelimiters = new char[] { '/', '\\' };
        /// <summary>
        /// Parses a pattern string into indexed parts. The string is upper-cased and split on '-'
        /// or space into consecutive parts, and each part is split on '/' or '\' into alternatives.
        /// For "syd/bne-mel" this gives (0,[SYD,BNE]) and (1,[MEL]). A null or blank pattern
        /// returns false without any check.
        /// </summary>
        public static bool CheckSpecifiedRoute(DataContext context, string[] route, bool isReversable, bool isPartOfRoute, string specifiedRouteStr)
        {
            var specifiedRoute = new List<(int, string[])>();
            if (string.IsNullOrWhiteSpace(specifiedRouteStr)) return false;

            var routeParts = specifiedRouteStr.ToUpper().Split(RoutePartsDelimiters, StringSplitOptions.RemoveEmptyEntries);
            int ind = 0;
            foreach (string item in routeParts)
            {
                specifiedRoute.Add((ind, item.Split(RouteItemsDelimiters, StringSplitOptions.RemoveEmptyEntries)));
                ind++;
            }

            return CheckSpecifiedRoute(context, route, isReversable, isPartOfRoute, specifiedRoute);
        }

        /// <summary>
        /// Matches the ordered pattern parts against a point list built from the route tokens. With
        /// isPartOfRoute the parts may occur anywhere; otherwise they must cover the whole list
        /// from its first point.
        /// </summary>
        public static bool CheckSpecifiedRoute(DataContext context, string[] route, bool isReversable, bool isPartOfRoute, List<(int, string[])> specifiedRoute)
        {
            var routeParts = new List<string>();
            var prevArr = "";
            // Each token is read as a three-character departure code followed by the arrival code,
            // and a shared connection is kept once. SYDBNE BNEMEL gives SYD BNE MEL, while SYDBNE
            // MELSYD gives SYD BNE MEL SYD. A token shorter than three characters makes Substring
            // throw.
            MoreEnumerable.ForEach(route, seg =>
            {
                var dep = seg.Substring(0, 3);
                if (string.IsNullOrWhiteSpace(prevArr) || prevArr != dep)
                {
                    routeParts.Add(dep);
                }
                prevArr = seg.Substring(3);
                routeParts.Add(prevArr);
            });

            // Parts are ordered by their index, so the list may arrive in any order.
            var nRoute = specifiedRoute.OrderBy(x => x.Item1).Select(x => x.Item2).ToList();

            var ind = FindRoute(context, nRoute, routeParts);
            // Example: points SYD BNE MEL with parts [BNE],[MEL] give index 1, which passes only
            // when isPartOfRoute is set.
            if (ind >= 0 & isPartOfRoute || (ind == 0 && !isPartOfRoute && nRoute.Count == routeParts.Count)) return true; // Found

            if (isReversable)
            {
                // Reversing the index order lets a pattern written for one direction match the
                // other, so SYD-BNE also matches BNE SYD.
                nRoute = specifiedRoute.OrderByDescending(x => x.Item1).Select(x => x.Item2).ToList();
                ind = FindRoute(context, nRoute, routeParts);
                if (ind >= 0 & isPartOfRoute || (ind == 0 && !isPartOfRoute && nRoute.Count == routeParts.Count)) return true; // Found
            }

            return false;
        }
        /// <summary>
        /// Returns the first point index from which every part matches consecutive points, or -1. A
        /// match that would run past the end of the list is rejected. The first part is read
        /// directly, so the parts list must not be empty when the route has points.
        /// </summary>
        private static int FindRoute(DataContext context, List<string[]> specifiedRoute, List<string> route)
        {
            for (var i = 0; i < route.Count; i++)
            {
                if (EqvRourePart(context, route[i], specifiedRoute[0]))
                {
                    var f_ok = true;
                    for (var j = 1; j < specifiedRoute.Count; j++)
                    {
                        if ((route.Count <= i + j) || !EqvRourePart(context, route[i + j], specifiedRoute[j]))
                        {
                            f_ok = false; break;
                        }
                    }
                    if (f_ok) return i;
                }
            }
            return -1;
        }


        /// <summary>
        /// A part matches a point when it has no alternatives, lists the point itself, or holds any
        /// of the wildcards "*", "_" or "%".
        /// </summary>
        private static bool EqvRourePart(DataContext context, string routePart, string[] specRoutePart)
        {
            if (specRoutePart.Length == 0 || (specRoutePart.Length == 1 && routePart == specRoutePart[0]) ||
                (specRoutePart.Contains(routePart) || specRoutePart.Contains("*") || specRoutePart.Contains("_")) || specRoutePart.Contains("%")) return true;

            // Otherwise each two-letter alternative is taken as a country code and compared with
            // the countries of the places found for the point's code.
            foreach (string countrycode in specRoutePart.Where(x => x.Length == 2))
            {
                var places = Place.FindOrCreatePlacesByIataCode(routePart, context, true, 'U');
                if (places.Any(x => x.CountryCode == countrycode)) return true;
            }
            return false;
        }

        #endregion
    }
}
