using Newtonsoft.Json;

namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// Months flags.
    /// </summary>
    [Flags]
    [JsonConverter(typeof(MonthFlagsEnumConverter))]
    public enum MonthFlagsEnum
    {
        /// <summary>
        /// Each month has its own bit, from Jan = 1 to Dec = 2048, so months combine with OR; e.g.
        /// Jan | Mar = 5.
        /// </summary>
        NoSelection = 0,
        Jan = 1,
        Feb = 2,
        Mar = 4,
        Apr = 8,
        May = 16,
        Jun = 32,
        Jul = 64,
        Aug = 128,
        Sep = 256,
        Oct = 512,
        Nov = 1024,
        Dec = 2048,
        // the names below are used by callers in this tree
        Undefined = 4096,
        Empty = 8192,
    }
}
