namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

/// <summary>
/// Exception recorded when the GDS automation session is found corrupted during a transaction, so
/// the work has to be run again later in a fresh session.
/// </summary>
public sealed class GdsAutomationSessionCorruptedException : ApplicationException
{
    public GdsAutomationSessionCorruptedException()
    {
    }

    public GdsAutomationSessionCorruptedException(string message)
        : base(message)
    {
    }

    public GdsAutomationSessionCorruptedException(string message, Exception innerException)
        : base(message, innerException)
    {
    }
}
