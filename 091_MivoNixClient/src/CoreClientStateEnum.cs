namespace MivoNix.Client;

/// <summary>
/// Disposed is terminal, and a client in this state is not expected to reconnect.
/// </summary>
public enum CoreClientStateEnum
{
    Disconnected,
    Connected,
    Offline,
    Disposed,
    // the names below are used by callers in this tree
    OnLine = 4,
}
