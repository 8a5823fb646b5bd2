/*
 * Base URLs of the OpenAI-compatible APIs that the agents call.
 */
namespace EVDEFEN.Agent.Data;

public struct Endpoints
{
    public const string OpenAI = "https://api.openai.com/v1";
    public const string OpenRouter = "https://openrouter.ai/api/v1";
}
