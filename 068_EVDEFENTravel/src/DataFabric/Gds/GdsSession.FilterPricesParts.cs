using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions;
using ILogger = Serilog.ILogger;

namespace EVDEFEN.Travel.DataFabric.Gds;

#nullable enable

/// <summary>
/// The steps FilterPrices (GdsSession.2.2.cs) runs per quote and per group of quotes.
/// </summary>
public abstract partial class GdsSession
{
    /// <summary>
    /// Checks the free baggage of a quote against the baggage each of its passengers must keep.
    /// For every flight of the quote and every passenger of the quote, the required fare baggage
    /// of that passenger on that flight is looked up; a passenger without a record fails the
    /// quote, a zero requirement passes. With BaggageAllowed only a zero allowance is a mismatch,
    /// otherwise any allowance worse than the required one is. A mismatching flight gets the
    /// required baggage in ProblemBaggage. The reasons go to errorDetail.
    /// </summary>
    private static bool CompareBaggageIndexes<T>(T pq, PassengerBaggage[] currentBaggage, out string errorDetail,
        FlightSegmentValuedDescriptor[] flights, CheckBaggageConditionEnum checkBaggage)
        where T : GdsPQ
    {
        var details = new StringBuilder();
        var mismatch = false;
        foreach (var flight in flights)
        {
            var segCond = flight.GetBaggageCondition(pq);
            foreach (var paxIndex in segCond.PaxIndexes)
            {
                var passengerBaggage = currentBaggage.FirstOrDefault(c => c != null && c.EqualPaxSegment(paxIndex, flight));
                if (passengerBaggage == null)
                {
                    details.AppendLine($"Required baggage value not found for passenger {paxIndex ?? "-null-"} on segment {segCond.ToHumanString(false)}");
                    errorDetail = details.ToString();
                    return false;
                }

                var requiredBaggage = passengerBaggage.RequiredFareBaggage;
                if (requiredBaggage == null || requiredBaggage.IsZero)
                    continue;

                var worse = checkBaggage == CheckBaggageConditionEnum.BaggageAllowed
                    ? segCond.Condition.IsZero
                    : BaggageConditionHelper.IsBaggageConditionWorse(segCond.Condition, requiredBaggage);
                if (worse)
                {
                    flight.ProblemBaggage = requiredBaggage;
                    details.AppendLine($"Mismatching baggage was detected at pricing:\n\tRequired baggage: {passengerBaggage.RequiredBaggageToString()} \n\tNew baggage: {segCond.ToHumanString(false)}");
                    mismatch = true;
                }
            }
        }

        errorDetail = details.ToString();
        return !mismatch;
    }

    /// <summary>
    /// From one group of quotes (the same booking classes, or the same offer), picks for every
    /// selected passenger the cheapest quote that holds that passenger and no passenger outside
    /// the selection or already covered (a quote without passenger indexes holds passengers of its
    /// type, as many as its passenger count), and adds the picked set to globalNewPQs. When some
    /// passenger has no such quote the group cannot price the booking, and an empty set is added
    /// (FilterPrices drops empty sets).
    /// </summary>
    private static void GetByFilter<T>(DataContext context, GdsBooking book, CheckBaggageConditionEnum? checkBaggage, bool checkBookingClass,
        AnalyzeErrorResult errorResult, bool keepFarebasises, ILogger logger, List<T[]> globalNewPQs, GdsPassenger[] foundPassengers,
        PassengerBaggage[]? currentPassengerBaggage, string[]? segClasses, T[] pqs)
        where T : GdsPQ
    {
        var selectedIndexes = foundPassengers.Select(p => p.PaxIndex).ToArray();
        var chosen = new List<T>();
        var covered = new HashSet<GdsPassenger>();
        foreach (var pax in foundPassengers)
        {
            if (covered.Contains(pax))
                continue;

            // A quote holds the passenger by index; a quote without indexes holds passengers of
            // its type, as many as its passenger count.
            var best = pqs
                .Where(pq => pq.PaxIndexes.Length == 0
                    ? PaxTypesComparer.Default.Equals(pq.PaxType, pax.PaxType)
                    : pq.HasPax(pax)
                      && pq.PaxIndexes.All(i => selectedIndexes.Any(s => PaxTattoosComparer.Default.Equals(s, i)))
                      && !foundPassengers.Any(p => covered.Contains(p) && pq.HasPax(p)))
                .MinBy(pq => pq.GrandTotal(context));
            if (best == null)
            {
                logger.Debug("No price for passenger {PaxIndex} among {Count} prices with booking classes {Classes} (checkBookingClass: {CheckBookingClass}, checkBaggage: {CheckBaggage}, keepFarebasises: {KeepFarebasises})",
                    pax.PaxIndex, pqs.Length, segClasses == null ? "-" : string.Join(" ", segClasses), checkBookingClass, checkBaggage, keepFarebasises);
                globalNewPQs.Add(Array.Empty<T>());
                return;
            }

            chosen.Add(best);
            covered.UnionWith(best.PaxIndexes.Length == 0
                ? foundPassengers.Where(p => !covered.Contains(p) && PaxTypesComparer.Default.Equals(best.PaxType, p.PaxType)).Take(Math.Max(1, best.PaxCount))
                : foundPassengers.Where(best.HasPax));
        }

        logger.Verbose("Prices chosen for booking classes {Classes}:\r\n{Prices}", segClasses == null ? "-" : string.Join(" ", segClasses),
            string.Join("\r\n", chosen.Select(p => p.Display(GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Farebasis | GdsPQ.DisplayFlags.Total | GdsPQ.DisplayFlags.OneLine))));
        globalNewPQs.Add(chosen.ToArray());
    }
}
