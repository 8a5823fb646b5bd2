/*
 * Captures an exception chain as a nested, immutable tree and renders it for a notification
 * channel. Create fills the tree by recursion, and Display chooses HTML, Telegram or plain text.
 * Each renderer then follows the Inner links level by level, indenting every deeper exception one
 * step further. No state is shared between calls: each Display call builds its own StringBuilder
 * and returns a fresh string.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using BelbeRix.Html;

namespace EVDEFEN.Guard.Base.Data;

/// <summary>
/// Serializable snapshot of an exception chain, so a problem can keep and show failure details
/// without holding the live exception object.
/// </summary>
public class ExceptionDescription
{
    /// <summary>
    /// Newtonsoft uses this constructor on deserialization because the properties are get-only.
    /// </summary>
    [JsonConstructor]
    public ExceptionDescription(string exceptionType, string message, string stack, ExceptionDescription inner)
    {
        ExceptionType = exceptionType;
        Message = message;
        Stack = stack;
        Inner = inner;
    }

    /// <summary>
    /// Holds the runtime type's short Name, e.g. FormatException. None of the renderers below print
    /// it, so it reaches readers only through serialization.
    /// </summary>
    public string ExceptionType { get; }
    public string Message { get; }
    public string Stack { get; }
    /// <summary>
    /// Null marks the innermost exception, and every renderer stops there.
    /// </summary>
    public ExceptionDescription Inner { get; }

    /// <summary>
    /// Recurses once per InnerException, so a chain three deep yields three nested descriptions. A
    /// null exception throws.
    /// </summary>
    public static ExceptionDescription Create(Exception exception)
    {
        ExceptionDescription innerExceptionDescription = null;

        // Only InnerException is followed, so an AggregateException keeps just its first inner
        // exception.
        if (exception.InnerException != null)
            innerExceptionDescription = Create(exception.InnerException);

        // StackTrace is null for an exception that was created but never thrown; the renderers
        // then write no Stack section for it.
        return new ExceptionDescription(
            exception.GetType().Name,
            exception.Message,
            exception.StackTrace,
            innerExceptionDescription
        );
    }

    /// <summary>
    /// Email and Web both get the HTML form, Telegram gets tabs plus pre blocks, and any other
    /// value falls back to plain text.
    /// </summary>
    public string Display(NotificationTypeEnum notificationType)
    {
        var sb = new StringBuilder();

        // Cases match single exact values, so NotificationTypeEnum.All (3) or Web|Telegram land in
        // the plain-text default.
        switch (notificationType)
        {
            case NotificationTypeEnum.Email:
                DisplayHtml(sb, this, 0);
                break;
            case NotificationTypeEnum.Web:
                DisplayHtml(sb, this, 0);
                break;
            case NotificationTypeEnum.Telegram:
                DisplayTelegram(sb, this, 0);
                break;
            default:
                DisplayPlain(sb, this, 0);
                break;
        }

        return sb.ToString();
    }

    /// <summary>
    /// Walks the Inner chain in a loop instead of recursing, so deep chains add no stack frames.
    /// Each level is indented one more tab.
    /// </summary>
    private static void DisplayPlain(StringBuilder sb, ExceptionDescription exceptionDescription, int indentLevel)
    {
        while (true)
        {
            if (indentLevel > 0)
                sb.Append('\t', indentLevel);

            // A null Message still appends a line break, giving an empty line at that level.
            sb.AppendLine(exceptionDescription.Message);

            // A null, empty or whitespace-only stack leaves out the Stack: header as well as the
            // frames.
            if (!string.IsNullOrWhiteSpace(exceptionDescription.Stack))
            {
                // Splitting on both CR and LF with empty entries removed turns CRLF into one break
                // rather than a blank line.
                var stackLines = exceptionDescription.Stack
                    .Split(['\n', '\r'], StringSplitOptions.RemoveEmptyEntries);

                if (indentLevel > 0)
                    sb.Append('\t', indentLevel);

                sb.AppendLine("Stack:");

                foreach (var stackLine in stackLines)
                {
                    // Stack lines sit one tab deeper than their header, so level 0 frames get one
                    // tab and level 1 frames get two.
                    sb.Append('\t', indentLevel + 1);
                    sb.AppendLine(stackLine);
                }
            }

            // The Inner exception header is written at the current level and the inner message at
            // the next. After a level 0 exception, the header has no tab, the inner message one
            // tab and its frames two.
            if (exceptionDescription.Inner != null)
            {
                if (indentLevel > 0)
                    sb.Append('\t', indentLevel);

                sb.AppendLine("Inner exception:");
                exceptionDescription = exceptionDescription.Inner;
                indentLevel++;
                continue;
            }

            // Reached only when Inner is null, so the loop always ends at the innermost
            // description.
            break;
        }
    }

    /// <summary>
    /// Same walk as DisplayPlain, but the layout comes from div elements opened with the current
    /// level instead of tab characters and line breaks.
    /// </summary>
    private static void DisplayHtml(StringBuilder sb, ExceptionDescription exceptionDescription, int indentLevel)
    {
        while (true)
        {
            // Message and stack text are appended as they are, so HTML characters in them reach
            // the output unescaped.
            sb.DivIndentStart(indentLevel).Append(exceptionDescription.Message).DivEnd();

            if (!string.IsNullOrWhiteSpace(exceptionDescription.Stack))
            {
                var stackLines = exceptionDescription.Stack.Split(['\n', '\r'], StringSplitOptions.RemoveEmptyEntries);
                // The header uses the message's level and the frames one level more, mirroring the
                // tab layout of the plain form.
                sb.DivIndentStart(indentLevel).Append("Stack:").DivEnd();

                foreach (var stackLine in stackLines)
                {
                    // white-space: pre keeps the leading spaces of each frame line, which HTML
                    // would otherwise collapse.
                    sb.DivIndentStart(indentLevel+1, 0, "font-family:Monospace;white-space: pre;").Append(stackLine).DivEnd();
                }
            }

            if (exceptionDescription.Inner != null)
            {
                // Here too the header stays at the outer level and the inner exception starts one
                // level in.
                sb.DivIndentStart(indentLevel).Append("Inner exception:").DivEnd();
                exceptionDescription = exceptionDescription.Inner;
                indentLevel++;
                continue;
            }

            break;
        }
    }

    /// <summary>
    /// Produces the plain-text layout with tabs and line breaks, adding only a pre block around
    /// each exception's frames.
    /// </summary>
    private static void DisplayTelegram(StringBuilder sb, ExceptionDescription exceptionDescription, int indentLevel)
    {
        while (true)
        {
            if (indentLevel > 0)
                sb.Append('\t', indentLevel);

            sb.AppendLine(exceptionDescription.Message);

            if (!string.IsNullOrWhiteSpace(exceptionDescription.Stack))
            {
                var stackLines = exceptionDescription.Stack.Split(['\n', '\r'], StringSplitOptions.RemoveEmptyEntries);

                if (indentLevel > 0)
                    sb.Append('\t', indentLevel);

                sb.AppendLine("Stack:");

                // The pre block wraps only the frame lines. The Stack: header stays outside it.
                sb.Append("<pre>");

                foreach (var stackLine in stackLines)
                {
                    sb.Append('\t', indentLevel + 1);
                    sb.AppendLine(stackLine);
                }
                
                // No line break follows the closing tag, so a later Inner exception header, with
                // any tabs before it, begins on the same line as the tag.
                sb.Append("</pre>");
            }

            if (exceptionDescription.Inner != null)
            {
                if (indentLevel > 0)
                    sb.Append('\t', indentLevel);

                sb.AppendLine("Inner exception:");
                exceptionDescription = exceptionDescription.Inner;
                indentLevel++;
                continue;
            }

            break;
        }
    }
}
