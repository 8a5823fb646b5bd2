/*
 * Points the common OpenAI agent base at the OpenRouter endpoint and its key; only context
 * variables are passed on, and no tool lists are supplied.
 */
using System.Collections.Generic;
using OpenAI.Chat;

namespace EVDEFEN.Agent.Agents;

public abstract class OpenRouterNeuroAgent : CommonOpenAINeuroAgent
{
    protected OpenRouterNeuroAgent(List<(string Name, string Value)> contextVariables = null) : base(contextVariables) { }

    protected override string Endpoint => EVDEFEN.Agent.Data.Endpoints.OpenRouter;
    protected override string ApiKey => "YOUR_OPENROUTER_API_KEY";
}
