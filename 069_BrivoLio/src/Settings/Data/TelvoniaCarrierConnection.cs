namespace BrivoLio.Settings.Data;

/// <summary>
/// Connection settings of one carrier reached through Telvonia.
/// </summary>
public class TelvoniaCarrierConnection
{
    public string CarrierCode { get; set; }
    public string BaseUrl { get; set; }
    public string SubKey { get; set; }
    public string Engine { get; set; }
    public string Script { get; set; }
    public bool AllowJallaNex { get; set; }
}
