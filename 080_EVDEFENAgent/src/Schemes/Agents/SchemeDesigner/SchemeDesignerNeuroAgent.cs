/*
 * Turns a user's change request into a new set of scheme steps. Control is transferred through the
 * parameterless SchemeDesigner tool. The agent gets step and condition reference messages in its
 * system context, and the current scheme is rebuilt and appended after the chat history on every
 * GetChatMessages call. The model may call the four tools in ChatTools. The structured reply
 * reaches ExtractData, which converts the step objects, rewrites the flowchart to match
 * identifiers replaced during conversion, restores the step connections from the flowchart, and
 * stores the steps in the returned data.
 */
using Newtonsoft.Json.Linq;
using OpenAI.Chat;
using static System.Environment;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.Helpers;
using EVDEFEN.Agent.Schemes.Agents.SchemeDesigner.Data;
using EVDEFEN.Agent.Schemes.Flowchart;
using EVDEFEN.Agent.Schemes.Helpers;
using EVDEFEN.Agent.Schemes.Neuromediator.Helpers;
using EVDEFEN.Agent.Schemes.Tools;
using EVDEFEN.Agent.Schemes.Utils;
using EVDEFEN.Agent.Threads;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Agent.Schemes.Agents.SchemeDesigner
{
    public class SchemeDesignerNeuroAgent : StructuredOutputNeuroAgent<SchemeDesignerStructuredOutput>
    {
        /// <summary>
        /// All three lists are optional and are handed to the base class unchanged.
        /// </summary>
        public SchemeDesignerNeuroAgent(List<(string Name, string Value)>? contextVariables = null,
            List<ChatTool>? requestTools = null, List<ChatTool>? redirectTools = null) : base(contextVariables, requestTools, redirectTools)
        {
        }

        /// <summary>
        /// The parameter schema is empty, so the model calls this tool with no arguments.
        /// </summary>
        public static readonly ChatTool SchemeDesigner = ChatTool.CreateFunctionTool(
                    nameof(SchemeDesigner),
                    """
                    Transfer control to this AI Agent when the user wants to change or modify the scheme.
                    This tool has no parameters.
                    """,
                    BinaryData.FromBytes("""
                    {
                    	"type": "object",
                    	"properties": {
                    	},
                    	"required": []
                    }
                    """u8.ToArray())
                );

        public override NeuroAgentType AgentType => NeuroAgentType.SchemeDesigner;

        protected override string InstructionPath => "Schemes/Agents/SchemeDesigner/Instructions";
        protected override string Endpoint => "https://api.openai.com/v1";
        protected override string Model => "o3";
        protected override decimal Temperature => 1.0M;
        protected override bool AllowParallelToolCalls => false;
        protected override string[] SystemInstructionNames => ["System", "../../../Instructions/Glossary",
            "Schemes", "../../../Instructions/SchemeDesignRules", "DesignTips",
            "../../../Instructions/SchemeDescriptionFormat"];
        /// <summary>
        /// Same set as the adviser agent, except that GetRestrictions is replaced by
        /// GetOrCreateTagIdByName.
        /// </summary>
        protected override List<ChatTool> ChatTools => [
            SchemeToolsDefs.GetNodeDescriptions,
            SchemeToolsDefs.FindTagIdByName,
            SchemeToolsDefs.FindTagNameById,
            SchemeToolsDefs.GetOrCreateTagIdByName
        ];
        
        /// <summary>
        /// Unlike the adviser agent, the scheme itself is not added here. Each reference message is
        /// added only if it is non-empty, so the returned list may be empty.
        /// </summary>
        protected override Task<List<NeuroAgentMessage>> GetSystemContextInstructionsAsync(List<(string Name, string Value)>? contextVariables, Dictionary<string, string> chatContext, CancellationToken ct)
        {
            DataContext dataContext = DataContext.WebDataContext("Scheme designer neuro agent context");
            var scheme = SchemeAgentHelper.GetSchemeFromContext(contextVariables, dataContext);

            var contextMessages = new List<NeuroAgentMessage>();

            var stepsMessage = SchemeMessageUtils.GetSchemeTypeStepsMessage(scheme, "SchemeTypeSteps", InstructionPath,
                forUser: false, dataContext);

            if (!string.IsNullOrEmpty(stepsMessage)) contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, stepsMessage));

            string conditionMessage = SchemeMessageUtils.GetSchemeTypeConditions(scheme.GetSchemeTypeName(), scheme.GetGdsType(),
                "SchemeTypeConditions", InstructionPath, forUser: false);

            if (!string.IsNullOrEmpty(conditionMessage)) contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, conditionMessage));

            return Task.FromResult(contextMessages);
        }

        /// <summary>
        /// Creates a new data context and reloads the scheme from the context variables on every
        /// call. The scheme message is appended after the base messages, so it is always the last
        /// entry in the returned list.
        /// </summary>
        protected override List<NeuroAgentMessage> GetChatMessages(List<NeuroAgentMessage> chatHistory, List<(string Name, string Value)>? contextVariables, Dictionary<string, string> chatContext)
        {
            DataContext dataContext = DataContext.WebDataContext("Scheme designer neuro agent context");
            var scheme = SchemeAgentHelper.GetSchemeFromContext(contextVariables, dataContext);

            var schemeMessage = SchemeMessageUtils.GetSchemeMessage(scheme, dataContext);

            var chatMessages = base.GetChatMessages(chatHistory, contextVariables, chatContext);
            chatMessages.Add(new NeuroAgentMessage(MessageRole.Context, schemeMessage));
            
            return chatMessages;
        }

        /// <summary>
        /// Each case compares FunctionName with a member name of SchemeToolsDefs. There is no
        /// GetRestrictions case here, and node descriptions are requested with forUser false.
        /// </summary>
        protected override async Task<ChatMessageContentPart[]> GetToolResultAsync(ChatToolCall toolCall, Dictionary<string, string> chatContext)
        {
            switch (toolCall.FunctionName)
            {
                case nameof(SchemeToolsDefs.GetNodeDescriptions):
                {
                    var types = GetTollCallArgument<string[]>("types", toolCall);
                    var schemeType = TryGetContextValue("schemeType");
                    
                    return await SchemeTools.GetNodeDescriptions(types, schemeType, forUser: false);
                }
                case nameof(SchemeToolsDefs.FindTagNameById):
                {
                    var tagId = GetTollCallArgument<int>("tagId", toolCall);
                    var entityType = GetTollCallArgument<EntityType>("entityType", toolCall);
                    var resultText = await SchemeTools.FindTagNameById(tagId, entityType);

                    return [ChatMessageContentPart.CreateTextPart(resultText)];
                }
                case nameof(SchemeToolsDefs.FindTagIdByName):
                {
                    var tagName = GetTollCallArgument<string>("tagName", toolCall);
                    var entityType = GetTollCallArgument<EntityType>("entityType", toolCall);
                    var resultText = await SchemeTools.FindTagIdByName(tagName, entityType);

                    return [ChatMessageContentPart.CreateTextPart(resultText)];
                }
                // Only this agent offers this call; like the other tag tools, its result text is
                // returned as a single text part.
                case nameof(SchemeToolsDefs.GetOrCreateTagIdByName):
                {
                    var tagName = GetTollCallArgument<string>("tagName", toolCall);
                    var entityType = GetTollCallArgument<EntityType>("entityType", toolCall);
                    var resultText = await SchemeTools.GetOrCreateTagIdByName(tagName, entityType);

                    return [ChatMessageContentPart.CreateTextPart(resultText)];
                }
                // Any other function name throws, naming the unknown tool.
                default: throw new NotImplementedException($"Unknown tool name: {toolCall.FunctionName}.");
            }
        }

        /// <summary>
        /// Returns an empty JObject unless there is both a non-blank flowchart and at least one
        /// step. A flowchart without steps, or steps without a flowchart, yields no data.
        /// </summary>
        protected override JObject ExtractData(SchemeDesignerStructuredOutput structuredOutput)
        {
            JObject chatData = [];

            if (!string.IsNullOrWhiteSpace(structuredOutput.Flowchart) && structuredOutput.Steps != null && structuredOutput.Steps.Length > 0)
            {
                var replacedGuids = new Dictionary<string, string>();
                // ToArray forces every conversion to run now. Without it, the lazy Select would
                // not yet have filled replacedGuids when the loop below reads it.
                var steps = structuredOutput.Steps.Select(n => n.IntermediateObjectToStep(replacedGuids)).ToArray();
                
                // Cannot be null here, because the check above already excluded a blank flowchart
                // and NormalizeFlowchart returns null only for null or empty input.
                var flowchart = NormalizeFlowchart(structuredOutput.Flowchart);
                
                // Each recorded key is replaced by its value throughout the flowchart text, so the
                // flowchart names the same identifiers as the converted steps. For example, the
                // pair ("a1", "b2") turns "a1 --> c3" into "b2 --> c3".
                foreach (var kvp in replacedGuids)
                {
                    flowchart = flowchart!.ReplaceAll(kvp.Key, kvp.Value);
                }
                // Must run after the replacements, because it links the steps through the
                // identifiers that appear in the flowchart.
                FlowchartService.RestoreStepsConnections(steps, flowchart!);
                
                // The key is "Steps" passed through ToLoweralize, and the value is the JSON of the
                // connected steps.
                chatData["Steps".ToLoweralize()] = steps.GetJson();
            }
            return chatData;
        }
        
        /// <summary>
        /// Turns literal escape pairs into real line breaks: each two-character sequence
        /// backslash-n becomes Environment.NewLine, and each backslash-r is removed. For example,
        /// A--&gt;B\nB--&gt;C written with a literal backslash becomes two lines. Null or empty
        /// input gives null.
        /// </summary>
        private static string? NormalizeFlowchart(string? flowchart)
        {
            if (string.IsNullOrEmpty(flowchart)) return null;
        
            return flowchart
                .Replace("\\n", NewLine)
                .Replace("\\r", string.Empty);
            
        }
    }
}
