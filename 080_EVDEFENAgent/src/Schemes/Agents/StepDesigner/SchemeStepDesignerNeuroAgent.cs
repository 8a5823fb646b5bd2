/*
 * Prepares a chat agent that creates or changes one scheme step and returns its answer as JSON.
 * GetSystemContextInstructionsAsync adds messages about a step type to the base system context
 * when a stepType context variable is present; without it, only the base messages are used.
 * GetStepMessages loads step knowledge and emits description, schema, view, screenshot, default
 * and examples as assistant messages. For a GdsConditionsStep, it first adds scheme-type
 * conditions chosen by scheme type and GDS. GetResponse wraps non-empty text answers. The static
 * SchemeStepDesignerTool lets another agent call this one with a stepType and a request.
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
using EVDEFEN.Agent.Schemes.Utils;
using EVDEFEN.Agent.Threads;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Agent.Schemes.Agents.StepDesigner;

/// <summary>
/// Scheme step designer
/// </summary>
public class SchemeStepDesignerNeuroAgent : NativeOpenAINeuroAgent
{
    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public override NeuroAgentType AgentType => NeuroAgentType.SchemeStepDesigner;

    #region Model

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string Model =>
        "gpt-4.1-mini";

    #endregion

    #region Instructions

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string InstructionPath => "Schemes/Agents/StepDesigner/Instructions";

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    protected override string[] SystemInstructionNames =>
    [
        "System",
        "../../../Instructions/Glossary",
        "../../../Instructions/Design/Schemes",
        "../../../Instructions/Design/Steps",
        "../../../Instructions/Design/DecisionStep"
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
        // The base system messages are gathered first, so the step messages come after them.
        var contextMessages = await base.GetSystemContextInstructionsAsync(
            contextVariables, chatContext, ct).ConfigureAwait(false);

        // Unlike a missing value, which returns only the base messages, a present but unrecognised
        // stepType throws.
        var stepType = TryGetContextValue("stepType");
        if (string.IsNullOrEmpty(stepType)) return contextMessages;
        if (!SchemeNodeTypeHelper.IsNodeType(stepType))
            throw new Exception($"Unknown step type: {stepType}.");

        // schemeType is not checked and may be null when passed on.
        var schemeType = TryGetContextValue("schemeType");
        // A null GDS falls back to the name of GdsEnum.Unknown before parsing; an empty string is
        // parsed as it is.
        var gdsValue = TryGetContextValue("GDS") ?? GdsEnum.Unknown.ToString();

        // The parsed GDS value matters only for the GdsConditionsStep branch inside
        // GetStepMessages.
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
    private List<NeuroAgentMessage> GetStepMessages(
        string stepType, string schemeType, GdsEnum gds)
    {
        // This method is an instance method because it reads InstructionPath for the scheme-type
        // conditions lookup.
        var neuroAgentMessages = new List<NeuroAgentMessage>();
        // A new data context is made per call, labelled for this agent, and used only by the
        // knowledge lookup.
        var dataContext = DataContext.WebDataContext(
            businessContext: "Scheme step designer neuro agent context");

        // Only this step type gets an extra leading message with scheme-type conditions. That
        // message is chosen by scheme type and GDS and resolved from a path relative to
        // InstructionPath.
        if (stepType == "GdsConditionsStep")
        {
            var schemeTypeConditions = SchemeMessageUtils.GetSchemeTypeConditions(
                schemeType, gds, "../../../Instructions/Design/SchemeTypeConditions", InstructionPath, forUser: false);
            // The conditions message is skipped when the lookup yields null or empty text, so the
            // description then becomes the first message.
            if (!string.IsNullOrEmpty(schemeTypeConditions))
                neuroAgentMessages.Add(new NeuroAgentMessage(
                    MessageRole.Assistant, schemeTypeConditions));
        }

        // Step knowledge is keyed by both step type and scheme type.
        var knowledge = KnowledgeSchemeStepService.GetKnowledge(
            stepType, schemeType, dataContext);

        // The description is always added; every other part is added only when non-empty.
        var answer = KnowledgeSchemeStepMarkdownService.GetDescription(knowledge);
        neuroAgentMessages.Add(new NeuroAgentMessage(MessageRole.Assistant, answer));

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
        // When present, the screenshot is sent together with a caption naming the step.
        if (screenshot != null)
        {
            var nodeTitle = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(knowledge);
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant,
                $"It's screenshot of \"{nodeTitle}\" step properties.", screenshot));
        }

        // Unlike the step adviser, this agent also receives the step's default value.
        var defaultValue = KnowledgeSchemeStepMarkdownService.GetDefault(knowledge);
        if (!string.IsNullOrEmpty(defaultValue))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, defaultValue));

        var examples = KnowledgeSchemeStepMarkdownService.GetExamples(knowledge);
        if (!string.IsNullOrEmpty(examples))
            neuroAgentMessages.Add(new NeuroAgentMessage(
                MessageRole.Assistant, examples));

        // For a GdsConditionsStep the order is conditions, description, schema, view, screenshot,
        // default, examples; other step types start at the description.
        return neuroAgentMessages;
    }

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
        // The base response is built first and is replaced only when it is a text answer.
        var baseResponse = base.GetResponse(
            chatCompletion, neuroAgentUsing, chatContext);

        // Tool calls, other response kinds and answers with null or empty text pass through
        // unchanged.
        if (baseResponse is not NeuroAgentAnswerResponse answerResponse ||
            string.IsNullOrEmpty(answerResponse.Answer))
            return baseResponse;

        // The non-empty answer is wrapped in a NeuroAgentJsonResponse, as the tool description
        // promises JSON output.
        var response = new NeuroAgentJsonResponse(answerResponse);
        return response;
    }

    #endregion

    /// <summary>
    /// Tool of scheme designer neuro agent.
    /// </summary>
    public static readonly ChatTool SchemeStepDesignerTool = ChatTool.CreateFunctionTool(
        nameof(SchemeStepDesignerNeuroAgent),
        $"""
         Ask this AI agent if you need to create or change a specific **step**.
         The AI agent returns JSON with the step properties.
         """,
        BinaryData.FromBytes(
            """
            {
            	"type": "object",
            	"properties": {
            		"stepType": {
            			"type": "string",
            			"description": "The **type** of the step"
            		},
            		"request": {
                        "type": "string",
                        "description": "If a new step needs to be created, a description of the step is passed. If a step needs to be changed, in addition to the description, a step JSON must also be passed."
                 }
            	},
            	"required": ["stepType", "request"]
            }
            """u8.ToArray()));
}
