/*
 * Holds the outcome of a GDS fare evaluation. It is either a success carrying evaluations, with
 * optional fare notes and a mask flag, or an error carrying a message, an error code and optional
 * unfiltered evaluations. MoveValuesToUnfiltered and SetPlusInfinityValues both copy the current
 * Values into UnfilteredValues before replacing Values, so the set shown to callers changes while
 * the earlier results stay reachable. The JSON constructor restores every property, including the
 * get-only MaskCreated.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

public class GdsEvaluationResult
{
    public GdsEvaluationResult(GdsEvaluation[]? values, bool maskCreated = false, string[]? fareNotes = null)
    {
        Values = values;
        MaskCreated = maskCreated;
        FareNotes = fareNotes;
    }

    public GdsEvaluationResult(string message, GdsErrorEnum extError = default, GdsEvaluation[]? unfilteredValues = null)
    {
        // Substitutes a fixed text for a null message, so an error result still has readable text.
        Message = message ?? "Unknown error";
        ExtError = extError;
        UnfilteredValues = unfilteredValues;
    }

    [JsonConstructor, Obsolete("Only for JSON. Use other ctors.")]
    public GdsEvaluationResult(string? message, GdsErrorEnum extError,
    GdsEvaluation[]? values, GdsEvaluation[]? unfilteredValues,
    bool maskCreated, string[]? fareNotes)
    {
        Message = message;
        ExtError = extError;
        Values = values;
        UnfilteredValues = unfilteredValues;
        MaskCreated = maskCreated;
        FareNotes = fareNotes;
    }

    public GdsErrorEnum ExtError { get; set; }

    public string? Message { get; set; }

    public GdsEvaluation[]? Values { get; set; }

    public GdsEvaluation[]? UnfilteredValues { get; private set; }

    /// <summary>
    /// Get-only, so its value is fixed at construction.
    /// </summary>
    public bool MaskCreated { get; }

    public string[]? FareNotes { get; set; }

    /// <summary>
    /// A null keep moves everything to UnfilteredValues and clears Values. A non-null keep becomes
    /// the new Values.
    /// </summary>
    public void MoveValuesToUnfiltered(GdsEvaluation[]? keep = null)
    {
        if (keep == null)
        {
            UnfilteredValues = Values;
            Values = null;
        }
        else
        {
            // Only evaluations that match no entry of keep are retained as unfiltered; an empty
            // keep array keeps all of Values, and a null Values gives null.
            UnfilteredValues = Values?
            .Where(x => !keep.Any(evaluation => x.Same(evaluation, false))).ToArray();
            Values = keep;
        }
    }

    /// <summary>
    /// Replaces the results with placeholder evaluations priced at plus infinity in the given
    /// currency, so no real fare is offered. The genuine results are kept in UnfilteredValues.
    /// </summary>
    public void SetPlusInfinityValues(string currency, string infiniteCostsError)
    {
        UnfilteredValues = Values;
        // Produces one placeholder per pricing pax type and segment descriptor hash. For example,
        // two adult evaluations over the same segments plus one child evaluation yield two
        // placeholders.
        Values = UnfilteredValues?.GroupBy(x => x.PricingPaxType + "|" + x.FlightSegmentValuedDescriptors.GetStringHash())
        .Select(g =>
        {
            // Identity fields come from the first evaluation of each group. All three money
            // amounts are infinity, the remaining optional fields are null, and Remark carries the
            // error text.
            GdsEvaluation ev = g.First();
            MoneyValue infinity = MoneyValue.PlusInfinity(currency);
            return new GdsEvaluation(0L, null, ev.Gds, ev.PCC, ev.Signature, ev.CarrierCode,
            ev.InflictedCarrier, ev.Created, ev.CreatedUtc, ev.PaxType, ev.PaxIndexes,
            ev.FlightSegmentValuedDescriptors,
            infinity,
            null,
            infinity,
            infinity,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null)
            { Remark = infiniteCostsError };
        })
        .ToArray();
    }
}
