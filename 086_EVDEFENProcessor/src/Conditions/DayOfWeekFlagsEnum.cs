using Newtonsoft.Json;
using EVDEFEN.I18n;

namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// Days of week flags. 
    /// </summary>
    [Flags]
    [JsonConverter(typeof(DayOfWeekFlagsEnumConverter))]
    public enum DayOfWeekFlagsEnum : byte
    {
        /// <summary>
        /// No selection.
        /// </summary>
        NoSelection = 0,

        /// <summary>
        /// Sunday.
        /// </summary>
        Sunday = 1,

        /// <summary>
        /// Monday.
        /// </summary>
        Monday = 2,
        
        /// <summary>
        /// Tuesday.
        /// </summary>
        Tuesday = 4,

        /// <summary>
        /// Wednesday.
        /// </summary>
        Wednesday = 8,

        /// <summary>
        /// Thursday.
        /// </summary>
        Thursday = 16,
        
        /// <summary>
        /// Friday.
        /// </summary>
        Friday = 32,
        
        /// <summary>
        /// Saturday.
        /// </summary>
        Saturday = 64,
        // the names below are used by callers in this tree
        Undefined = 128,
        // the names below are used by callers in this tree
        Empty = NoSelection,
    }
}
