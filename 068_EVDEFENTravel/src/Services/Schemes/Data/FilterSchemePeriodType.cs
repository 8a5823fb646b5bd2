namespace EVDEFEN.Travel.Services.Schemes.Data
{
    public enum FilterSchemePeriodType : int
    {
        /// <summary>
        /// Implicit values; None is 0 and means no period filter.
        /// </summary>
        None,

        Created,
        LastUpdated,
        // the names below are used by callers in this tree
        Modified = 3,
    }
}
