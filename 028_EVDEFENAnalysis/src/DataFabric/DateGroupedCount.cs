/*
 * Stores one count per grouping key; SetValue converts through Convert.ToInt32, so values beyond
 * int range throw before being widened to long.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.Analysis.DataFabric
{
    public class DateGroupedCount : DateGroupedBase
    {
        public override void SetValue(Dictionary<string, string> key, object obj) => Counts[key] = Convert.ToInt32(obj);
        public override string AggregateFunction => "count";
        public Dictionary<Dictionary<string, string>, long> Counts { get; } = new();
    }
}
