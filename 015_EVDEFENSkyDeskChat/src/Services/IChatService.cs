using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;
using System;
using EVDEFEN.Agent;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Services.Data;
using EVDEFEN.Web.Services.Agent;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Repository;

namespace EVDEFEN.SkyDesk.Chat.Services
{
    /// <summary>
    /// Выполняет операции по всем записям чата.
    /// </summary>
    public interface IChatService
    {
        /// <summary>
        /// Запускает обработку запроса оператора.
        /// </summary>
        /// <param name="entry">Запись чата - команда/форма/подтверждение/выбор нескольких вариантов.</param>
        /// <param name="userName">The user name.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns></returns>
        Task<(ChatEntry? entry,Guid sessionId,Guid workSessionId)> StartAsync(ChatEntry entry,String userName,CancellationToken ct);
    }
}
