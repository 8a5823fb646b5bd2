namespace EVDEFEN.Processor;

/// <summary>
/// Error texts shown for agent actions that finished without their own error information.
/// </summary>
public static class AgentError
{
    /// <summary>
    /// Used when an action failed but gave no error text.
    /// </summary>
    public const string Unknown = "Unknown error.";
}
