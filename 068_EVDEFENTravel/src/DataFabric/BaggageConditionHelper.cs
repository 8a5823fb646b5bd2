using BrivoLio;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

public static class BaggageConditionHelper
{
    /// <summary> Determine if the baggage condition is worse than another baggage condition. </summary>
    public static bool IsBaggageConditionWorse(BaggageCondition condition1, BaggageCondition condition2)
    {
        // A null condition counts as zero, so two missing or zero allowances are never worse than
        // each other.
        if ((condition1?.IsZero ?? true) && (condition2?.IsZero ?? true))
            return false;

        // Like-for-like comparison applies only when both share a measure. A null condition2 never
        // matches here because of the null-conditional.
        if (condition1 != null && condition1.Measure == condition2?.Measure)
        {
            switch (condition1.Measure)
            {
                case BaggageMeasureType.Kilograms:
                    return condition1.Kilograms < condition2.Kilograms;
                case BaggageMeasureType.Places:
                    return condition1.Number < condition2.Number;
            }
        }

        // Fallback for mixed or unmatched measures compares total kilograms. This is a lifted
        // nullable comparison, so it is false whenever either side is null.
        return condition1?.Kilograms < condition2?.Kilograms;
    }

    /// <summary> Get the baggage conditions of all provided pricing quotes. </summary>
    public static SegmentBaggageCondition[] GetSegmentBaggageConditions(DataContext context,
        IEnumerable<GdsPQ> pqs, FlightSegmentDescriptor[] segmentDescriptors = null)
    {
        if (pqs == null) return null;
        // Materialize once so the sequence is not enumerated again by Length and the query below.
        var array = pqs as GdsPQ[] ?? [..pqs];
        if (array.Length == 0) return null;

        // A quote is kept if any of its segments matches a descriptor. All segments of a kept
        // quote are emitted, not only the matching ones.
        return array
            .Where(pq => !(segmentDescriptors?.Length > 0) || pq.FlightSegmentValuedDescriptors.Any(sd =>
                segmentDescriptors.Any(st => st.Equals(sd))))
            .SelectMany(pq =>
                pq.FlightSegmentValuedDescriptors.Select(d => new SegmentBaggageCondition(
                    pq.PaxType,
                    pq.PaxIndexes,
                    d.DepartureCode,
                    d.ArrivalCode,
                    d.Baggage)))
            .Distinct(SegmentBaggageConditionComparer.Default)
            .ToArray();
    }

    /// <summary> Create a comparison of the baggage conditions of the checked pricings
    /// with the baggage conditions of the original pricings. </summary>
    public static SegmentBaggageConditionComparison[] FindWorseBaggageConditions(DataContext context,
        IEnumerable<GdsPQ> checkPrices, SegmentBaggageCondition[] oldConditions)
    {
        var checkConditions = GetSegmentBaggageConditions(context, checkPrices) ?? [];
        return FindWorseBaggageConditions(context, checkConditions, oldConditions);
    }

    /// <summary> Create a comparison of the baggage conditions of the checked pricings
    /// with the baggage conditions of the original pricings. </summary>
    public static SegmentBaggageConditionComparison[] FindWorseBaggageConditions(DataContext context,
        SegmentBaggageCondition[] checkConditions, SegmentBaggageCondition[] oldConditions)
    {
        var result = new List<SegmentBaggageConditionComparison>();

        foreach (var cond in checkConditions)
        {
            if (string.IsNullOrWhiteSpace(cond.DepartureCode) ||
                string.IsNullOrWhiteSpace(cond.ArrivalCode))
            {
                continue;
            }

            // find matching original condition
            var oldCond = oldConditions
                .FirstOrDefault(c => c.IsSimilar(cond));
            // A new segment with no similar original is compared against Unknown.
            var baseCond = oldCond?.Condition ?? BaggageCondition.Unknown;

            if (IsBaggageConditionWorse(cond.Condition, baseCond))
                result.Add(new SegmentBaggageConditionComparison
                {
                    BaseCondition = oldCond,
                    NewCondition = cond.Condition
                });
        }

        // find missing conditions
        foreach (var oldSegCond in oldConditions)
        {
            var newSegCond = checkConditions
                .FirstOrDefault(c => c.IsSimilar(oldSegCond));
            // An original segment the new pricing no longer covers is treated as Unknown. It is
            // reported only if Unknown counts as worse than the old allowance.
            if (newSegCond == null)
            {
                var newCond = BaggageCondition.Unknown;
                if (IsBaggageConditionWorse(newCond, oldSegCond.Condition))
                    result.Add(new SegmentBaggageConditionComparison
                    {
                        BaseCondition = oldSegCond,
                        NewCondition = newCond
                    });
            }
        }

        return result.ToArray();
    }

    /// <summary> Get the best baggage condition of all provided conditions. </summary>
    public static BaggageCondition BestCondition(IEnumerable<BaggageCondition> conditions)
    {
        // get the best condition, missing conditions are treated zero
        var arr = conditions as BaggageCondition[] ?? conditions.ToArray();
        // An empty input yields Zero rather than null.
        var best = arr.FirstOrDefault() ?? BaggageCondition.Zero("NIL");

        foreach (var c in arr)
        {
            // Replace only when strictly worse, so among equal conditions the earliest one is
            // kept.
            if (IsBaggageConditionWorse(best, c))
                best = c;
        }

        return best;
    }

