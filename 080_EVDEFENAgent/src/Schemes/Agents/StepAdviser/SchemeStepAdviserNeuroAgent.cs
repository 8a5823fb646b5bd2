/*
 * Prepares a chat agent that answers questions about one step type. It adds user-facing knowledge
 * about that step to the base system context and returns the base class's response unchanged.
 * GetSystemContextInstructionsAsync validates the stepType context variable and then calls
 * GetStepMessages. That method loads step knowledge through a new web data context and renders
 * each part with forUser set to true. The static Tool describes how another agent can call this
 * one: it must pass a stepType and a request.
 */
using OpenAI.Chat;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.Schemes.Knowledge;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Knowledge.DataSources;
using EVDEFEN.Agent.Schemes.Knowledge.Helpers;
using EVDEFEN.Agent.Threads;
using BrivoLio;

namespace EVDEFEN.Agent.Schemes.Agents.StepAdviser;

/// <summary>
/// Scheme Step Adviser Neuro Agent:
/// Answers questions about a specific step type.
/// </summary>
public class SchemeStepAdviserNeuroAgent(
    List<(string name, string value)> contextVariables) :
    NativeOpenAINeuroAgent(contextVariables: contextVariables)
{
    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public override NeuroAgentType AgentType => NeuroAgentType.SchemeStepAdviser;

    #region Model

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string Model =>
        "gpt-4o";

    #endregion

    #region Instructions

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string InstructionPath => "Schemes/Agents/StepAdviser/Instructions";

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string[] SystemInstructionNames =>
    [
        "System",
        "../../../Instructions/Glossary",
        "../../../Instructions/Schemes",
        "../../../Instructions/Steps",
        "../../../Instructions/Conditions"
    ];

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
        // Base system messages come first; the step messages are appended after them.
        var contextMessages = await base.GetSystemContextInstructionsAsync(
            contextVariables, chatContext, ct).ConfigureAwait(false);
        
        // A missing or empty stepType throws, so this agent always needs a step to talk about.
        // Unknown step types are rejected before the knowledge lookup.
        var stepType = TryGetContextValue("stepType");
        if (string.IsNullOrEmpty(stepType))
            throw new Exception("Unable to get stepType context variable.");
        if (!SchemeNodeTypeHelper.IsNodeType(stepType))
            throw new Exception($"Unknown step type: {stepType}.");
            
        // schemeType is passed on without a check and may be null.
        var schemeType = TryGetContextValue("schemeType");
        var stepMessages = GetStepMessages(stepType, schemeType);
        contextMessages.AddRange(stepMessages);
        return contextMessages;
    }

    /// <summary>
    /// Builds messages that describe the requested step type.
    /// </summary>
    /// <param name="stepType">Step <c>type</c>.</param>
    /// <param name="schemeType">Type of scheme.</param>
    /// <returns>A collection with the step messages, or empty collection.</returns>
    private static List<NeuroAgentMessage> GetStepMessages(string stepType, string schemeType)
    {
        // Every rendering call below passes forUser: true, unlike the calls that omit the
        // argument.
        var neuroAgentMessages = new List<NeuroAgentMessage>();
        // A new data context labelled for this agent is created per call and used only for the
        // knowledge lookup.
        var dataContext = DataContext.WebDataContext(
            businessContext: "Scheme step adviser neuro agent context");

        var knowledge = KnowledgeSchemeStepService.GetKnowledge(
            stepType, schemeType, dataContext);

        // The description is always added, so the result holds at least one message.
        var answer = KnowledgeSchemeStepMarkdownService.GetDescription(
            knowledge, forUser: true);
        neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, answer));

        // Schema, view and examples are added only when their rendered text is non-empty.
        var jsonSchema = KnowledgeSchemeStepMarkdownService.GetJsonSchema(knowledge,
            forUser: true);
        if (!string.IsNullOrEmpty(jsonSchema))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, jsonSchema));

        // The view is rendered with forUser set to true, like the other parts.
        var view = KnowledgeSchemeStepMarkdownService.GetView(knowledge, forUser: true);
        if (!string.IsNullOrEmpty(view))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, view));
            
        // step properties screenshot
        var screenshot = StepInfoDataSource.GetScreenshot(stepType);
        // The optional screenshot is sent with a caption that uses the user-facing node title.
        if (screenshot != null)
        {
            var nodeTitle = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(knowledge, forUser: true);
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant,
                $"It's screenshot of \"{nodeTitle}\" step properties.", screenshot));
        }

        // No default-value message is added here, so the order is description, schema, view,
        // screenshot, examples.
        var examples = KnowledgeSchemeStepMarkdownService.GetExamples(knowledge,
            forUser: true);
        if (!string.IsNullOrEmpty(examples))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, examples));

        // The caller appends this list after the base messages.
        return neuroAgentMessages;
    }

    #endregion

    /// <summary>
    /// Tool of scheme adviser neuro agent.
    /// </summary>
    public static readonly ChatTool Tool = ChatTool.CreateFunctionTool(
        nameof(SchemeStepAdviserNeuroAgent),
        "Ask this AI agent if you need an answer to a question regarding a specific step.",
        BinaryData.FromBytes(
            """
            {
            	"type": "object",
            	"properties": {
            		"stepType": {
            			"type": "string",
            			"description": "The type of step (value of 'type' property in the step JSON object)"
            		},
            		"request": {
                        "type": "string",
                        "description": "Question about step"
                 }
            	},
            	"required": ["stepType", "request"]
            }
            """u8.ToArray()));
}
