namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// The outcome of GdsSession.GetOrCreateOpenedSession(Async): the opened session, or the error
/// that kept it from opening. On failure Session may still hold the session that failed, so its
/// last command error can be read.
/// </summary>
public class GdsSessionCreationResult
{
    public GdsSessionCreationResult(GdsSession session)
    {
        Session = session;
    }

    public GdsSessionCreationResult(AnalyzeErrorResult error, GdsSession session = null)
    {
        Error = error;
        Session = session;
    }

    public GdsSession Session { get; }

    public AnalyzeErrorResult Error { get; }

    /// <summary>
    /// True when a session was opened and no error was met.
    /// </summary>
    public bool Ok => Session != null && Error == null;
}
