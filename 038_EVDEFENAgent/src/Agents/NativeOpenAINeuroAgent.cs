/*
 * Binds the common OpenAI agent base to the OpenAI endpoint and its key, passing context variables
 * and both tool lists unchanged to the base constructor.
 */
using System.Collections.Generic;
using OpenAI.Chat;

namespace EVDEFEN.Agent.Agents;

public abstract class NativeOpenAINeuroAgent : CommonOpenAINeuroAgent
{
    protected NativeOpenAINeuroAgent(
        List<(string Name, string Value)> contextVariables = null, 
        List<ChatTool> requestTools = null, 
        List<ChatTool> redirectTools = null
    ) : base(contextVariables, requestTools, redirectTools) { }

    protected override string Endpoint => EVDEFEN.Agent.Data.Endpoints.OpenAI;
    protected override string ApiKey => "YOUR_OPENAI_API_KEY";
}
