using OpenAI.Chat;
using System.Collections.Generic;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Data;

namespace EVDEFEN.Agent.Schemes.Agents.SchemeOrchestrator;

/// <summary>
/// Scheme orchestrator neuro agent.
/// </summary>
public class SchemeOrchestratorNeuroAgent(
    List<(string name, string value)>? contextVariables = null,
    List<ChatTool>? requestTools = null,
    List<ChatTool>? redirectTools = null) :
    NativeOpenAINeuroAgent(contextVariables, requestTools, redirectTools)
{
    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public override NeuroAgentType AgentType => NeuroAgentType.SchemeOrchestrator;

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string? InstructionPath => "Schemes/Agents/SchemeOrchestrator/Instructions";

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string Endpoint => "https://api.openai.com/v1";

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string Model =>
        "o4-mini";
    
    /// <inheritdoc/>
    protected override decimal Temperature => 1m;

    /// <inheritdoc/>
    protected override bool AllowParallelToolCalls => false;

    #region Instructions

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string[] SystemInstructionNames =>
    [
        "System",
        "../../../Agents/SchemeAdviser/Instructions/Schemes"
    ];

    #endregion
}
