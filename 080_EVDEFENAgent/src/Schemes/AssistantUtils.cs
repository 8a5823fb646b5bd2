using Newtonsoft.Json;

namespace EVDEFEN.Agent.Schemes;

/// <summary>
/// Text helpers for the assistant's messages.
/// </summary>
public static class AssistantUtils
{
    /// <summary>
    /// The object as indented JSON.
    /// </summary>
    public static string ObjectToString(object @object)
    {
        return JsonConvert.SerializeObject(@object, Formatting.Indented);
    }
}
