using System;
using System.Collections.Generic;

namespace EVDEFEN.Analysis.DataFabric
{
    /// <summary>
    /// Summed amounts of one change type, keyed by the group field values.
    /// </summary>
    public class ChangeTypeGroupedAmount : ChangeTypeGroupedBase
    {
        /// <summary>
        /// A repeated key overwrites the earlier sum, and the value must be convertible to decimal
        /// or Convert throws.
        /// </summary>
        public override void SetValue(Dictionary<string, string> key, object obj) => Amounts[key] = Convert.ToDecimal(obj);
        public override string AggregateFunction => "sum";
        public Dictionary<Dictionary<string, string>, decimal> Amounts { get; } = new();
    }
}
