using System.Text;
using BelbeRix.Errors;
using BelbeRix.HtmlHistory;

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

    /// <summary>
    /// Writes the error as plain text: the context name at the given indent (tabs), then each entry
    /// with its description and detailed text one level deeper.
    /// </summary>
    public void PrintPlain(StringBuilder sb, int indent)
    {
        sb.Append('\t', Math.Max(indent, 0)).AppendLine(ContextName);
        foreach (var item in Errors)
        {
            sb.Append('\t', Math.Max(indent + 1, 0)).Append(item.Moment.ToString("u")).Append(' ').AppendLine(item.AlphaErrorText);
            AppendPlainLines(sb, indent + 2, item.ErrorDescription);
            AppendPlainLines(sb, indent + 2, item.DetailedErrorText);
        }
    }

    /// <summary>
    /// Writes the error as history HTML lines (encoded), indented like <see cref="PrintPlain"/>.
    /// </summary>
    public void PrintHtml(StringBuilder sb, int indent)
    {
        sb.Line(ContextName, indent, HistoryHtmlStyleEnum.Important);
        foreach (var item in Errors)
        {
            sb.Line(item.Moment.ToString("u") + " " + item.AlphaErrorText, indent + 1);
            if (!string.IsNullOrEmpty(item.ErrorDescription)) sb.Line(item.ErrorDescription, indent + 2);
            if (!string.IsNullOrEmpty(item.DetailedErrorText)) sb.Line(item.DetailedErrorText, indent + 2, HistoryHtmlStyleEnum.MonoType);
        }
    }

    private static void AppendPlainLines(StringBuilder sb, int indent, string? text)
    {
        if (string.IsNullOrEmpty(text)) return;
        foreach (var line in text.Split('\n'))
            sb.Append('\t', Math.Max(indent, 0)).AppendLine(line.TrimEnd('\r'));
    }

    public record SystemErrorItem(DateTime Moment, string AlphaErrorText, string? DetailedErrorText, string? ErrorDescription, Exception? Exception);
}
