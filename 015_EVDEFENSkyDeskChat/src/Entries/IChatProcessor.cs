using System.Threading.Tasks;
using System;
using EVDEFEN.SkyDesk.Chat.Entries;
using BrivoLio;
using System.Threading;
using EVDEFEN.Web.Services.Agent;

namespace EVDEFEN.SkyDesk.Chat.Entries
{
    /// <summary>
    /// Описывает обработчик команды чата
    /// </summary>
    public interface IChatProcessor
    {
        /// <summary>
        /// True if command execution requires opened GDS session
        /// </summary>
        Boolean NeedGdsSession { get;}

        /// <summary>
        /// Data context the entry needs; a GDS session means a writable GDS context
        /// </summary>
        Enums.GdsContextRequirement ContextRequirement => NeedGdsSession ? Enums.GdsContextRequirement.WriteRequired : Enums.GdsContextRequirement.None;

        /// <summary>
        /// Executes the entry, all UI actions should be handled here
        /// </summary>
        Task<ChatEntry> HandleAsync(ChatEntry entry,Guid chatId,WorkContext workContext,String bookingId,DataContext context,CancellationToken ct);
    }
}
