/*
 * Prepares a chat agent that analyses one scheme step: it extends the base system context with
 * messages about the requested step type and wraps non-empty text answers as JSON responses.
 * GetSystemContextInstructionsAsync takes the base messages and validates the stepType context
 * variable. It then resolves schemeType and GDS and calls GetStepMessages. That method loads step
 * knowledge through a freshly created web data context and emits description, schema, view,
 * screenshot, default and examples as assistant messages. GetResponse only reshapes the base
 * class's response.
 */
using OpenAI.Chat;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Schemes.Knowledge;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Knowledge.DataSources;
using EVDEFEN.Agent.Schemes.Knowledge.Helpers;
using EVDEFEN.Agent.Threads;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Agent.Schemes.Agents.Service.SchemeStepAnalyser;

/// <summary>
/// Scheme Step Analyser Neuro Agent.
/// </summary>
public class SchemeStepAnalyserNeuroAgent(List<(string name, string value)> contextVariables) :
    NativeOpenAINeuroAgent(contextVariables: contextVariables)
{
    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public override NeuroAgentType AgentType => NeuroAgentType.SchemeStepAnalyser;

    #region Model

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string Model =>
        "o3";

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override bool AllowParallelToolCalls => false;
    
    /// <inheritdoc/>
    protected override decimal Temperature => 1.0m;

    #endregion

    #region Instructions

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string InstructionPath => "Schemes/Agents/Service/SchemeStepAnalyser/Instructions";

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string[] SystemInstructionNames =>
    [
        "System_Brief",
        "../../../../Instructions/Glossary",
        "../../../../Agents/SchemeDesigner/Instructions/Schemes"
    ];

    #endregion

    #region Response

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override INeuroAgentResponse GetResponse(
        ChatCompletion chatCompletion,
        NeuroAgentUsing neuroAgentUsing,
        Dictionary<string, string> chatContext)
    {
        // The base response is built first; only a non-empty text answer is replaced.
        var baseResponse = base.GetResponse(
            chatCompletion, neuroAgentUsing, chatContext);

        // Tool calls and other response kinds, and answers with null or empty text, are returned
        // unchanged.
        if (baseResponse is not NeuroAgentAnswerResponse answerResponse ||
            string.IsNullOrEmpty(answerResponse.Answer))
            return baseResponse;

        var response = new NeuroAgentJsonResponse(answerResponse);
        return response;
    }

    #endregion

    #region Context

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override async Task<List<NeuroAgentMessage>> GetSystemContextInstructionsAsync(
        List<(string Name, string Value)> contextVariables,
        Dictionary<string, string> chatContext,
        CancellationToken ct)
    {
        // Base messages stay first; step messages are appended after them.
        var contextMessages = await base.GetSystemContextInstructionsAsync(
            contextVariables, chatContext, ct).ConfigureAwait(false);

        // Without a non-empty stepType the agent cannot run, so an exception is thrown. An unknown
        // type also throws, before any knowledge is loaded.
        var stepType = TryGetContextValue("stepType");
        if (string.IsNullOrEmpty(stepType))
            throw new Exception("Unable to get stepType context variable.");
        if (!SchemeNodeTypeHelper.IsNodeType(stepType))
            throw new Exception($"Unknown step type: {stepType}.");

        var schemeType = TryGetContextValue("schemeType");
        // Only a null value triggers the fallback: a missing GDS becomes the name of
        // GdsEnum.Unknown before parsing, while an empty string reaches Parse as it is.
        var gdsValue = TryGetContextValue("GDS") ?? GdsEnum.Unknown.ToString();

        var stepMessages = GetStepMessages(
            stepType, schemeType, gdsValue.Parse<GdsEnum>());
        contextMessages.AddRange(stepMessages);

        return contextMessages;
    }

    /// <summary>
    /// Builds messages that describe the requested step type.
    /// </summary>
    /// <param name="stepType">Step <c>type</c>.</param>
    /// <param name="schemeType">Type of scheme.</param>
    /// <param name="gds">Name of the GDS.</param>
    /// <returns>A collection with the step messages, or empty collection.</returns>
    private static List<NeuroAgentMessage> GetStepMessages(
        string stepType, string schemeType, GdsEnum gds)
    {
        var neuroAgentMessages = new List<NeuroAgentMessage>();
        // A new data context is created on each call and labelled with this agent's business
        // context; it is used only for the knowledge lookup below.
        var dataContext = DataContext.WebDataContext(
            businessContext: "Scheme step analyser neuro agent context");

        // Step knowledge depends on both step type and scheme type, and schemeType may be null
        // here.
        var knowledge = KnowledgeSchemeStepService.GetKnowledge(
            stepType, schemeType, dataContext);

        // The description is added unconditionally, so the returned list is never empty.
        var answer = KnowledgeSchemeStepMarkdownService.GetDescription(
            knowledge);
        neuroAgentMessages.Add(new NeuroAgentMessage(
            MessageRole.Assistant, answer));

        // Schema, view, default and examples are each added only when non-empty.
        var jsonSchema = KnowledgeSchemeStepMarkdownService.GetJsonSchema(knowledge);
        if (!string.IsNullOrEmpty(jsonSchema))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, jsonSchema));

        var view = KnowledgeSchemeStepMarkdownService.GetView(knowledge);
        if (!string.IsNullOrEmpty(view))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, view));
            
        // step properties screenshot
        var screenshot = StepInfoDataSource.GetScreenshot(stepType);
        // When a screenshot exists, it travels in one message with a caption built from the node
        // title.
        if (screenshot != null)
        {
            var nodeTitle = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(knowledge);
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant,
                $"It's screenshot of \"{nodeTitle}\" step properties.", screenshot));
        }

        var defaultValue = KnowledgeSchemeStepMarkdownService.GetDefault(knowledge);
        if (!string.IsNullOrEmpty(defaultValue))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, defaultValue));

        var examples = KnowledgeSchemeStepMarkdownService.GetExamples(knowledge);
        if (!string.IsNullOrEmpty(examples))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, examples));

        // Order of messages: description, schema, view, screenshot, default, examples.
        return neuroAgentMessages;
    }

    #endregion
}
