using EVDEFEN.SkyDesk.Chat.Entries;

namespace EVDEFEN.SkyDesk.Chat.Filters
{
    /// <summary>
    /// The result may be null, so callers must check it before use.
    /// </summary>
    public interface IEntryFilterPipeline
    {
        /// <summary>
        /// Apply registered filters for the given entry
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        ChatEntry? Apply(ChatEntry entry);
    }
}
