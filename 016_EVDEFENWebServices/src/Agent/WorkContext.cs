/*
 * Holds one agent work session on a GDS booking: its GDS and PNR, the user and session GUID, plus
 * optional links to an agent work item, CORE client, history session and GDS session.
 */
using BrivoLio;

namespace EVDEFEN.Web.Services.Agent;

public class WorkContext
{
    public WorkContext(GdsEnum gds, string pnr, string userName, Guid workSessionId, Guid? agentWorkItemId, string coreClientId, long? historySessionIndex, string? gdsSessionId)
    {
        Gds = gds;
        // Only pnr and userName are checked; either being null throws ArgumentNullException.
        Pnr = pnr ?? throw new ArgumentNullException(nameof(pnr));
        UserName = userName ?? throw new ArgumentNullException(nameof(userName));
        WorkSessionId = workSessionId;
        AgentWorkItemId = agentWorkItemId;
        CoreClientId = coreClientId;
        HistorySessionIndex = historySessionIndex;
        GdsSessionId = gdsSessionId;
    }   
    
    public GdsEnum Gds { get; init; }
    public string Pnr { get; init; }
    public string UserName { get; init; }
    public Guid WorkSessionId { get; init; }
    /// <summary>
    /// Unlike the init-only values above, these four links can be changed after construction.
    /// </summary>
    public Guid? AgentWorkItemId { get; set; }
    public string? CoreClientId { get; set; }
    public long? HistorySessionIndex { get; set; }
    public string? GdsSessionId { get; set; }
}
