/*
 * Turns an exception and its InnerException chain into an immutable tree of descriptions that can
 * be built from JSON, then renders that tree as text for a notification channel. Create builds the
 * tree from the innermost exception outward. Display then picks one of three renderers by channel
 * value. Each renderer walks the Inner links in a loop: it writes the message, the stack frames
 * and an Inner exception header at one indent level, then moves one level deeper.
 * NotificationTypeEnum at the end supplies the channel values as bit flags.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Newtonsoft.Json;
using BelbeRix.Html;

namespace EVDEFEN.Guard.Base.Data;

/// <summary>
/// Представление исключения для передачи
/// </summary>
public class ExceptionDescription
{
  /// <summary>
  /// Констурктор
  /// </summary>
  /// <param name="exceptionType"></param>
  /// <param name="message"></param>
  /// <param name="stack"></param>
  /// <param name="inner"></param>
  [JsonConstructorAttribute]
  public ExceptionDescription(string exceptionType, string? message, string? stack, ExceptionDescription? inner)
  {
    ExceptionType = exceptionType;
    Message = message;
    Stack = stack;
    Inner = inner;
  }

  /// <summary>
  /// Тип исключения для отображения
  /// </summary>
  public string ExceptionType { get; }
  /// <summary>
  /// Сообщение
  /// </summary>
  public string? Message { get; }
  /// <summary>
  /// Стэк
  /// </summary>
  public string? Stack { get; }
  /// <summary>
  /// Внутреннее исключение
  /// </summary>
  public ExceptionDescription? Inner { get; }

  /// <summary>
  /// Recursion reaches the innermost exception first, so the deepest description is built before
  /// the ones that wrap it. The type is stored by its short Name, e.g. InvalidOperationException
  /// without its namespace. Only InnerException is followed, so an AggregateException keeps just
  /// its first inner exception.
  /// </summary>
  public static ExceptionDescription Create(Exception exception)
  {
    ExceptionDescription? inner = null;
    if (exception.InnerException != null)
      inner = Create(exception.InnerException);
    // StackTrace is null for an exception that was never thrown, and every renderer then skips the
    // Stack section for it.
    return new ExceptionDescription(exception.GetType().Name, exception.Message, exception.StackTrace, inner);

  }

  /// <summary>
  /// Представление исключения в кодировке для передачи по определенным каналам
  /// </summary>
  /// <param name="notificationType"></param>
  /// <returns></returns>
  public string Display(NotificationTypeEnum notificationType)
  {
    var sb = new StringBuilder();
    switch (notificationType)
    {
      case NotificationTypeEnum.Email:
      case NotificationTypeEnum.Web: DisplayHtml(sb, this, 0); break;
      case NotificationTypeEnum.Telegram: DisplayTelegram(sb, this, 0); break;
      // The switch matches exact values, so All (Web|Email, 3) and any combination with Telegram,
      // e.g. 65538, fall through to plain text.
      default: DisplayPlain(sb, this, 0); break;
    }

    return sb.ToString();
  }
  private static void DisplayPlain(StringBuilder sb, ExceptionDescription exceptionDescription, int indentLevel)
  {
    // Each pass writes one level, and the loop ends at the first description whose Inner is null.
    // Two levels give: the message, Stack:, the tab-indented frames, Inner exception:, then the
    // inner message with one tab and its frames with two.
    while (true)
    {
      if (indentLevel > 0)
        sb.Append('\t', indentLevel);
      // A null Message still appends a line break, leaving an empty line.
      sb.AppendLine(exceptionDescription.Message);
      if (!string.IsNullOrWhiteSpace(exceptionDescription.Stack))
      {
        // Removing empty entries means a CRLF pair yields no blank frame lines; lines made only of
        // spaces are still kept.
        var lines = exceptionDescription.Stack.Split(['\n', '\r'], StringSplitOptions.RemoveEmptyEntries);
        if (indentLevel > 0)
          sb.Append('\t', indentLevel);
        sb.AppendLine("Stack:");

        foreach (var line in lines)
        {
          sb.Append('\t', indentLevel + 1);
          sb.AppendLine(line);
        }
      }

      if (exceptionDescription.Inner != null)
      {
        if (indentLevel > 0)
          sb.Append('\t', indentLevel);
        sb.AppendLine("Inner exception:");

        exceptionDescription = exceptionDescription.Inner;
        indentLevel++;
      }
      else
      {
        return;
      }
    }
  }
  private static void DisplayHtml(StringBuilder sb, ExceptionDescription exceptionDescription, int indentLevel)
  {

    while (true)
    {
      // Every piece goes in its own div at the current level instead of a line break. Frames use
      // level plus one and a monospace, pre-whitespace style so their leading spaces survive.
      sb.DivIndentStart(indentLevel).Append(exceptionDescription.Message).DivEnd();
      if (!string.IsNullOrWhiteSpace(exceptionDescription.Stack))
      {
        var lines = exceptionDescription.Stack.Split(['\n', '\r'], StringSplitOptions.RemoveEmptyEntries);
        sb.DivIndentStart(indentLevel).Append("Stack:").DivEnd();

        foreach (var line in lines)
        {
          sb.DivIndentStart(indentLevel + 1, style: "font-family:Monospace;white-space: pre;").Append(line).DivEnd();
        }
      }

      if (exceptionDescription.Inner != null)
      {
        sb.DivIndentStart(indentLevel).Append("Inner exception:").DivEnd();

        exceptionDescription = exceptionDescription.Inner;
        indentLevel++;
      }
      else
      {
        return;
      }
    }
  }
  private static void DisplayTelegram(StringBuilder sb, ExceptionDescription exceptionDescription, int indentLevel)
  {
    while (true)
    {
      if (indentLevel > 0)
        sb.Append('\t', indentLevel);
      sb.AppendLine(exceptionDescription.Message);
      if (!string.IsNullOrWhiteSpace(exceptionDescription.Stack))
      {
        var lines = exceptionDescription.Stack.Split(['\n', '\r'], StringSplitOptions.RemoveEmptyEntries);
        if (indentLevel > 0)
          sb.Append('\t', indentLevel);
        sb.AppendLine("Stack:");
        // Only the frame lines are wrapped in the preformatted block; the Stack: header stays
        // outside it.
        sb.Append("<pre>");

        foreach (var line in lines)
        {
          sb.Append('\t', indentLevel + 1);
          sb.AppendLine(line);
        }

        // The closing tag gets no line break, so a following Inner exception header starts right
        // after it on the same line.
        sb.Append("</pre>");
      }

      if (exceptionDescription.Inner != null)
      {
        if (indentLevel > 0)
          sb.Append('\t', indentLevel);
        sb.AppendLine("Inner exception:");

        exceptionDescription = exceptionDescription.Inner;
        indentLevel++;
      }
      else
      {
        return;
      }
    }
  }
}

/// <summary>
/// Flags lets values combine. Telegram at 65536 lies far from the low Web and Email bits, so it
/// overlaps neither.
/// </summary>
[Flags]
public enum NotificationTypeEnum
{
  Web = 1,
  Email = 2,
  All = Web|Email,
  Telegram = 65536
}
