/*
 * Returns a pricing solution in which every passenger of the given solution is priced under a
 * caller-chosen type for adults, children and infants. It first looks up the booking's latest
 * Evaluation solution for the same currency and fare type and returns it when each of its pricing
 * entries matches the current one. A match needs the same segments, the same passenger-index sets
 * under the forced types, and equal accounts, corporates, brand and discount codes. Otherwise it
 * clones the current solution as a new Evaluation solution, rewrites its passenger types and logs
 * it.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    public partial class GdsPricingSolution : PersistentObject
    {
        public static async Task<GdsPricingSolution> GetOrBuildForcedPaxTypeSolutionAsync(
            DataContext context, GdsBooking booking, GdsPricingSolution currentSolution,
            FareTypeEnum? enforcedFareType,
            string adtPaxType = null, string chdPaxType = null, string infPaxType = null,
            CancellationToken ct = default
        )
        {
            var lastEvaluationSolution = await GetLastSolutionWithCheckAsync(
                    context, booking, GdsPricingSolutionTypeEnum.Evaluation, currentSolution.CurrencyCode, enforcedFareType,
                    false, false, ct
                )
                .ConfigureAwait(false);

            // Equal entry counts, together with finding a matching entry for each current one, are
            // what allow reuse; a different count skips the comparison and builds a new solution.
            if (lastEvaluationSolution is not null && lastEvaluationSolution.PricingParameters.Length == currentSolution.PricingParameters.Length) {
                foreach (var currentSolutionPricing in currentSolution.PricingParameters) {
                    // Entries are matched by the segments they price.
                    var candidatePricingParameters = lastEvaluationSolution?.PricingParameters
                        .FirstOrDefault(x =>
                            x.FlightSegmentDescriptors.GetStringHash() == currentSolutionPricing.FlightSegmentDescriptors.GetStringHash()
                        );

                    // No stored entry prices these segments, so the stored solution cannot serve
                    // as the forced one.
                    if (candidatePricingParameters is null) {
                        lastEvaluationSolution = null;
                        break;
                    }

                    // A stored entry that still carries the catch-all (blank) passenger type cannot
                    // stand in for a forced one.
                    if (candidatePricingParameters.ForcePaxType) {
                        // Si ya forzaba los pasajeros no lo podemos usar
                        if (candidatePricingParameters.Paxes.Any(x => string.IsNullOrWhiteSpace(x.PaxType))) {
                            lastEvaluationSolution = null;
                            break;
                        }

                        // A null forced type, as with no infPaxType for an infant, finds no stored
                        // passenger, because blank stored types were already rejected above.
                        foreach (var pax in currentSolutionPricing.Paxes) {
                            // Passenger types are normalized first, so only ADT, CHD and INF map
                            // to a forced type; any other value throws instead of matching.
                            var pType = PaxTypeHelper.NormalizePaxType(pax.PaxType) switch {
                                "ADT" => adtPaxType,
                                "CHD" => chdPaxType,
                                "INF" => infPaxType,
                                _ => throw new ArgumentOutOfRangeException()
                            };

                            var lastPax = candidatePricingParameters.Paxes
                                .FirstOrDefault(x => x.PaxType == pType);

                            // Passenger indexes are compared as sets, so order is ignored. This
                            // break ends only the passenger loop, but the null result still
                            // rejects reuse, because the null-conditional lookup on the next entry
                            // yields nothing and the check below fails.
                            if (lastPax is null || !lastPax.PaxIndexes.IsEqualSets(pax.PaxIndexes)) {
                                lastEvaluationSolution = null;
                                break;
                            }
                        }
                    }

                    // Any difference in accounts, corporates, brand or discount codes would price
                    // differently, so the stored solution is dropped.
                    if (
                        candidatePricingParameters.Accounts != currentSolutionPricing.Accounts
                        || candidatePricingParameters.Corporates != currentSolutionPricing.Corporates
                        || candidatePricingParameters.BrandCode != currentSolutionPricing.BrandCode
                        || candidatePricingParameters.DiscountCodesString != currentSolutionPricing.DiscountCodesString
                    ) {
                        lastEvaluationSolution = null;
                        break;
                    }
                }

                if (lastEvaluationSolution is not null) {
                    // Si ya tenemos creado este mismo solution no lo creamos nuevamente
                    return lastEvaluationSolution;
                }
            }

            // The clone is tagged as an Evaluation solution with the requested fare type, which
            // makes it a candidate for the lookup above on a later call.
            var newForcedPaxTypeSolution = new GdsPricingSolution(
                currentSolution, creationSourceStrategy: GdsPricingSolutionTypeEnum.Evaluation, enforcedFareType: enforcedFareType
            );

            foreach (var pricingParameter in newForcedPaxTypeSolution.PricingParameters) {
                foreach (var pax in pricingParameter.Paxes) {
                    // The flag is set inside the passenger loop, so an entry with no passengers
                    // keeps its existing value.
                    pricingParameter.ForcePaxType = true;
                    pax.PaxType = PaxTypeHelper.NormalizePaxType(pax.PaxType) switch {
                        "ADT" => adtPaxType,
                        "CHD" => chdPaxType,
                        "INF" => infPaxType,
                        _ => throw new ArgumentOutOfRangeException()
                    };
                }
            }

            // Sources are joined with a dash standing in for any entry that has no creation
            // source.
            Log.ForContext<GdsPricingSolution>().Debug(
                "Created new GdsPricingSolution with forced PAX types\nSources: {Sources}\n{Solution}",
                string.Join(", ", newForcedPaxTypeSolution.PricingParameters.Select(x => x.CreationSource ?? "-")),
                newForcedPaxTypeSolution.ToString(false, context, booking)
            );

            return newForcedPaxTypeSolution;
        }
    }
}
