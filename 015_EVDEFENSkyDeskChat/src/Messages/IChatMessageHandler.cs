/*
 * Handles a chat message entry for a given chat and booking, and asynchronously returns a
 * resulting chat entry.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Entries;

namespace EVDEFEN.SkyDesk.Chat.Messages
{
    public interface IChatMessageHandler
    {
        Task<ChatEntry> HandleAsync(ChatEntry entry,Guid chatId,String bookingId,DataContext context,CancellationToken ct);
    }
}
