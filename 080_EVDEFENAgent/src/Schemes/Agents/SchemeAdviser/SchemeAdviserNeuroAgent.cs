/*
 * Explains an existing scheme to the user. When control is transferred through the parameterless
 * SchemeAdviser tool, GetSystemContextInstructionsAsync loads the scheme from the context
 * variables. It sends three context messages: the steps available to the scheme's type, the
 * conditions for its type and GDS type, and the scheme itself. During the conversation the model
 * can call the four tools in ChatTools. GetToolResultAsync dispatches each call by function name
 * to SchemeTools, and the two calls that take forUser pass true.
 */
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Schemes.Tools;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.Schemes.Helpers;
using BrivoLio;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Agent.Schemes.Utils;
using EVDEFEN.Agent.Threads;
using OpenAI.Chat;

namespace EVDEFEN.Agent.Schemes.Agents.SchemeAdviser
{
    public class SchemeAdviserNeuroAgent : NativeOpenAINeuroAgent
    {
        /// <summary>
        /// All three lists are optional and are handed to the base class unchanged.
        /// </summary>
        public SchemeAdviserNeuroAgent(List<(string Name, string Value)>? contextVariables = null,
            List<ChatTool>? requestTools = null, List<ChatTool>? redirectTools = null) : base(contextVariables, requestTools, redirectTools)
        {
        }
        
        /// <summary>
        /// The parameter schema is empty, so the model calls this tool with no arguments.
        /// </summary>
        public static readonly ChatTool SchemeAdviser = ChatTool.CreateFunctionTool(
            nameof(SchemeAdviser),
            """
            Transfer control to this AI Agent when the user wants to understand or ask about the scheme.
            It can only explain things; it cannot make changes. This tool has no parameters.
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

        public override NeuroAgentType AgentType => NeuroAgentType.SchemeAdviser;
        
        protected override string InstructionPath => "Schemes/Agents/SchemeAdviser/Instructions";
        protected override string Endpoint => "https://api.openai.com/v1";
        protected override string Model => "o3";
        protected override decimal Temperature => 1.0M;
        /// <summary>
        /// Set to false here; the condition agents do not override it and keep whatever the base
        /// class provides.
        /// </summary>
        protected override bool AllowParallelToolCalls => false;
        protected override string[] SystemInstructionNames => ["System", "../../../Instructions/Glossary",
            "Schemes", "../../../Instructions/SchemeDesignRules", "../../../Instructions/SchemeDescriptionFormat"];
        
        /// <summary>
        /// The tools the model may call. Each one needs a matching case in GetToolResultAsync,
        /// otherwise its call throws NotImplementedException.
        /// </summary>
        protected override List<ChatTool> ChatTools => [
            SchemeToolsDefs.GetNodeDescriptions,
            SchemeToolsDefs.FindTagIdByName,
            SchemeToolsDefs.FindTagNameById,
            SchemeToolsDefs.GetRestrictions
        ];

        /// <summary>
        /// Runs synchronously and returns a completed task. A new data context is created on each
        /// call and shared by the scheme load and the two helpers that take it. Messages are added
        /// in the order steps, conditions, scheme, with no empty checks, unlike the designer agent.
        /// </summary>
        protected override Task<List<NeuroAgentMessage>> GetSystemContextInstructionsAsync(List<(string Name, string Value)>? contextVariables, Dictionary<string, string> chatContext, CancellationToken ct)
        {
            DataContext dataContext = DataContext.WebDataContext("Scheme adviser neuro agent context");
            var scheme = SchemeAgentHelper.GetSchemeFromContext(contextVariables, dataContext);

            var contextMessages = new List<NeuroAgentMessage>();
           
            var stepsMessage = SchemeMessageUtils.GetSchemeTypeStepsMessage(scheme, "SchemeTypeSteps", InstructionPath,
                forUser: true, dataContext);
            contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, stepsMessage));
            
            // Keyed by the scheme type name and the GDS type rather than the scheme object, so no
            // data context is passed.
            string conditionMessage = SchemeMessageUtils.GetSchemeTypeConditions(scheme.GetSchemeTypeName(), scheme.GetGdsType(),
                "SchemeTypeConditions", InstructionPath, forUser: true);
            contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, conditionMessage));
            
            var schemeMessage = SchemeMessageUtils.GetSchemeMessage(scheme, dataContext);
            contextMessages.Add(new NeuroAgentMessage(MessageRole.Context, schemeMessage));
        
            return Task.FromResult(contextMessages);
        }
        
        /// <summary>
        /// Each case compares FunctionName with a member name of SchemeToolsDefs, so a tool is
        /// served only when its function name equals that member name.
        /// </summary>
        protected override async Task<ChatMessageContentPart[]> GetToolResultAsync(ChatToolCall toolCall, Dictionary<string, string> chatContext)
        {
            switch (toolCall.FunctionName)
            {
                case nameof(SchemeToolsDefs.GetNodeDescriptions):
                {
                    var types = GetTollCallArgument<string[]>("types", toolCall);
                    // GetNodeDescriptions reads schemeType with TryGetContextValue, while
                    // GetRestrictions below uses GetContextValue for the same key.
                    var schemeType = TryGetContextValue("schemeType");
                    
                    return await SchemeTools.GetNodeDescriptions(types, schemeType, forUser: true);
                }
                case nameof(SchemeToolsDefs.GetRestrictions):
                {
                    var schemeType = GetContextValue("schemeType");
                    var type = GetTollCallArgument<string>("type", toolCall);

                    return await SchemeTools.GetRestrictions(type, schemeType, forUser: true);
                }
                case nameof(SchemeToolsDefs.FindTagNameById):
                {
                    var tagId = GetTollCallArgument<int>("tagId", toolCall);
                    var entityType = GetTollCallArgument<EntityType>("entityType", toolCall);
                    var resultText = await SchemeTools.FindTagNameById(tagId, entityType);

                    // Tag lookups return plain text, wrapped here as a single text part; node
                    // descriptions and restrictions return their parts directly.
                    return [ChatMessageContentPart.CreateTextPart(resultText)];
                }
                case nameof(SchemeToolsDefs.FindTagIdByName):
                {
                    var tagName = GetTollCallArgument<string>("tagName", toolCall);
                    var entityType = GetTollCallArgument<EntityType>("entityType", toolCall);
                    var resultText = await SchemeTools.FindTagIdByName(tagName, entityType);

                    return [ChatMessageContentPart.CreateTextPart(resultText)];
                }
                // Any other function name throws, naming the unknown tool.
                default: throw new NotImplementedException($"Unknown tool name: {toolCall.FunctionName}.");
            }
        }
    }
}
