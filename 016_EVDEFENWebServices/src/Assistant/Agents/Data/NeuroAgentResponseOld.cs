/*
 * Result of one agent call: thread id, answer, token counts, model, error, payload, and which
 * agent should run next.
 */
namespace EVDEFEN.Web.Services.Assistant.Agents.Data;

using Newtonsoft.Json;

public class NeuroAgentResponseOld
{
    public string ThreadId { get; set; }
    public string Answer { get; set; }
    
    public int InputTokens { get; set; }

    public int OutputTokens { get; set; }

    public string Model { get; set; }

    public string Error { get; set; }

    public NeuroAgentResponseData Data { get; set; }
    
    /// <summary>
    /// Newtonsoft leaves NextAgent out of serialized JSON.
    /// </summary>
    [JsonIgnore]
    public NeuroAgentType NextAgent { get; set; }
    
    public NeuroAgentResponseOld()
    {
    }
}
