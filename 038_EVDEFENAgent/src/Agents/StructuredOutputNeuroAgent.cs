/*
 * Makes an OpenAI agent reply in a JSON schema and turns that reply into typed data. GetOptions
 * loads the schema and its description for T from the instructions folder and sets them as the
 * response format. GetResponse parses the returned text as T, keeps its Answer, and asks the
 * subclass's ExtractData for a JObject. A StructuredOutputException from ExtractData is turned
 * into a callback response carrying the exception's message instead of a data response.
 */
using System.Collections.Generic;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenAI.Chat;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.Exceptions;
using EVDEFEN.Agent.Helpers;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Threads;
using BelbeRix;
using BelbeRix.Web;
using Log = Serilog.Log;

namespace EVDEFEN.Agent.Agents;

public abstract class StructuredOutputNeuroAgent<T> : NativeOpenAINeuroAgent where T : NeuroAgentStructuredOutput, new()
{
    private const string StructuredOutputsFolder = "StructuredOutputs";
    private const string StructuredOutputsDescriptionSuffix = "_Description";

    protected StructuredOutputNeuroAgent(
        List<(string Name, string Value)> contextVariables = null, 
        List<ChatTool> requestTools = null,
        List<ChatTool> redirectTools = null
    ) : base(
        contextVariables, 
        requestTools, 
        redirectTools
    ) {}

    protected override ChatCompletionOptions GetOptions()
    {
        // Schemas sit in a StructuredOutputs subfolder of the agent's instructions; for a T named
        // BookingOutput the files looked up are BookingOutput and BookingOutput_Description.
        var instructionPath = InstructionPath + "/" + StructuredOutputsFolder;
        var typeName = typeof(T).Name;
        var jsonSchema = InstructionHelper.Get(typeName, instructionPath);
        var jsonDescription = InstructionHelper.Get(typeName + StructuredOutputsDescriptionSuffix, instructionPath);
        
        var options = base.GetOptions();
        options.ResponseFormat = ChatResponseFormat.CreateJsonSchemaFormat(typeName, BinaryData.FromString(jsonSchema), jsonDescription);
        
        return options;
    }
    
    protected override INeuroAgentResponse GetResponse(ChatCompletion chatCompletion, NeuroAgentUsing neuroAgentUsing, Dictionary<string, string> chatContext)
    {
        var response = base.GetResponse(chatCompletion, neuroAgentUsing, chatContext);
        // Any other response type, or an empty answer, is returned unchanged; only a non-empty
        // answer is parsed as T.
        if (response is not NeuroAgentAnswerResponse answerResponse || string.IsNullOrEmpty(answerResponse.Answer))
            return response;

        var result = new NeuroAgentDataResponse(answerResponse.Using, chatContext);
        // Throws rather than returning null when the text, after a leading ```json and trailing
        // ``` fence are stripped, does not parse as T.
        var structuredOutput = GetStructuredOutput<T>(answerResponse.Answer);
        result.Answer = structuredOutput.Answer;

        try
        {
            result.Data = ExtractData(structuredOutput);
        }
        catch (StructuredOutputException ex)
        {
            return new NeuroAgentCallbackResponse(ex.Message, neuroAgentUsing, chatContext);
        }
        
        return result;
    }

    protected abstract JObject ExtractData(T structuredOutput);
}
