using System.Text.Json.Serialization;

namespace EVDEFEN.Control.Data;

/// <summary>
/// Email recipient of a client's news notifications, with its source and enabled flag. Both JSON
/// libraries bind it through the constructor.
/// </summary>
public class ToNotify
{
    [JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public ToNotify ( long id, string clientName, string emailAddress, string source, bool enabled )
    {
        Id = id;
        ClientName = clientName;
        EmailAddress = emailAddress;
        Source = source;
        Enabled = enabled;
    }

    /// <summary>
    /// Id is the only property that can change after construction.
    /// </summary>
    public long Id { get; set; }
    public string ClientName { get; }
    public string EmailAddress { get; }
    public string Source { get; }
    public bool Enabled { get; }
}
