/*
 * Produces the JSON for a given condition type by giving a chat agent that type's knowledge and
 * marking its answer as JSON. The caller fills the "conditionType" and "request" arguments of
 * SchemeConditionDesignerTool. GetSystemContextInstructionsAsync reads the type back from the
 * context variables, validates it, and appends description, schema, view, screenshot, default
 * value and examples after the base messages. GetResponse then rewraps any non-empty text answer
 * as a NeuroAgentJsonResponse. Unlike the adviser agent, a missing condition type is tolerated,
 * and the agent runs with the base messages only.
 */
using OpenAI.Chat;
using System.Text.Json;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Knowledge.DataSources;
using EVDEFEN.Agent.Schemes.Knowledge.Helpers;
using EVDEFEN.Agent.Schemes.Knowledge;
using EVDEFEN.Agent.Schemes.Utils;
using EVDEFEN.Agent.Threads;

namespace EVDEFEN.Agent.Schemes.Agents.ConditionDesigner
{
    public class SchemeConditionDesignerNeuroAgent : NativeOpenAINeuroAgent
    {
        /// <summary>
        /// The description lists the step type and parent condition types this agent serves. The
        /// function name comes from nameof and so equals the class name.
        /// </summary>
        public static readonly ChatTool SchemeConditionDesignerTool = ChatTool.CreateFunctionTool(
            nameof(SchemeConditionDesignerNeuroAgent),
            """
            Ask this AI agent if you need to create or change a specific **condition** for steps with **GdsConditionsStep** type or parent conditions with types **TicketConditionsCondition**, **CouponTicketCondition**, **EmdConditionsCondition** or **CouponEmdCondition**.
            The AI agent returns JSON with the condition properties.
            """,
            BinaryData.FromBytes("""
            {
            	"type": "object",
            	"properties": {
            		"conditionType": {
            			"type": "string",
            			"description": "The **type** of the condition"
            		},
            		"request": {
                        "type": "string",
                        "description": "If a new condition needs to be created, a description of the condition is passed. If a condition needs to be changed, in addition to the description, a condition JSON must also be passed."
                     }
            	},
            	"required": ["conditionType", "request"]
            }
            """u8.ToArray())
        );
        
        public SchemeConditionDesignerNeuroAgent(List<(string Name, string Value)> contextVariables) : base(contextVariables)
        {
        }
        
        public override NeuroAgentType AgentType => NeuroAgentType.SchemeConditionDesigner;

        protected override string Model => "gpt-4.1-mini";
        protected override string InstructionPath => "Schemes/Agents/ConditionDesigner/Instructions";
        protected override string[] SystemInstructionNames => ["System", "../../../Instructions/Glossary", "../../../Instructions/Design/Schemes", "../../../Instructions/Design/DecisionStep"];

        protected override async Task<List<NeuroAgentMessage>> GetSystemContextInstructionsAsync(List<(string Name, string Value)>? contextVariables, Dictionary<string, string> chatContext, CancellationToken ct)
        {
            // Base messages are kept first; condition messages, when there are any, are appended
            // after them.
            var contextMessages = await base.GetSystemContextInstructionsAsync(contextVariables, chatContext, ct).ConfigureAwait(false);
            
            string? conditionType = TryGetContextValue("conditionType");
            // A null or empty type is not an error here: the base messages are returned without
            // any condition knowledge.
            if (string.IsNullOrEmpty(conditionType)) return contextMessages;

            // A type that is present but unknown still throws, before any knowledge lookup.
            if (!SchemeNodeTypeHelper.IsNodeType(conditionType))
                throw new Exception($"Unknown condition type: {conditionType}.");
            
            // May be null; it is passed on as it is.
            string? schemeType = TryGetContextValue("schemeType");

            var conditionMessages = GetConditionMessages(conditionType, schemeType);
            contextMessages.AddRange(conditionMessages);
            
            return contextMessages;
        }

        /// <summary>
        /// Uses the same order as the adviser agent, with a default-value message added before the
        /// examples: description, schema, view, screenshot, default, examples. The description is
        /// the only one added unconditionally; the rest are skipped when null or empty. Every
        /// markdown call here passes false.
        /// </summary>
        private static List<NeuroAgentMessage> GetConditionMessages(string conditionType, string? schemeType)
        {
            List<NeuroAgentMessage> contextMessages = [];

            ConditionKnowledge conditionKnowledge = KnowledgeSchemeConditionService.GetKnowledge(conditionType);

            string? conditionDescription = KnowledgeSchemeConditionMarkdownService.GetDescription(conditionKnowledge, false);
            contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, conditionDescription));

            string? conditionJsonSchema = KnowledgeSchemeConditionMarkdownService.GetJsonSchema(conditionKnowledge, false);
            if (!string.IsNullOrEmpty(conditionJsonSchema))
                contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, conditionJsonSchema));
            
            string? conditionView = KnowledgeSchemeConditionMarkdownService.GetView(conditionKnowledge, false);
            if (!string.IsNullOrEmpty(conditionView))
                contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, conditionView));

            var conditionScreenshot = ConditionInfoDataSource.GetScreenshot(conditionType);
            if (conditionScreenshot is not null)
            {
                // The screenshot caption uses the node title from
                // KnowledgeSchemeNodeMarkdownService, not the knowledge Name that the adviser
                // agent uses.
                var nodeTitle = KnowledgeSchemeNodeMarkdownService.GetNodeTitle(conditionKnowledge!, false);
                contextMessages.Add(new NeuroAgentMessage(MessageRole.Context,
                        $"It's screenshot of \"{nodeTitle}\" condition properties.",
                        conditionScreenshot)
                );
            }

            // The default value is placed after the screenshot and just before the examples.
            string? conditionDefaultValue = KnowledgeSchemeConditionMarkdownService.GetDefault(conditionKnowledge, false);
            if (!string.IsNullOrEmpty(conditionDefaultValue))
                contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, conditionDefaultValue));
            
            string? conditionExamples = KnowledgeSchemeConditionMarkdownService.GetExamples(conditionKnowledge, false, 3);
            if (!string.IsNullOrEmpty(conditionExamples))
                contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, conditionExamples));

            return contextMessages;
        }
        
        /// <summary>
        /// Post-processes the base response. Only a NeuroAgentAnswerResponse with a non-empty
        /// Answer is wrapped. A null result, an empty answer or any other response type passes
        /// through unchanged. For example, an answer holding a condition object becomes a
        /// NeuroAgentJsonResponse built from that answer, while an answer of "" is returned as the
        /// original answer response.
        /// </summary>
        protected override INeuroAgentResponse? GetResponse(ChatCompletion chatCompletion, NeuroAgentUsing neuroAgentUsing, Dictionary<string, string> chatContext)
        {
            var agentResponse = base.GetResponse(chatCompletion, neuroAgentUsing, chatContext);
            
            if (agentResponse is NeuroAgentAnswerResponse responseAnswer && !string.IsNullOrEmpty(responseAnswer.Answer))
            {
                return new NeuroAgentJsonResponse(responseAnswer);
            }
                
            return agentResponse;
        }
    }
}
