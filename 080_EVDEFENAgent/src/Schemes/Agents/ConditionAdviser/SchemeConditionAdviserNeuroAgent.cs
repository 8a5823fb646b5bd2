/*
 * Answers questions about a single scheme condition type by giving a chat agent that type's
 * knowledge. A caller fills the "conditionType" and "request" arguments described by Tool, and the
 * constructor hands the context variables to the base agent. GetSystemContextInstructionsAsync
 * later reads the condition type back from those variables and validates it. It then appends the
 * condition's description, JSON schema, view, screenshot and examples after the base system
 * messages. An absent, empty or unrecognized condition type ends the run with an exception, so no
 * answer is produced without condition knowledge.
 */
using OpenAI.Chat;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.Schemes.Knowledge;
using EVDEFEN.Agent.Schemes.Knowledge.DataSources;
using EVDEFEN.Agent.Schemes.Knowledge.Helpers;
using EVDEFEN.Agent.Schemes.Utils;
using EVDEFEN.Agent.Threads;

namespace EVDEFEN.Agent.Schemes.Agents.ConditionAdviser
{
    public class SchemeConditionAdviserNeuroAgent : NativeOpenAINeuroAgent
    {
        /// <summary>
        /// Context variable name read in GetSystemContextInstructionsAsync; it is spelled the same
        /// as the property in the Tool schema below, so keep the two in step if either changes.
        /// </summary>
        private const string ContextConditionTypeKey = "conditionType";

        /// <summary>
        /// The function name comes from nameof, so renaming the class renames the tool; the schema
        /// marks both parameters as required.
        /// </summary>
        public static readonly ChatTool Tool = ChatTool.CreateFunctionTool(
            nameof(SchemeConditionAdviserNeuroAgent),
            "Ask this AI agent if you need an answer to a question regarding a specific condition.",
            BinaryData.FromBytes("""
                {
                	"type": "object",
                	"properties": {
                		"conditionType": {
                			"type": "string",
                			"description": "The type of condition (value of 'type' property in the condition JSON object)"
                		},
                		"request": {
                	        "type": "string",
                	        "description": "Question about condition"
                         }
                	},
                	"required": ["conditionType", "request"]
                }
                """u8.ToArray())
        );
        
        public SchemeConditionAdviserNeuroAgent(List<(string Name, string Value)> contextVariables) : base(contextVariables)
        {
        }
        
        public override NeuroAgentType AgentType => NeuroAgentType.SchemeConditionAdviser;

        protected override string Model => "gpt-4o";
        protected override string InstructionPath => "Schemes/Agents/ConditionAdviser/Instructions";
        protected override string[] SystemInstructionNames => ["System", "../../../Instructions/Glossary", "../../../Instructions/Schemes", "../../../Instructions/Steps", "../../../Instructions/Conditions"];

        protected override async Task<List<NeuroAgentMessage>> GetSystemContextInstructionsAsync(List<(string Name, string Value)>? contextVariables, Dictionary<string, string> chatContext, CancellationToken ct)
        {
            // Base messages come first and the condition messages are appended after them, so the
            // condition knowledge follows the shared instructions in prompt order.
            var contextMessages = await base.GetSystemContextInstructionsAsync(contextVariables, chatContext, ct).ConfigureAwait(false);

            string? conditionType = TryGetContextValue(ContextConditionTypeKey);
            // Null and empty are treated alike: either one throws, naming the missing key.
            if (string.IsNullOrEmpty(conditionType))
                throw new Exception($"Unable to get {ContextConditionTypeKey} context variable.");

            // Validation happens before any knowledge lookup, so an unknown type never reaches
            // KnowledgeSchemeConditionService.
            if (!SchemeNodeTypeHelper.IsNodeType(conditionType))
                throw new Exception($"Unknown condition type: {conditionType}.");

            var conditionMessages = GetConditionMessages(conditionType);
            contextMessages.AddRange(conditionMessages);
            
            return contextMessages;
        }
        
        /// <summary>
        /// Builds the messages in a fixed order: description, JSON schema, view, screenshot,
        /// examples. The description is the only one added unconditionally; each of the others is
        /// skipped when its lookup returns null or empty. Every markdown call here passes true,
        /// where the designer agent passes false for the same calls.
        /// </summary>
        private static List<NeuroAgentMessage> GetConditionMessages(string conditionType)
        {
            List<NeuroAgentMessage> contextMessages = [];

            var conditionKnowledge = KnowledgeSchemeConditionService.GetKnowledge(conditionType);

            string? conditionDescription = KnowledgeSchemeConditionMarkdownService.GetDescription(conditionKnowledge, true);
            contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, conditionDescription));

            string? conditionJsonSchema = KnowledgeSchemeConditionMarkdownService.GetJsonSchema(conditionKnowledge, true);
            if (!string.IsNullOrEmpty(conditionJsonSchema))
                contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, conditionJsonSchema));
            
            string? conditionView = KnowledgeSchemeConditionMarkdownService.GetView(conditionKnowledge, true);
            if (!string.IsNullOrEmpty(conditionView))
                contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, conditionView));

            // The screenshot is looked up by the raw type string rather than through
            // conditionKnowledge. It is sent as a second part of a context message, with a caption
            // naming the condition's Name.
            var conditionScreenshot = ConditionInfoDataSource.GetScreenshot(conditionType);
            if (conditionScreenshot is not null)
            {
                contextMessages.Add(new NeuroAgentMessage(MessageRole.Context,
                        $"It's screenshot of \"{conditionKnowledge.Name}\" condition properties.",
                        conditionScreenshot)
                );
            }

            // Examples come last; the 3 is passed to GetExamples unchanged.
            string? conditionExamples = KnowledgeSchemeConditionMarkdownService.GetExamples(conditionKnowledge, true, 3);
            if (!string.IsNullOrEmpty(conditionExamples))
                contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, conditionExamples));

            return contextMessages;
        }
    }
}
