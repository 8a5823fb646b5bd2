using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Travel.Services.Data;

namespace EVDEFEN.Travel.Services.Schemes.Data
{
    /// <summary>
    /// Filter of the scheme lists and trees. Empty lists of GDS or scheme types mean no
    /// restriction by them.
    /// </summary>
    public class SchemeFilter
    {
        public SchemeFilterState State { get; set; } = SchemeFilterState.Active;

        public FilterSchemePeriodType PeriodType { get; set; } = FilterSchemePeriodType.None;

        public DateRange PeriodTimeLimit { get; set; } = new DateRange(DateRangeType.All);

        public FilterSchemePriority Priority { get; set; } = FilterSchemePriority.All;

        public List<GdsEnum> GDSTypes { get; set; } = new List<GdsEnum>();

        public List<string> SchemeTypes { get; set; } = new List<string>();

        /// <summary>
        /// True when the filter restricts nothing beyond the default state.
        /// </summary>
        public bool Empty =>
            State == SchemeFilterState.Active
            && PeriodType == FilterSchemePeriodType.None
            && Priority == FilterSchemePriority.All
            && (GDSTypes == null || GDSTypes.Count == 0)
            && (SchemeTypes == null || SchemeTypes.Count == 0);

        public static SchemeFilter GetEmpty()
        {
            return new SchemeFilter();
        }
    }
}
