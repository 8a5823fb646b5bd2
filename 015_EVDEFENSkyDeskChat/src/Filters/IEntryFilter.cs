/*
 * A filter reports whether it applies to an entry, then transforms it.
 */
using EVDEFEN.SkyDesk.Chat.Entries;

namespace EVDEFEN.SkyDesk.Chat.Filters
{
    public interface IEntryFilter
    {
        public bool CanHandle(ChatEntry entry);

        public ChatEntry Execute(ChatEntry entry);
    }
}
