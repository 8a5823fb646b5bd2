/*
 * Agent for general questions about a kind of scheme. Before the call, it fills the instructions
 * with the step and condition lists for the scheme's SchemeType. After the call, it rewrites
 * scheme reference tags in the model's answer into span elements for display.
 */
namespace EVDEFEN.Web.Services.Assistant.Agents.SchemeGeneric;

using Helpers;
using Claudia;
using Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Neuromediator;

using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Web.Services.Assistant.Agents;

using Microsoft.Extensions.Caching.Memory;

public class SchemeGenericNeuroAgent : NeuroAgentBase
{
    public SchemeGenericNeuroAgent(NeuroAgentThread_old threadOld, IMemoryCache cache) : base(threadOld, cache)
    {
    }

    public override NeuroAgentType AgentType => NeuroAgentType.SchemeGeneric;

    protected override async Task<string> PreprocessInstructionsAsync(string instructions, NeuroAgentContext agentContext, DataContext dataContext, CancellationToken ct)
    {
        // Throws InvalidCastException unless the context is a SchemeNeuroAgentContext.
        var schemeInterpreterContext = (SchemeNeuroAgentContext) agentContext;
        // Steps and conditions are looked up by SchemeType, not by the specific scheme. They fill
        // the "<<STEPS>>" and "<<CONDITIONS>>" placeholders as text.
        var steps = NeuromediatorGenericSchemeService.GetSteps(schemeInterpreterContext.Scheme.SchemeType, dataContext);
        instructions = instructions.Replace("<<STEPS>>", AssistantUtils.ObjectToString(steps));
        var conditions = NeuromediatorGenericSchemeService.GetConditions(schemeInterpreterContext.Scheme.SchemeType, dataContext);
        instructions = instructions.Replace("<<CONDITIONS>>", AssistantUtils.ObjectToString(conditions));
        return instructions;
    }

    /// <summary>
    /// Null or empty answers are returned as they are. Otherwise only the tag and attribute text is
    /// rewritten, so the quoted id and the caption pass through unchanged.
    /// </summary>
    protected override string PreprocessAnswer(string answer, NeuroAgentContext agentContext, DataContext dataContext)
    {
        if (string.IsNullOrEmpty(answer))
            return answer;
        
        // Convert scheme references: <scheme id=”schemeId_schemeVersionNumber”>caption</scheme> -> <span data-scheme-id="schemeId_schemeVersionNumber">caption</span>
        return answer.ReplaceAll("<scheme id=", "<span data-scheme-id=").ReplaceAll("</scheme>", "</span>");        
    }
    
    private static readonly Regex _schemeLinkRegex = new(@"\[([0-9A-F\-]{36}_\d+)\|([^\]]+)\]", RegexOptions.IgnoreCase | RegexOptions.Compiled);
}
