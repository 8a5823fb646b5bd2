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
    // the names below are used by callers in this tree
    Warning = 5,
    Active = InUse,
    Running = InUse,
    Leased = InUse,
}
