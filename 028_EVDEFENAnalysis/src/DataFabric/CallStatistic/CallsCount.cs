/*
 * Holds one date's counts keyed by group-field values in insertion order. Counts and GroupedCounts
 * return the same dictionary instance.
 */
using System;
using System.Collections.Specialized;
namespace EVDEFEN.Analysis.DataFabric.CallStatistic
{
    public class CallsCount
    {
        public CallsCount(DateTime date)
        {
            Date = date;
            GroupedCounts = new OrderedDictionary();
        }

        public DateTime Date { get; set; }

        public OrderedDictionary Counts { get => GroupedCounts; }

        public OrderedDictionary GroupedCounts { get; }
    }
}