    /// <summary> Determine if the baggage condition is worse than the baggage allowance. </summary>
    public static bool IsBaggageConditionWorse(BaggageCondition condition, BaggageAllowance requiredBaggage)
    {
        // A null, unknown or zero request can never be violated.
        if (requiredBaggage is not { IsUnknown: false } || requiredBaggage.IsZero)
            return false;
        // A non-empty request against a null, zero or unknown condition is always worse.
        if (condition is not { IsZero: false } || condition.IsUnknown)
            return true;

        // All() is true for an empty piece list. The sums are then 0, and the result is never
        // worse.
        if (requiredBaggage.BaggagePieces
            .All(x => x.MeasureType == condition.Measure))
        {
            switch (condition.Measure)
            {
                case BaggageMeasureType.Kilograms:
                    // compare by weight: is our buying condition different to the customers request?
                    return condition.Kilograms < requiredBaggage.BaggagePieces.Sum(x =>
                        x.Restriction.MaxWeightKg);
                case BaggageMeasureType.Places:
                    // compare by pieces: is our buying condition different to the customers request?
                    return condition.Number < requiredBaggage.BaggagePieces.Sum(x => x.NumberOfPlaces);
            }
        }

        // otherwise we use total kilograms
        return condition.Kilograms < requiredBaggage.Kilograms;
    }

    /// <summary> Determine if the baggage conditions are worse than the requested baggage allowance. </summary>
    public static bool IsBaggageConditionWorse(BaggageAllowance allowance, BaggageAllowance requiredBaggage)
    {
        if (requiredBaggage == null) return false;
        if (allowance == null) return true;
        if (requiredBaggage.IsUnknown)
            return false;
        if (requiredBaggage.IsZero)
            return false;
        if (allowance.IsZero)
            return true;

        // compare the pieces of all unique restrictions in BaggagePieces
        // combined by the restrictions.
        // ex: desired: 1 20kg, 1 10kg; buying: 1 10kg, 1 23kg 
        //     => 1 x 10kg <= 1 x 10kg equal 
        //     => 1 x 23kg > 1 x 20kg buying is better
        var restrictions = new List<BaggagePiece>(requiredBaggage.BaggagePieces);
        // Greedy matching: each allowance piece consumes at most one required piece, the largest
        // one it still covers. Example: required 20kg and 10kg, allowance 10kg and 23kg. The 10kg
        // piece removes the 10kg requirement and the 23kg piece removes the 20kg one, so nothing
        // is left and the allowance is not worse.
        foreach (var piece in allowance.BaggagePieces)
        {
            // special measurement type kg
            if (piece.MeasureType == BaggageMeasureType.Kilograms)
            {
                var pieces = restrictions
                    .Where(x =>
                        x.MeasureType == BaggageMeasureType.Kilograms &&
                        x.Restriction.MaxWeightKg <= piece.Restriction.MaxWeightKg)
                    .ToArray();
                // This allowance piece covers no remaining requirement, so it consumes nothing.
                if (pieces.Length == 0) continue;
                if (pieces.Length == 1) restrictions.Remove(pieces[0]);
                else
                {
                    var x = pieces
                        .MaxBy(x => x.Restriction.MaxWeightKg);
                    if (x != null) restrictions.Remove(x);
                }
            }
            else
            {
                // find places to clean up
                var pieces = restrictions
                    .Where(x =>
                        x.MeasureType == BaggageMeasureType.Places &&
                        x.NumberOfPlaces <= piece.NumberOfPlaces)
                    .ToArray();
                if (pieces.Length == 0) continue;
                if (pieces.Length == 1) restrictions.Remove(pieces[0]);
                else
                {
                    var x = pieces.MaxBy(x => x.NumberOfPlaces);
                    if (x != null) restrictions.Remove(x);
                }
            }
        }

        // all required pieces are covered
        if (restrictions.Count == 0)
            return false;

        // Second pass: any allowance piece with a positive weight limit, whatever its measure, may
        // cover a remaining kilogram requirement of up to that weight.
        foreach (var piece in allowance.BaggagePieces)
        {
            // A zero weight limit cannot cover any weighted requirement in this pass.
            if (piece.Restriction.MaxWeightKg > 0)
            {
                var pieces = restrictions
                    .Where(x =>
                        x.MeasureType == BaggageMeasureType.Kilograms &&
                        x.Restriction.MaxWeightKg > 0 &&
                        x.Restriction.MaxWeightKg <= piece.Restriction.MaxWeightKg)
                    .ToArray();
                if (pieces.Length == 1)
                {
                    restrictions.Remove(pieces[0]);
                    continue;
                }

                if (pieces.Length > 1)
                {
                    var x = pieces
                        .MaxBy(x => x.Restriction.MaxWeightKg);
                    if (x != null) restrictions.Remove(x);
                    continue;
                }
            }
        }

        // all required pieces are covered
        if (restrictions.Count == 0)
            return false;

        // Third pass: any allowance piece may cover a remaining place requirement whose place
        // count does not exceed its own.
        foreach (var piece in allowance.BaggagePieces)
        {
            var pieces = restrictions
                .Where(x =>
                    x.MeasureType == BaggageMeasureType.Places &&
                    (x.NumberOfPlaces <= piece.NumberOfPlaces))
                .ToArray();
            if (pieces.Length == 1)
            {
                restrictions.Remove(pieces[0]);
                continue;
            }

            if (pieces.Length > 1)
            {
                // When several place requirements qualify, the one with the highest weight limit
                // is removed.
                var x = pieces
                    .MaxBy(x => x.Restriction.MaxWeightKg);
                if (x != null) restrictions.Remove(x);
                continue;
            }
        }

        // all required pieces are covered
        if (restrictions.Count == 0)
            return false;

        // Requirements left over after all passes fall back to a total-kilogram comparison.
        return allowance.Kilograms < requiredBaggage.Kilograms;
    }
}
