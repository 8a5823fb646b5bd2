using BelbeRix.Errors;

namespace BrivoLio;

/// <summary>
/// An error met while processing, kept in the data context. Consecutive errors of the same
/// context are merged into one entry; Processed records which processors have taken it.
/// </summary>
public class SystemError
{
    public SystemError(string contextName, string alphaErrorText, string? detailedErrorText, string? errorDescription, Exception? exception)
    {
        ContextName = contextName;
        Errors.Add(new SystemErrorItem(DateTime.UtcNow, alphaErrorText, detailedErrorText, errorDescription, exception));
    }

    public SystemError(string contextName, Exception exception, string? detailedErrorText = null)
        : this(contextName, exception.GetType().Name + ": " + exception.Message, detailedErrorText ?? exception.ToString(), null, exception)
    {
    }

    public string ContextName { get; }

    public SystemErrorProcessorEnum Processed { get; set; }

    public List<SystemErrorItem> Errors { get; } = new();

    public string AlphaErrorText => Errors.Count > 0 ? Errors[^1].AlphaErrorText : null;

    public string? DetailedErrorText => Errors.Count > 0 ? Errors[^1].DetailedErrorText : null;

    public string? ErrorDescription => Errors.Count > 0 ? Errors[^1].ErrorDescription : null;

    public Exception? Exception => Errors.Count > 0 ? Errors[^1].Exception : null;

    /// <summary>
    /// Appends the entries of another error of the same context.
    /// </summary>
    public void PushError(SystemError error)
    {
        Errors.AddRange(error.Errors);
    }

    public record SystemErrorItem(DateTime Moment, string AlphaErrorText, string? DetailedErrorText, string? ErrorDescription, Exception? Exception);
}
