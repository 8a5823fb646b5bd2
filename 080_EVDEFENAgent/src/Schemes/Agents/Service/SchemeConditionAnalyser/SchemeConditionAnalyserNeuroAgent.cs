/*
 * Prepares a chat agent that analyses one scheme condition: before the chat it adds messages
 * describing that condition to the base system context, and after a completion it wraps a
 * non-empty text answer as a JSON response. GetSystemContextInstructionsAsync takes the base
 * messages first, then reads and checks the conditionType context variable. It then calls
 * GetConditionMessages, which loads knowledge for that type and emits its description, schema,
 * view, screenshot, default and examples as assistant messages in that order. GetResponse only
 * post-processes what the base class already produced.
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

namespace EVDEFEN.Agent.Schemes.Agents.Service.SchemeConditionAnalyser;

/// <summary>
/// Scheme Condition Analyser Neuro Agent.
/// </summary>
public class SchemeConditionAnalyserNeuroAgent(List<(string name, string value)> contextVariables) :
    NativeOpenAINeuroAgent(contextVariables: contextVariables)
{
    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public override NeuroAgentType AgentType => NeuroAgentType.SchemeConditionAnalyser;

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
    protected override string InstructionPath => "Schemes/Agents/Service/SchemeConditionAnalyser/Instructions";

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
        // The base class builds the response first; this override only decides whether to replace
        // it.
        var baseResponse = base.GetResponse(
            chatCompletion, neuroAgentUsing, chatContext);

        // Any response that is not a text answer, such as a tool call, passes through unchanged,
        // and so does an answer whose text is null or empty.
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
        // Base messages come first, so the condition messages are appended after them.
        var contextMessages = await base.GetSystemContextInstructionsAsync(
            contextVariables, chatContext, ct).ConfigureAwait(false);

        // A missing or empty conditionType stops the agent with an exception. An unrecognised type
        // is also rejected here, before any knowledge lookup runs.
        var conditionType = TryGetContextValue("conditionType");
        if (string.IsNullOrEmpty(conditionType))
            throw new Exception("Unable to get conditionType context variable.");
        if (!SchemeNodeTypeHelper.IsNodeType(conditionType))
            throw new Exception($"Unknown condition type: {conditionType}.");

        // schemeType is not checked, so it may be null when passed on.
        var schemeType = TryGetContextValue("schemeType");

        var conditionMessages = GetConditionMessages(
            conditionType, schemeType);
        contextMessages.AddRange(conditionMessages);

        return contextMessages;
    }

    /// <summary>
    /// Builds messages that describe the requested condition type.
    /// </summary>
    /// <param name="conditionType">Condition <c>type</c>.</param>
    /// <param name="schemeType">Type of scheme.</param>
    /// <returns>A collection with the condition messages, or empty collection.</returns>
    private static List<NeuroAgentMessage> GetConditionMessages(
        string conditionType, string schemeType)
    {
        // Messages are added in a fixed order: description, schema, view, screenshot, default,
        // examples.
        var neuroAgentMessages = new List<NeuroAgentMessage>();

        // Knowledge is looked up by condition type alone.
        var knowledge = KnowledgeSchemeConditionService.GetKnowledge(
            conditionType);

        // The description is always added, while every later part is skipped when it is null or
        // empty.
        var answer = KnowledgeSchemeConditionMarkdownService.GetDescription(
            knowledge);
        neuroAgentMessages.Add(new NeuroAgentMessage(
            MessageRole.Assistant, answer));

        var jsonSchema = KnowledgeSchemeConditionMarkdownService.GetJsonSchema(knowledge);
        if (!string.IsNullOrEmpty(jsonSchema))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, jsonSchema));

        var view = KnowledgeSchemeConditionMarkdownService.GetView(knowledge);
        if (!string.IsNullOrEmpty(view))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, view));
            
        // condition properties screenshot
        var screenshot = ConditionInfoDataSource.GetScreenshot(conditionType);
        // The screenshot is optional; when present it is sent in the same message as a caption
        // naming the condition.
        if (screenshot != null)
        {
            // The title comes from the node-level markdown service, given the same condition
            // knowledge.
            var nodeTitle = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(knowledge);
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant,
                $"It's screenshot of \"{nodeTitle}\" condition properties.", screenshot));
        }

        var defaultValue = KnowledgeSchemeConditionMarkdownService.GetDefault(knowledge);
        if (!string.IsNullOrEmpty(defaultValue))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, defaultValue));

        var examples = KnowledgeSchemeConditionMarkdownService.GetExamples(knowledge);
        if (!string.IsNullOrEmpty(examples))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, examples));

        // The list always holds at least the description message, because that one is added
        // without a check.
        return neuroAgentMessages;
    }

    #endregion
}
