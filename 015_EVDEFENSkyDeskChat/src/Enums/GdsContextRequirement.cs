namespace EVDEFEN.SkyDesk.Chat.Enums
{
    /// <summary>
    /// How current the data context must be for an entry; None gives the default context.
    /// </summary>
    public enum GdsContextRequirement
    {
        None,
        FreshReadRequired,
        WriteRequired
    }
}
