/*
 * Plain configuration for an agent's model: keys, model name, temperature, parallel tool call
 * switch and a token limit.
 */
namespace EVDEFEN.Agent.Configuration;

using OpenAI.Chat;

public class NeuroAgentSettings
{
    public string? OpenAIKey { get; set; }

    public string? ApiKey { get; set; }

    public string Model { get; set; }

    public decimal Temperature { get; set; }

    public bool AllowParallelToolCalls { get; set; }

    public int MaxTokens { get; set; }
}
