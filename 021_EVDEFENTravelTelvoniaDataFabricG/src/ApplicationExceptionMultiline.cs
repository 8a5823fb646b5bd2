namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

/// <summary>
/// Exception whose message uses '|' as a line separator.
/// </summary>
public sealed class ApplicationExceptionMultiline : ApplicationException
{
    /// <summary>
    /// Initializes a new instance of the ApplicationExceptionMultiline class.
    /// </summary>
    public ApplicationExceptionMultiline()
    {
    }

    /// <summary>
    /// Initializes a new instance of the ApplicationExceptionMultiline class with a specified error message.
    /// </summary>
    /// <param name="message">The error message that explains the reason for the exception.</param>
    public ApplicationExceptionMultiline(string message)
        : base(SubstituteRCLF(message))
    {
    }

    /// <summary>
    /// Initializes a new instance of the ApplicationExceptionMultiline class with a specified error message and a reference to the inner exception that is the cause of this exception.
    /// </summary>
    /// <param name="message">The error message that explains the reason for the exception.</param>
    /// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
    public ApplicationExceptionMultiline(string message, Exception innerException)
        : base(SubstituteRCLF(message), innerException)
    {
    }

    private static string SubstituteRCLF(string message)
    {
        // Order matters. "| " is replaced first so the space ends up before the line break, not at
        // the start of the next line. For example, "a| b|c" becomes "a " NL "b" NL "c". The
        // message must not be null.
        string result = message.Replace("| ", " " + Environment.NewLine);
        result = result.Replace("|", Environment.NewLine);
        return result;
    }
}
