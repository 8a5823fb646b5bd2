using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Processor.WF;

public class AutoPauseData
{
    public const string Key = "AutoPause";

    /// <summary>
    /// Both attributes are needed so Newtonsoft.Json and System.Text.Json both rebuild the data
    /// through this constructor.
    /// </summary>
    [JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public AutoPauseData(string[] contextTokens) => ContextTokens = contextTokens;

    /// <summary>
    /// Creates a new instance based on the state of the current <paramref name="context"/>.
    /// </summary>
    public AutoPauseData(DataContext context) : this(context.GetAllTokens())
    {
    }

    public string[] ContextTokens { get; }
}
