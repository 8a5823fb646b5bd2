using EVDEFEN.I18n;

namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// Shows which time zone to use.
    /// </summary>
    public enum TimeZoneTypeEnum
    {
        /// <summary>
        /// Back office office time zone, local to airline.
        /// </summary>
        BackOffice = 0,

        /// <summary>
        /// Operational airport time zone, where check flight has been departed.
        /// </summary>
        Operational = 1,
        
        /// <summary>
        /// Airport time zone, where passanger has been departed.
        /// </summary>
        PnrHome = 2,
        // the names below are used by callers in this tree
        GMT = 3,
        PnrOffice = 4,
        Homeplace = 5,
    }
}
