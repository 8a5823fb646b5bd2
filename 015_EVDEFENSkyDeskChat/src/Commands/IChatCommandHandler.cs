using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.Web.Services.Agent;

namespace EVDEFEN.SkyDesk.Chat.Commands
{
    /// <summary>
    /// Обработчик запросов.
    /// </summary>
    public interface IChatCommandHandler
    {
        /// <summary>
        /// Gets command processor 
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        IChatCommandProcessor GetProcessor(ChatEntry entry);

        /// <summary>
        /// Обработка команды в чате
        /// </summary>
        /// <param name="entry">Команда</param>
        /// <param name="chatId"></param>
        /// <param name="workContext"></param>
        /// <param name="bookingId"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        Task<ChatEntry> HandleAsync(ChatEntry entry,Guid chatId,WorkContext workContext,String bookingId,DataContext context,CancellationToken ct);
    }
}
