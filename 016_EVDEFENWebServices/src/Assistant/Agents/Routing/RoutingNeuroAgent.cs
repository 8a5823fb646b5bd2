/*
 * Routing agent that sends the conversation to a model and turns a yes/no reply into the next
 * agent to run. The scheme's flowchart text is put into the instructions, and history messages get
 * Question/Answer headings before they are sent. GetResponse maps the raw answer to an agent type
 * and sets an error for any other reply.
 */
namespace EVDEFEN.Web.Services.Assistant.Agents.Routing;

using System;

using Assistant.Data;

using Agents.Data;
using Routing.Data;

using Helpers;
using Claudia;
using Microsoft.Extensions.Caching.Memory;
using Neuromediator;
using Neuromediator.Flowchart;
using Neuromediator.Flowchart.Data;
using EVDEFEN.Processor.WF;

using System.Threading;
using System.Threading.Tasks;

using DataFabric;

using Newtonsoft.Json;

public class RoutingNeuroAgent : NeuroAgentBase
{
    public RoutingNeuroAgent(NeuroAgentThread_old threadOld, IMemoryCache cache) : base(threadOld, cache)
    {
    }

    protected override bool Silent => true;

    /// <summary>
    /// Zero temperature keeps the single-word reply as repeatable as the model allows.
    /// </summary>
    protected override double Temperature => 0.0;

    protected override string Model => "claude-3-5-haiku-latest";

    public override NeuroAgentType AgentType => NeuroAgentType.Routing;

    /// <summary>
    /// Marks each prior turn with a "### Question" or "### Answer" heading on its own line.
    /// Messages with any other role keep their content.
    /// </summary>
    protected override Message[] GetMessages(string message)
    {
        Message[] messages = base.GetMessages(message);
        
        // This changes the Content of the Message objects in the returned array in place.
        messages.ForEach(n =>
        {
            if (n.Role == "assistant")
                n.Content = (Contents) ("### Answer" + Environment.NewLine + n.Content);
            else if (n.Role == "user")
                n.Content = (Contents) ("### Question" + Environment.NewLine + n.Content);
        });
        
        return messages;
    }

    protected override async Task<string> PreprocessInstructionsAsync(string instructions, NeuroAgentContext agentContext, DataContext dataContext,
        CancellationToken ct)
    {
        // Throws InvalidCastException for any other context type, so callers must pass a
        // SchemeNeuroAgentContext.
        SchemeNeuroAgentContext schemeContext = (SchemeNeuroAgentContext) agentContext;
        
        MermaidFlowchart flowchart = FlowchartService.GetFlowchart(schemeContext.Scheme, false, dataContext);
        // The flowchart's string form replaces every "<SCHEME>" placeholder. Instructions without
        // the placeholder pass through unchanged.
        instructions = instructions.Replace("<SCHEME>", flowchart.ToString());
        
        return instructions;
    }

    protected override NeuroAgentResponseOld GetResponse(string answer, MessageResponse response, NeuroAgentContext agentContext, DataContext dataContext)
    {
        var res = base.GetResponse(answer, response, agentContext, dataContext);
        res.NextAgent = GetNextAgent(answer);
        // This overwrites any error set by the base response. It is cleared to null whenever the
        // answer maps to an agent.
        res.Error = res.NextAgent == NeuroAgentType.Undefined ? $"Unexpected answer \"{answer}\" was received from the agent." : null;
        return res;
    }

    /// <summary>
    /// Only a bare "yes" or "no" maps to an agent. A reply such as "Yes." or "no, because…" yields
    /// Undefined.
    /// </summary>
    private static NeuroAgentType GetNextAgent(string answer)
    {
        if ("yes".EqualsIgnoreCase(answer))
            return NeuroAgentType.SchemeInterpreter;
        if ("no".EqualsIgnoreCase(answer))
            return NeuroAgentType.SchemeGeneric;
        
        return NeuroAgentType.Undefined;
    }
}
