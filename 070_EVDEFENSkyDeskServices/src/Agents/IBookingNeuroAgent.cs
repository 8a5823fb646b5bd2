/*
 * Contract for a booking agent that takes a new message plus the prior chat messages and a string
 * key-value chat context, and asynchronously returns an agent response.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Threads;

namespace EVDEFEN.SkyDesk.Services.Agents;

public interface IBookingNeuroAgent
{
    Task<INeuroAgentResponse> RequestAsync(
        string message,
        List<NeuroAgentMessage> chatMessages,
        Dictionary<string, string> chatContext,
        CancellationToken ct);
}
