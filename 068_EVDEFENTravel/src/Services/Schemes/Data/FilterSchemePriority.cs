namespace EVDEFEN.Travel.Services.Schemes.Data
{
    public enum FilterSchemePriority : int
    {
        /// <summary>
        /// Numbers are weights, not positions: Urgent 5 is above Normal 3 and Low 1, and All 0
        /// applies no filter.
        /// </summary>
        All = 0,

        Urgent = 5,
        Normal = 3,
        Low = 1,
        // the names below are used by callers in this tree
        Default = 6,
    }
}
