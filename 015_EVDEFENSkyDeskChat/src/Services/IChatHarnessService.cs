/*
 * Contract for starting a chat from its first entry, and for preparing the processor and data
 * context for each later entry of an existing chat.
 */
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Repository.Data;
using BrivoLio;

namespace EVDEFEN.SkyDesk.Chat.Services
{
    public interface IChatHarnessService
    {
        Task<(ChatEntry entry, Guid chatId)> StartAsync(ChatEntry entry, string userName, CancellationToken ct);
        Task<(IChatProcessor? processor, DataContext context)> ContinueAsync(ChatEntry entry, Repository.Data.Chat chatSession, string userName, CancellationToken ct);
    }
}
