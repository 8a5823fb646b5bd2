/*
 * Immutable outcome of starting a diagnostic command: whether it succeeded, whether it runs
 * asynchronously, and any error or note.
 */
using BrivoLio.Diagnostic;

namespace EVDEFEN.Processor.Diagnostic;

public class ProblemCommandStartResult : IProblemCommandStartResult
{
    /// <summary>
    /// Lets Newtonsoft.Json deserialize through this constructor, since none of the properties has
    /// a setter.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    public ProblemCommandStartResult(string commandId, string name, bool success, bool isAsync, string error, string note)
    {
        CommandId = commandId;
        Name      = name;
        Success = success;
        IsAsync =  isAsync;
        Error   = error;
        Note    = note;
    }

    public string CommandId { get; }
    public string Name { get; }
    public bool Success { get; }
    public bool IsAsync { get;  }
    public string Error { get;  }
    public string Note { get; }

    /// <summary>
    /// Failure result for an unrecognised id, with Success and IsAsync false and no note. For
    /// example, id "x" gives the error "The command with id x is unknown."
    /// </summary>
    public static ProblemCommandStartResult Unknown(string commandId)
    {
        return new(commandId, "Unknown command", false, false, "The command with id " + commandId + " is unknown.", null);
    }
}
