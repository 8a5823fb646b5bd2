/*
 * Data shapes for structured reasoning output: each variant has a finish reason, and subclasses
 * add either one agent to redirect to or a list of calls pairing an agent with its request text.
 */
using EVDEFEN.Agent.Data;

namespace EVDEFEN.Agent.NeuroAgentStructuredOutputs;

public class NeuroAgentReasoningStructuredOutput
{
    public ReasoningFinishReason FinishReason { get; set; }
}

public class NeuroAgentReasoningRedirectStructuredOutput : NeuroAgentReasoningStructuredOutput
{
    public NeuroAgentType AgentToRedirect { get; set; }
}

public class NeuroAgentReasoningCallsStructuredOutput : NeuroAgentReasoningStructuredOutput
{
    public NeuroAgentCall[] AgentCalls { get; set; }
}

public class NeuroAgentCall
{
    public NeuroAgentType Agent { get; set; }
    public string Request { get; set; }
}
