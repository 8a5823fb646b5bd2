/*
 * Defines the result objects an agent can return: an error, a plain or callback answer, a data
 * answer, a JSON answer, a redirect to another agent, or a list of agent calls. Every type carries
 * a Context string dictionary and a NeuroAgentUsing built from agent type and model. The answer
 * subclasses fill the inherited init-only members from their own constructors.
 */
using Newtonsoft.Json.Linq;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.NeuroAgentStructuredOutputs;

namespace EVDEFEN.Agent.NeuroAgentResponses;

public class NeuroAgentErrorResponse : INeuroAgentResponse
{
    /// <summary>
    /// Passes Undefined and an empty model, so Error keeps the given text unchanged.
    /// </summary>
    public NeuroAgentErrorResponse(string error)
        : this(error, NeuroAgentType.Undefined, string.Empty)
    {}

    public NeuroAgentErrorResponse(string error, NeuroAgentType agentType, string model)
    {
        // A defined agent type prefixes the message: type X with error "timeout" gives "X agent
        // failed:", a newline, then "timeout".
        Error = NeuroAgentType.Undefined == agentType
            ? error
            : $"{agentType} agent failed:{Environment.NewLine}{error}";
        Using = new NeuroAgentUsing(agentType, model);
        Context = new Dictionary<string, string>();
    }

    public string Error { get; private set; }
    public Dictionary<string, string> Context { get; set; }
    public NeuroAgentUsing Using { get; }
}

public class NeuroAgentAnswerResponse : INeuroAgentResponse
{
    public NeuroAgentAnswerResponse()
    { }

    public NeuroAgentAnswerResponse(string answer, NeuroAgentUsing @using, Dictionary<string, string> context) : this()
    {
        Answer = answer;
        Using = @using;
        Context = context;
    }

    public string Answer { get; set; }

    /// <summary>
    /// Protected init lets subclass constructors set Context and Using without going through the
    /// three-argument constructor.
    /// </summary>
    public Dictionary<string, string> Context { get; protected init; }

    public NeuroAgentUsing Using { get; protected init; }

    /// <summary>
    /// Stays Text unless a NeuroAgentJsonResponse is built, which sets Json.
    /// </summary>
    public NeuroAgentResponseContentType ContentType { get; init; } = NeuroAgentResponseContentType.Text;
}

public class NeuroAgentCallbackResponse : NeuroAgentAnswerResponse
{
    public NeuroAgentCallbackResponse(string answer, NeuroAgentUsing @using, Dictionary<string, string> chatContext) : base(answer, @using, chatContext)
    { }
}

public class NeuroAgentDataResponse : NeuroAgentAnswerResponse
{
    public JObject Data { get; set; }

    /// <summary>
    /// Answer stays null here, and Data starts as an empty JObject.
    /// </summary>
    public NeuroAgentDataResponse(NeuroAgentUsing @using, Dictionary<string, string> chatContext)
    {
        Using = @using;
        Data = new JObject();
        Context = chatContext;
    }
}

public class NeuroAgentJsonResponse : NeuroAgentAnswerResponse
{
    /// <summary>
    /// The Context dictionary is shared with the source response, not duplicated.
    /// </summary>
    public NeuroAgentJsonResponse(NeuroAgentAnswerResponse answerResponse)
    {
        Using = answerResponse.Using;
        Answer = answerResponse.Answer;
        Context = answerResponse.Context;
        ContentType = NeuroAgentResponseContentType.Json;
    }
}

public class NeuroAgentRedirectResponse : INeuroAgentResponse
{
    public NeuroAgentRedirectResponse(NeuroAgentType agentToTransfer, NeuroAgentUsing @using, Dictionary<string, string> context)
    {
        AgentToTransfer = agentToTransfer;
        Using = @using;
        Context = context;
    }

    public NeuroAgentType AgentToTransfer { get; private set; }

    public Dictionary<string, string> Context { get; set; }

    public NeuroAgentUsing Using { get; private set; }
}

public class NeuroAgentCallsResponse : INeuroAgentResponse
{
    public NeuroAgentCallsResponse(NeuroAgentReasoningCallsStructuredOutput output, NeuroAgentUsing agentUsing, Dictionary<string, string> context)
    {
        // A null output throws here, since AgentCalls is read before any other assignment.
        AgentCalls = output.AgentCalls;
        Using = agentUsing;
        Context = context;
    }

    public Dictionary<string, string> Context { get; set; }

    public NeuroAgentCall[] AgentCalls { get; private set; }

    public NeuroAgentUsing Using { get; private set; }
}
