namespace MivoNix.Client;

/// <summary>
/// States a licence moves through, including while the client is offline.
/// </summary>
public enum CoreLicenseStateEnum
{
    InUse,
    RestoredFromOffline,
    Released,
    Inspection,
    Offline,
}
