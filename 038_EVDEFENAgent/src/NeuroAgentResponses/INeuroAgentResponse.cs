using System.Collections.Generic;
using EVDEFEN.Agent.Data;

namespace EVDEFEN.Agent.NeuroAgentResponses;

/// <summary>
/// Обертка для ответа нейросети
/// </summary>
public interface INeuroAgentResponse
{
    /// <summary>
    /// The per-request chat context, which is carried along with every kind of response.
    /// </summary>
    Dictionary<string, string> Context { get; }
    NeuroAgentUsing Using { get; }
}
