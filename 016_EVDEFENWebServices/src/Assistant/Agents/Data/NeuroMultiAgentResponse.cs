/*
 * Response built up over a chain of agent calls: each Add overwrites the visible result and
 * appends a usage record.
 */
namespace EVDEFEN.Web.Services.Assistant.Agents.Data;

using System.Collections.Generic;
using System.Linq;

public class NeuroMultiAgentResponse
{
    public NeuroMultiAgentResponse()
    {
        Using = new();
    }

    public string ThreadId { get; set; }
    public string Answer { get; set; }

    public string Error { get; set; }

    public NeuroAgentResponseData Data { get; set; }

    public List<NeuroAgentUsing> Using { get; set; }

    /// <summary>
    /// Sums input and output tokens over all entries, e.g. (100, 20) and (50, 10) give 180; an
    /// empty list gives 0.
    /// </summary>
    public int TotalTokens => Using.Aggregate(0, (current, item) => current + item.InputTokens + item.OutputTokens);

    public void Add(NeuroAgentType agentType, NeuroAgentResponseOld response)
    {
        // Later calls replace these fields, so the last agent's answer and error win, even when
        // they are null.
        ThreadId = response.ThreadId;
        Answer = response.Answer;
        Error = response.Error;
        Data = response.Data;
        
        Using.Add(new NeuroAgentUsing { AgentType = agentType, InputTokens = response.InputTokens, OutputTokens = response.OutputTokens, Model = response.Model});
    }
}
