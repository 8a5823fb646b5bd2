namespace BrivoLio;

/// <summary>
/// Backend helpers, imported statically by the Travelport JSON session; no member is called yet.
/// </summary>
public static class BackendManager
{
}
