namespace EVDEFEN.Travel.Services.Schemes.Data
{
    /// <summary>
    /// The numbers are explicit, so members can be reordered but not renumbered. Active 0 is the
    /// default and requires both enabled and active.
    /// </summary>
    public enum SchemeFilterState : int
    {
        /// <summary>
        /// Taken into account as both enabled and active.
        /// </summary>
        Active = 0,

        /// <summary>
        /// Taken into account regardless whether is active or not.
        /// </summary>
        Enabled = 1,

        /// <summary>
        /// Not enabled regardless whether is active or not.
        /// </summary>
        Archived = 2,

        /// <summary>
        /// Always active regardless whether is enabled or not.
        /// </summary>
        Activated = 3,

        /// <summary>
        /// Every state.
        /// </summary>
        All = 4,
    }
}
