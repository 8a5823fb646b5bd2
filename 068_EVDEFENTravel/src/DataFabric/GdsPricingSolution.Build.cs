using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Getting or building the solutions of a booking. A solution of a kind is built anew only when
    /// the last stored one of that kind (same booking and currency) no longer fits; a built
    /// solution is returned unsaved (Index 0), the callers save it when they keep it.
    /// </summary>
    public partial class GdsPricingSolution
    {
        /// <summary>
        /// The actual solution of the booking, with the operational currency, fare type and office
        /// of its optimization data.
        /// </summary>
        public static Task<GdsPricingSolution> GetOrBuildActualSolutionAsync(
            DataContext context, GdsBooking book, GdsBookingOptimizationData data,
            FareTypeEnum? enforcedFareType = null, bool useMaskParameters = true, bool fareTypeFromCommand = false,
            CancellationToken ct = default, bool force = false)
        {
            var lastPq = book.GetLastPQs(context).FirstOrDefault();
            var currency = data?.OperationalCurrency ?? lastPq?.Total?.Currency;
            var pcc = data?.OperationalPCC ?? lastPq?.PCC ?? book.CreationPcc;
            return GetOrBuildActualSolutionAsync(context, book, currency, data?.DefaultFareType ?? FareTypeEnum.Any, pcc, null,
                enforcedFareType, useMaskParameters, fareTypeFromCommand, ct, force);
        }

        /// <summary>
        /// The actual solution of the booking: the pricings with which its current prices (its
        /// last PQs) are priced, one for each set of segments the PQs cover, with the passengers
        /// of those PQs; passengers without PQ get one pricing over all the segments. With
        /// useMaskParameters the modifiers of the PQs (accounts, corporates, restrictions...) are
        /// kept; with fareTypeFromCommand the PQs' own fare type. The pricings are made in the
        /// pricing office when one is given, else in the default office.
        /// </summary>
        public static async Task<GdsPricingSolution> GetOrBuildActualSolutionAsync(
            DataContext context, GdsBooking book, string currency, FareTypeEnum fareType, string defaultPcc,
            string pricingPcc = null, FareTypeEnum? enforcedFareType = null, bool useMaskParameters = true,
            bool fareTypeFromCommand = false, CancellationToken ct = default, bool force = false)
        {
            currency = currency?.ToUpperInvariant();
            if (!force)
            {
                var last = await GetLastSolutionWithCheckAsync(context, book, GdsPricingSolutionTypeEnum.Actual, currency,
                    enforcedFareType, true, true, ct).ConfigureAwait(false);
                if (last != null)
                    return last;
            }

            var pcc = string.IsNullOrWhiteSpace(pricingPcc) ? defaultPcc : pricingPcc;
            var pricings = BuildActualPricings(context, book, currency, fareType, pcc, enforcedFareType, useMaskParameters, fareTypeFromCommand);
            var solution = new GdsPricingSolution(book.Id, GdsPricingSolutionTypeEnum.Actual, currency, pricings);
            Log.ForContext<GdsPricingSolution>().Debug("Built actual pricing solution\n{Solution}", solution.ToString(false, context, book));
            return solution;
        }

        /// <summary>
        /// The actual solution in another currency and office: the pricings of the parent
        /// solution, made anew in the given office and currency. The parent itself is returned when
        /// it already is in them (unless forced).
        /// </summary>
        public static async Task<GdsPricingSolution> GetOrBuildActualSolutionAsync(
            DataContext context, GdsBooking book, string currency, string pcc, GdsPricingSolution parent,
            bool force = false, CancellationToken ct = default)
        {
            currency = currency?.ToUpperInvariant() ?? parent.CurrencyCode;
            var parentPricings = parent.PricingParameters.Where(p => p.IsTestPricing != true).ToArray();
            if (!force && parent.CurrencyCode == currency && parentPricings.All(p => string.IsNullOrWhiteSpace(pcc) || p.PCC == pcc))
                return parent;

            var solution = new GdsPricingSolution(book.Id, GdsPricingSolutionTypeEnum.Actual, currency,
                parentPricings.Select(p => GdsPricing.NewGdsPricing(null, p, string.IsNullOrWhiteSpace(pcc) ? p.PCC : pcc, currency)));
            return force ? solution : await ReuseLastSameAsync(context, book, solution, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The last stored solution of the kind, booking and currency (the one with the highest
        /// Index), or null when there is none or it no longer fits: with an enforced fare type,
        /// each of its pricings must have it; with checkBookingChanges, its pricings must still
        /// name only live passengers and existing segments and cover them all; with checkNewPqs,
        /// no PQ of the booking may be newer than the solution.
        /// </summary>
        public static async Task<GdsPricingSolution> GetLastSolutionWithCheckAsync(
            DataContext context, GdsBooking book, GdsPricingSolutionTypeEnum solutionType, string currency,
            FareTypeEnum? enforcedFareType, bool checkBookingChanges, bool checkNewPqs, CancellationToken ct = default)
        {
            if (book == null || string.IsNullOrWhiteSpace(book.Id))
                return null;
            var parameters = new List<BackendParameter>
            {
                new BackendParameter("GdsBookingId", book.Id, BackendParameterCompareEnum.EQ),
                new BackendParameter("SolutionType", solutionType.ToString(), BackendParameterCompareEnum.EQ),
            };
            if (!string.IsNullOrWhiteSpace(currency))
                parameters.Add(new BackendParameter("Currency", currency, BackendParameterCompareEnum.EQ));

            var last = (await ObjectFabric.SearchObjectsAsync<GdsPricingSolution>(parameters, context, true, ct).ConfigureAwait(false))
                .OrderByDescending(x => x.Index)
                .FirstOrDefault();
            if (last == null)
                return null;

            var pricings = last.PricingParameters.Where(p => p.IsTestPricing != true).ToArray();
            if (pricings.Length == 0)
                return null;

            if (enforcedFareType.HasValue && pricings.Any(p => p.FareType != enforcedFareType.Value))
                return null;

            if (checkBookingChanges)
            {
                var paxes = book.GetPassengers(context);
                var segments = book.GetAllFlightSegments(context);
                var allIndexes = pricings.SelectMany(p => p.PaxIndexes).ToArray();
                if (allIndexes.Any(i => !paxes.Any(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, i))))
                    return null;
                if (paxes.Any(x => !pricings.Any(p => p.HasPax(x))))
                    return null;
                if (pricings.Any(p => p.FlightSegmentDescriptors.Any(d => !segments.Any(s => d.Equals(s)))))
                    return null;
                if (segments.Any(s => !pricings.Any(p => p.HasSegment(s))))
                    return null;
            }

            if (checkNewPqs && last.Created.HasValue
                && book.GetLastPQs(context).Any(pq => (pq.CreatedUtc ?? pq.Created) > last.Created.Value))
                return null;

            return last;
        }

        /// <summary>
        /// The tomorrow solution: the pricings of the current solution, priced again for tomorrow.
        /// </summary>
        public static async Task<GdsPricingSolution> GetOrBuildTomorrowSolutionAsync(
            DataContext context, GdsBooking book, GdsPricingSolution currentSolution, CancellationToken ct = default)
        {
            var solution = new GdsPricingSolution(book.Id, GdsPricingSolutionTypeEnum.Tomorrow, currentSolution.CurrencyCode,
                CopyPricings(currentSolution, null));
            return await ReuseLastSameAsync(context, book, solution, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Deletes the stored tomorrow solutions (with their pricings) of the solution's booking,
        /// so that the next tomorrow evaluation is built from the changed solution.
        /// </summary>
        public static void DropTomorrowSolution(DataContext context, GdsPricingSolution solution)
        {
            if (string.IsNullOrWhiteSpace(solution?.GdsBookingId))
                return;
            var stored = ObjectFabric.SearchObjects<GdsPricingSolution>(
            [
                new BackendParameter("GdsBookingId", solution.GdsBookingId, BackendParameterCompareEnum.EQ),
                new BackendParameter("SolutionType", GdsPricingSolutionTypeEnum.Tomorrow.ToString(), BackendParameterCompareEnum.EQ),
            ], context, true);
            foreach (var tomorrow in stored)
            {
                foreach (var pricing in tomorrow.PricingParameters.Where(p => p.Index != 0))
                    ObjectFabric.DeleteObject(pricing, context);
                ObjectFabric.DeleteObject(tomorrow, context);
            }
        }

        /// <summary>
        /// The solution in which the lowest prices of the actual one are looked for (in other
        /// offices and sessions): its pricings, with the fare type given (unless the fare type is
        /// taken from the pricing command).
        /// </summary>
        public static async Task<GdsPricingSolution> GetOrBuildLowestPricesSolutionAsync(
            DataContext context, GdsBooking book, GdsPricingSolution actualSolution,
            FareTypeEnum? fareType = null, bool fareTypeFromCommand = false, CancellationToken ct = default)
        {
            var solution = new GdsPricingSolution(book.Id, GdsPricingSolutionTypeEnum.Lowest, actualSolution.CurrencyCode,
                CopyPricings(actualSolution, fareTypeFromCommand ? null : fareType));
            return await ReuseLastSameAsync(context, book, solution, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The informational solution with the published fares of the actual one: its pricings
        /// with the published fare type (which drops their account codes).
        /// </summary>
        public static async Task<GdsPricingSolution> GetOrBuildPublishedInformationalSolutionAsync(
            DataContext context, GdsBooking book, GdsPricingSolution actualSolution, CancellationToken ct = default)
        {
            var solution = new GdsPricingSolution(book.Id, GdsPricingSolutionTypeEnum.Published, actualSolution.CurrencyCode,
                CopyPricings(actualSolution, FareTypeEnum.Published));
            return await ReuseLastSameAsync(context, book, solution, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The solution with some passengers priced with another passenger type (YTH for adults of
        /// youth age, for one): those passengers get the new type (forced); with
        /// separatePaxPricings each changed type of a pricing is priced in a pricing of its own.
        /// </summary>
        public static async Task<GdsPricingSolution> GetOrBuildChangedPaxTypeSolutionAsync(
            DataContext context, GdsBooking book, GdsPricingSolution currentSolution, FareTypeEnum? enforcedFareType,
            PaxTypePair[] changedTypes, bool separatePaxPricings, CancellationToken ct = default)
        {
            var pricings = new List<GdsPricing>();
            foreach (var pricing in CopyPricings(currentSolution, enforcedFareType))
            {
                var kept = new List<GdsPricingPaxType>();
                var changed = new Dictionary<string, List<string>>();
                foreach (var pax in pricing.Paxes)
                {
                    var rest = new List<string>();
                    foreach (var index in pax.PaxIndexes)
                    {
                        var pair = changedTypes?.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxTattoo, index));
                        if (pair == null || string.IsNullOrWhiteSpace(pair.PaxType) || pair.PaxType == pax.PaxType)
                        {
                            rest.Add(index);
                            continue;
                        }
                        if (!changed.TryGetValue(pair.PaxType, out var list))
                            changed[pair.PaxType] = list = new List<string>();
                        list.Add(index);
                    }
                    if (rest.Count != 0)
                        kept.Add(new GdsPricingPaxType(pax.PaxType, rest, pax.DiscountCodes));
                }

                if (changed.Count == 0)
                {
                    pricings.Add(pricing);
                    continue;
                }

                var changedPaxes = changed.Select(x => new GdsPricingPaxType(x.Key, x.Value)).ToList();
                if (separatePaxPricings)
                {
                    if (kept.Count != 0)
                    {
                        pricing.Paxes = kept.ToArray();
                        pricings.Add(pricing);
                    }
                    foreach (var paxType in changedPaxes)
                        pricings.Add(new GdsPricing(pricing, paxType) { ForcePaxType = true, CreationSource = pricing.CreationSource });
                }
                else
                {
                    pricing.Paxes = kept.Concat(changedPaxes).ToArray();
                    pricing.ForcePaxType = true;
                    pricings.Add(pricing);
                }
            }

            var solution = new GdsPricingSolution(book.Id, GdsPricingSolutionTypeEnum.ChangedPaxTypes, currentSolution.CurrencyCode, pricings);
            return await ReuseLastSameAsync(context, book, solution, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The solution's test pricing for the pricing in the office (with the fare type and
        /// account codes given, else the pricing's own): an existing one is reused, else a copy of
        /// the pricing is made, marked as a test pricing and added to the solution.
        /// </summary>
        public GdsPricing GetOrCreateTestPricing(DataContext context, GdsPricing pricing, string pcc,
            FareTypeEnum? fareType = null, string[] accountCodes = null)
        {
            var existing = FindTestPricing(pricing, pcc, fareType, accountCodes);
            if (existing != null)
                return existing;
            var testPricing = MakeTestPricing(GdsPricing.NewGdsPricing(context, pricing, string.IsNullOrWhiteSpace(pcc) ? pricing.PCC : pcc, pricing.Currency),
                fareType, accountCodes);
            AddPricing(context, testPricing);
            return testPricing;
        }

        public async Task<GdsPricing> GetOrCreateTestPricingAsync(DataContext context, GdsPricing pricing, string pcc,
            FareTypeEnum? fareType = null, string[] accountCodes = null, CancellationToken ct = default)
        {
            var existing = FindTestPricing(pricing, pcc, fareType, accountCodes);
            if (existing != null)
                return existing;
            var testPricing = MakeTestPricing(await GdsPricing.NewGdsPricingAsync(context, pricing,
                string.IsNullOrWhiteSpace(pcc) ? pricing.PCC : pcc, pricing.Currency, ct).ConfigureAwait(false), fareType, accountCodes);
            PricingParameters = PricingParameters.Append(testPricing).ToArray();
            if (Index != 0)
            {
                testPricing.PricingSolutionId = Index;
                await testPricing.SaveAsync(context, testPricing.EditMode, ct).ConfigureAwait(false);
            }
            return testPricing;
        }

        private GdsPricing FindTestPricing(GdsPricing pricing, string pcc, FareTypeEnum? fareType, string[] accountCodes)
        {
            pcc = string.IsNullOrWhiteSpace(pcc) ? pricing.PCC : pcc;
            var wantedFareType = fareType ?? pricing.FareType;
            var wantedAccounts = accountCodes != null ? string.Join(",", accountCodes) : pricing.Accounts;
            return PricingParameters.FirstOrDefault(p => p.IsTestPricing == true
                && p.PCC == pcc
                && p.FareType == wantedFareType
                && (p.Accounts ?? "") == (wantedFareType == FareTypeEnum.Published ? "" : wantedAccounts ?? "")
                && p.IsSamePricingSegmentsAndPaxes(pricing));
        }

        private static GdsPricing MakeTestPricing(GdsPricing testPricing, FareTypeEnum? fareType, string[] accountCodes)
        {
            testPricing.IsTestPricing = true;
            if (fareType.HasValue)
                testPricing.FareType = fareType.Value;
            if (accountCodes != null)
                testPricing.AccountCodes = accountCodes;
            return testPricing;
        }

        /// <summary>
        /// New copies of the solution's pricings (without its test pricings), with the fare type
        /// enforced when one is given.
        /// </summary>
        private static GdsPricing[] CopyPricings(GdsPricingSolution source, FareTypeEnum? fareType)
        {
            var copies = source.PricingParameters
                .Where(p => p.IsTestPricing != true)
                .Select(p => GdsPricing.NewGdsPricing(null, p, p.PCC, p.Currency))
                .ToArray();
            if (fareType.HasValue)
                foreach (var copy in copies)
                    copy.FareType = fareType.Value;
            return copies;
        }

        /// <summary>
        /// The last stored solution of the built one's kind (same booking and currency) when it
        /// still fits the booking and holds the same pricings; else the built one.
        /// </summary>
        private static async Task<GdsPricingSolution> ReuseLastSameAsync(DataContext context, GdsBooking book, GdsPricingSolution built, CancellationToken ct)
        {
            var last = await GetLastSolutionWithCheckAsync(context, book, built.SolutionType, built.CurrencyCode, null, true, false, ct)
                .ConfigureAwait(false);
            return last != null && SolutionKey(last) == SolutionKey(built) ? last : built;
        }

        /// <summary>
        /// What makes two solutions price the same: each (non-test) pricing's segments, passengers
        /// and types, office, fare type and codes.
        /// </summary>
        private static string SolutionKey(GdsPricingSolution solution)
        {
            return string.Join("|", solution.PricingParameters
                .Where(p => p.IsTestPricing != true)
                .Select(p => $"{p.PricingHash};{p.PCC};{p.FareType};{p.ForcePaxType};{p.Accounts};{p.Corporates};{p.BrandCode};{p.DiscountCodesString}")
                .OrderBy(x => x, StringComparer.Ordinal));
        }

        /// <summary>
        /// The pricings of the booking's current prices: the last PQs (of live passengers) grouped
        /// by the segments they price, one pricing per group with each pax type's passengers;
        /// passengers that no PQ prices get one pricing over all segments, by their own pax type.
        /// </summary>
        private static List<GdsPricing> BuildActualPricings(DataContext context, GdsBooking book, string currency, FareTypeEnum fareType,
            string pcc, FareTypeEnum? enforcedFareType, bool useMaskParameters, bool fareTypeFromCommand)
        {
            var paxes = book.GetPassengers(context);
            var segments = book.GetAllFlightSegments(context);
            bool IsLive(string index) => paxes.Any(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, index));

            var pqs = book.GetLastPQs(context)
                .Where(pq => pq.Status != GdsPQStatusEnum.Deleted && pq.FlightSegmentValuedDescriptors.Length != 0 && pq.PaxIndexes.Any(IsLive))
                .ToArray();

            var result = new List<GdsPricing>();
            foreach (var group in pqs.GroupBy(pq => pq.FlightSegmentValuedDescriptors.GetStringHash()))
            {
                var first = group.First();
                var paxTypes = group
                    .GroupBy(pq => pq.PaxType ?? "ADT")
                    .Select(g => new GdsPricingPaxType(g.Key,
                        g.SelectMany(pq => pq.PaxIndexes).Where(IsLive).Where(i => !result.Any(r => r.HasPax(i)
                            && r.FlightSegmentDescriptors.GetStringHash() == group.Key)),
                        useMaskParameters ? g.SelectMany(pq => pq.DiscountCodes ?? []).Distinct().ToArray() : null))
                    .Where(x => x.PaxIndexes.Length != 0)
                    .ToArray();
                if (paxTypes.Length == 0)
                    continue;

                var pqFareType = fareTypeFromCommand && first.PricingFareType != FareTypeEnum.Unknown
                    ? first.PricingFareType
                    : fareType;
                var pricingFareType = enforcedFareType ?? pqFareType;
                var descriptors = first.FlightSegmentValuedDescriptors.Select(x => new FlightSegmentDescriptor(x)).ToArray();

                var pricing = useMaskParameters
                    ? new GdsPricing(0, pcc ?? first.PCC, descriptors, paxTypes, currency, pricingFareType,
                        first.AccountCodes, first.ForceAccountCodesUse, first.CorporateCodes, first.ForceCorporateCodesUse,
                        first.Commission, first.InflictedCarrier ? first.CarrierCode : null,
                        first.ProhibitUnbundledFareTypes, first.ProhibitNoBaggageFareTypes, first.ProhibitNonRefundableFareTypes,
                        first.ProhibitNonChangeableFareTypes, first.ProhibitRestrictedFares, first.ProhibitFarePenalty,
                        first.ForcePaxType, first.MinimalBaggage, first.PointOfSale, first.DiscountCodes, first.ItModifier,
                        first.AccompaniedBy, first.HemisphereCode, first.JourneyCode, first.Markup, first.MarkupTicketDesignator,
                        first.TaxExempts, first.EndoAddition, first.EndoOverride, first.TourCode, first.TourCodeType, first.ForcedTourCode)
                    : NewPlainPricing(pcc ?? first.PCC, descriptors, paxTypes, currency, pricingFareType);
                pricing.CreationSource = $"PQ {string.Join(",", group.Select(pq => pq.Tattoo))}";
                result.Add(pricing);
            }

            var unpriced = paxes.Where(x => !result.Any(r => r.HasPax(x))).ToArray();
            if (unpriced.Length != 0 && segments.Length != 0)
            {
                var paxTypes = unpriced.GroupBy(x => x.PaxType ?? "ADT")
                    .Select(g => new GdsPricingPaxType(g.Key, g.Select(x => x.PaxIndex)))
                    .ToArray();
                var pricing = NewPlainPricing(pcc ?? pqs.FirstOrDefault()?.PCC ?? book.CreationPcc, segments.Select(s => new FlightSegmentDescriptor(s)).ToArray(), paxTypes, currency,
                    enforcedFareType ?? fareType);
                pricing.CreationSource = "Booking";
                result.Add(pricing);
            }

            return result;
        }

        private static GdsPricing NewPlainPricing(string pcc, FlightSegmentDescriptor[] descriptors, GdsPricingPaxType[] paxTypes,
            string currency, FareTypeEnum fareType)
        {
            return new GdsPricing(0, pcc, descriptors, paxTypes, currency, fareType,
                null, false, null, false, null, null, false, false, false, false, false, null,
                false, null, null, null, false, null, null, null, null, null);
        }
    }
}
