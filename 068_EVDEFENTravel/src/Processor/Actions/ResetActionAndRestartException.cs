using System;

namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// Thrown by a GDS session when the work an action has done in the GDS so far cannot be finished
/// (the booking was changed under it): the action records this and starts again from the
/// beginning. Source names the session function that asked for the restart.
/// </summary>
public class ResetActionAndRestartException : Exception
{
    public ResetActionAndRestartException(string source, string message)
        : base(message)
    {
        Source = source;
    }

    public ResetActionAndRestartException(string source, string message, Exception innerException)
        : base(message, innerException)
    {
        Source = source;
    }
}
