/*
 * Keeps at most a fixed number of PnrExample items, grouped by upper-cased currency code. Below
 * the cap Add just appends. At the cap a new example replaces the lowest-delta entry of its own
 * currency when that currency is among the largest groups; otherwise it takes a slot from the
 * first largest group, so the cap is spread across currencies. Getters return fresh lists sorted
 * by descending delta within each currency.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Guard.Base.ClientReportModel;

/// <summary>
/// Collects example PNRs for a method group, distributing a global cap across
/// currencies and prioritising high-delta examples.
/// </summary>
public sealed class PnrExampleCollection
{
    /// <summary>
    /// Total cap across currencies; it is positive, so a full collection always has a non-empty
    /// group.
    /// </summary>
    private readonly int _maxExamples;
    /// <summary>
    /// Lists are never left empty, because EvictMinFromCurrency removes a key whose list runs out.
    /// </summary>
    private readonly Dictionary<string, List<PnrExample>> _byCurrency;

    public PnrExampleCollection(int maxExamples)
    {
        if (maxExamples <= 0)
        {
            throw new ArgumentOutOfRangeException(nameof(maxExamples), "Maximum examples must be positive.");
        }

        _maxExamples = maxExamples;
        _byCurrency = new Dictionary<string, List<PnrExample>>(StringComparer.OrdinalIgnoreCase);
    }

    public int Count => _byCurrency.Values.Sum(v => v.Count);

    public int CurrencyCount => _byCurrency.Count;

    public void Add(PnrExample example)
    {
        var currencyKey = example.Currency.ToUpperInvariant();

        if (Count < _maxExamples)
        {
            AddToCurrency(currencyKey, example);
            return;
        }

        var maxSlotCount = _byCurrency.Values.Max(v => v.Count);
        var fullestCurrencies = _byCurrency
            .Where(kv => kv.Value.Count == maxSlotCount)
            .Select(kv => kv.Key)
            .ToList();

        // Every group holds one example, so taking a slot would empty another currency, and a new
        // currency is ignored.
        if (maxSlotCount == 1 && !_byCurrency.ContainsKey(currencyKey))
        {
            return;
        }

        // Example: USD and EUR hold 2 each; adding USD with delta 15 replaces USD's lowest delta
        // only if 15 is larger, and ties keep the old entry.
        if (fullestCurrencies.Contains(currencyKey, StringComparer.OrdinalIgnoreCase))
        {
            ReplaceWithinCurrency(currencyKey, example);
        }
        else
        {
            // The first fullest key in dictionary order gives up its lowest-delta example, and the
            // new one is added without comparing deltas. Example: cap 4, USD 10,20,30 and EUR 5;
            // adding EUR 1 evicts USD 10.
            string donorKey = fullestCurrencies[0];
            EvictMinFromCurrency(donorKey);
            AddToCurrency(currencyKey, example);
        }
    }

    public IReadOnlyList<PnrExample> GetSelectedExamples()
    {
        var result = new List<PnrExample>(Count);
        // Currencies follow dictionary order, so the result is not sorted by delta across
        // currencies.
        foreach (var kv in _byCurrency)
        {
            var sorted = kv.Value.OrderByDescending(e => e.Delta).ToList();
            result.AddRange(sorted);
        }
        return result;
    }

    public IReadOnlyDictionary<string, IReadOnlyList<PnrExample>> GetExamplesByCurrency()
    {
        var result = new Dictionary<string, IReadOnlyList<PnrExample>>(StringComparer.OrdinalIgnoreCase);
        foreach (var kv in _byCurrency)
        {
            result[kv.Key] = kv.Value.OrderByDescending(e => e.Delta).ToList();
        }
        return result;
    }

    private void AddToCurrency(string currency, PnrExample example)
    {
        if (!_byCurrency.TryGetValue(currency, out var list))
        {
            list = new List<PnrExample>();
            _byCurrency[currency] = list;
        }
        list.Add(example);
    }

    private void ReplaceWithinCurrency(string currency, PnrExample newExample)
    {
        if (!_byCurrency.TryGetValue(currency, out var list))
        {
            AddToCurrency(currency, newExample);
            return;
        }

        var minIndex = FindMinDeltaIndex(list);
        if (minIndex >= 0 && newExample.Delta > list[minIndex].Delta)
        {
            list[minIndex] = newExample;
        }
    }

    private void EvictMinFromCurrency(string currency)
    {
        if (!_byCurrency.TryGetValue(currency, out var list))
        {
            return;
        }

        var minIndex = FindMinDeltaIndex(list);
        if (minIndex >= 0)
        {
            list.RemoveAt(minIndex);
        }

        if (list.Count == 0)
        {
            _byCurrency.Remove(currency);
        }
    }

    private static int FindMinDeltaIndex(List<PnrExample> list)
    {
        if (list.Count == 0)
        {
            return -1;
        }

        // Strict comparison keeps the earliest index on ties.
        int minIndex = 0;
        for (int i = 1; i < list.Count; i++)
        {
            if (list[i].Delta < list[minIndex].Delta)
            {
                minIndex = i;
            }
        }
        return minIndex;
    }
}
