/*
 * Exception for a fatal function-call failure that can carry the related HistoryEvent, a source
 * label and whether GDS access is frozen.
 */
using Newtonsoft.Json;

using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor;

public sealed class FatalFunctionCallException : ApplicationException
{
    /// <summary>
    /// Restores from JSON with the base message left at its default; this is the only constructor
    /// that sets IsGdsAccessFrozen, so the flag is false after any other.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    public FatalFunctionCallException(HistoryEvent historyEvent, bool isGdsAccessFrozen ) : base()
    {
        HistoryEvent = historyEvent;
        IsGdsAccessFrozen = isGdsAccessFrozen;
    }

    public FatalFunctionCallException(string source, string problem, HistoryEvent historyEvent)
        : base(problem)
    {
        // Assigns the inherited Exception.Source, replacing whatever the runtime would report.
        Source = source;
        HistoryEvent = historyEvent;
    }
    public FatalFunctionCallException(string source, string message) : base(message)
    {
        Source = source;
    }
    public FatalFunctionCallException(string source, string message, Exception innerException) : base(message, innerException)
    {
        Source = source;
    }

    public bool IsGdsAccessFrozen { get; set; }

    public HistoryEvent HistoryEvent { get; }
}
