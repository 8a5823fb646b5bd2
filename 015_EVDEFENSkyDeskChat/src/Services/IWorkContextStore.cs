/*
 * Stores work contexts by work session id; the lookups may return null when no context is found.
 */
using System;
using EVDEFEN.Web.Services.Agent;

namespace EVDEFEN.SkyDesk.Chat.Services
{
    public interface IWorkContextStore
    {
        void Save(Guid workSessionId,WorkContext workContext);

        WorkContext? Get(Guid workSessionId);

        WorkContext? Take(Guid workSessionId);

        void Remove(Guid workSessionId);
    }
}
