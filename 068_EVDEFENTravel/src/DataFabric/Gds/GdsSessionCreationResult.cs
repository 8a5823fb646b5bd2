namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// The outcome of GdsSession.GetOrCreateOpenedSession(Async): the opened session, or the error
/// that kept it from opening. A session that failed to open is disposed and not returned; Session
/// holds the context's session only when its switch to the PCC failed.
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
