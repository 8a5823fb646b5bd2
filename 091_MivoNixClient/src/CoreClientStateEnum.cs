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
}
