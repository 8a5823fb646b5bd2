namespace EVDEFEN.Travel.Services.Data
{
    public enum FilterActiveState : int
    {
        /// <summary>
        /// NoMatter is 0 and the default, so the filter does not apply when unset.
        /// </summary>
        NoMatter = 0,

        Yes = 1,

        No = 2,
        CompletedWithNoItinerary = 3,

        Disabled = 4,

        CompletedWithItinerary = 5,
        // the names below are used by callers in this tree
        Active = 6,
    }
}
