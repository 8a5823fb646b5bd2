using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Messages;
using EVDEFEN.Web.Services.Agent;

namespace EVDEFEN.SkyDesk.Chat.Forms
{
    /// <summary>
    /// Обработчик форм лучше использовать отдельный от IChatCommandHandler, т.к. формы могут быть заполнены и отправлены в любое время, 
    /// а не только в ответ на команду чата.
    /// </summary>
    public interface IChatFormHandler
    {
        /// <summary>
        /// Gets command processor 
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        IChatFormProcessor GetProcessor(ChatEntry entry);

        /// <summary>
        /// Обработка формы чата
        /// </summary>
        /// <param name="entry">Форма</param>
        /// <param name="chatId"></param>
        /// <param name="workContext"></param>
        /// <param name="bookingId"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        Task<ChatEntry> HandleAsync(ChatEntry entry,Guid chatId,WorkContext workContext,String bookingId,DataContext context,CancellationToken ct);
    }
}
