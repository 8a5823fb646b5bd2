/*
 * Declares a single function tool through which a chat model can consult the scheme agent about
 * scheme steps, conditions and schemes in general.
 */
using System.Text.Json;
using OpenAI.Chat;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Data;

namespace EVDEFEN.Agent.Schemes.Tools;

public static class SchemeOpenAIAgentTools
{
  /// <summary>
  /// The function name is the enum member's text, SchemeNeuroAgent, and no parameter schema is
  /// supplied, so the call carries no declared arguments.
  /// </summary>
  public static readonly ChatTool SchemeAdviserTool = ChatTool.CreateFunctionTool(
    functionName: NeuroAgentType.SchemeNeuroAgent.ToString(),
    functionDescription:
    """
      Ask this AI Agent if you need additional information about a specific step or condition of a scheme or request general information about schemes and their components.
      For example you can ask about JSON schema of step or condition.
      You can also ask in what types of schemes a specific step can be used.
    """
        );
}
