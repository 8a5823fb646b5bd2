/*
 * Records one frozen-watchdog event and renders it as text. The event holds the process, the
 * watchdog name, the time since its last signal, its deadline, the dump file path and the dump
 * error. One constructor builds a snapshot from a live watchdog and its dump result. The other is
 * the JSON constructor for both Newtonsoft and System.Text.Json, so stored JSON can be turned back
 * into an instance. Display picks a layout by notification channel: HTML for web and email,
 * Telegram markup, or plain lines for any other channel.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using EVDEFEN.Guard.Base;
using BelbeRix;
using BelbeRix.Html;

namespace EVDEFEN.Guard.Base.Watchdog;

public class WatchdogData
{
    /// <summary>
    /// The watchdog exposes both delays as millisecond counts, which are wrapped into TimeSpan
    /// values; for example, 70000 becomes 70 seconds. The process name comes from DiagnosticHelper,
    /// not from the watchdog.
    /// </summary>
    public WatchdogData(Watchdog watchdog, Watchdog.DumpResult dumpResult)
    {
        SignalDelay = TimeSpan.FromMilliseconds(watchdog.SignalDelay);
        ProcessFullName = DiagnosticHelper.CurrentProcessFullName;
        Name = watchdog.Name;
        Threshold = TimeSpan.FromMilliseconds(watchdog.NotificationDeadlineMilliseconds);
        DumpFile = dumpResult.DumpFile;
        DumpError = dumpResult.Error;
    }

    /// <summary>
    /// The parameter names match the property names so either serializer can bind JSON fields to
    /// them. Every property is get-only, so this constructor is the only way deserialization can
    /// fill them.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor, System.Text.Json.Serialization.JsonConstructor]
    public WatchdogData(string name, TimeSpan signalDelay, TimeSpan threshold, string dumpFile, string dumpError, string processFullName)
    {
        Name = name;
        Threshold = threshold;
        DumpFile = dumpFile;
        DumpError = dumpError;
        ProcessFullName = processFullName;
        SignalDelay = signalDelay;
    }
    
    public string ProcessFullName { get; }
    public string Name { get; }
    public TimeSpan SignalDelay { get; }
    public TimeSpan Threshold { get; }
    public string DumpFile { get; }
    public string DumpError { get; }

    /// <summary>
    /// The two branches differ only in the dump line. Unlike Display, DumpError is appended even
    /// when it is empty.
    /// </summary>
    public override string ToString()
    {
        return string.IsNullOrWhiteSpace(DumpFile)
            ? $"Frozen watchdog on {ProcessFullName}.\n" +
              $"Watchdog '{Name}' frozen — last signal was {SignalDelay.ToHumanString(true, CultureInfo.InvariantCulture)} ms ago,\n"+
              $"exceeding the threshold of {Threshold.ToHumanString(true, CultureInfo.InvariantCulture)} ms.\n"+
              "Dump not collected.\n"+
              $"{DumpError}"
            : $"Frozen watchdog on {ProcessFullName}.\n" + 
              $"Watchdog '{Name}' frozen — last signal was {SignalDelay.ToHumanString(true, CultureInfo.InvariantCulture)} ms ago,\n"+
              $"exceeding the threshold of {Threshold.ToHumanString(true, CultureInfo.InvariantCulture)} ms.\n" +
              $"Dump is collected to {DumpFile}.\n" +
              $"{DumpError}";
    }

    /// <summary>
    /// Each call starts from a fresh builder, so the result holds one rendering only. Web and Email
    /// share the same HTML output.
    /// </summary>
    public string Display(NotificationTypeEnum notificationType)
    {
        StringBuilder sb = new StringBuilder();
        switch (notificationType)
        {
            case NotificationTypeEnum.Web:
                DisplayHtml(sb);
                break;
            case NotificationTypeEnum.Email:
                DisplayHtml(sb);
                break;
            case NotificationTypeEnum.Telegram:
                DisplayTelegram(sb);
                break;
            default:
                DisplayPlain(sb);
                break;
        }

        return sb.ToString();
    }

    private void DisplayPlain(StringBuilder sb)
    {
        sb.Append("Watchdog hang detected on ").Append(ProcessFullName).AppendLine(".");
        sb.Append("Watchdog '").Append(Name).Append("' frozen — last signal was ").Append(SignalDelay.ToHumanString(true, CultureInfo.InvariantCulture)).AppendLine(" ago, ");
        sb.Append("exceeding the threshold of ").Append(Threshold.ToHumanString(true, CultureInfo.InvariantCulture)).AppendLine(". ");
        // A blank or whitespace-only path counts as no dump, not just null.
        if (string.IsNullOrWhiteSpace(DumpFile))
            sb.AppendLine("Dump not collected.");
        else
            sb.Append("Dump collected to: ").AppendLine(DumpFile);
            
        // The error line is added only when it has visible text, so a successful dump adds nothing
        // after the dump line.
        if (!string.IsNullOrWhiteSpace(DumpError))
            sb.AppendLine(DumpError);
    }

    private void DisplayHtml(StringBuilder sb)
    {
        // Each fact is wrapped in its own div block using the BelbeRix.Html builder extensions,
        // with the process name in bold.
        sb.DivStart().Append("Watchdog hang detected on ").BoldStart().Append(ProcessFullName).BoldEnd().Append('.').DivEnd();
        sb.DivStart().Append("Watchdog '").Append(Name).Append("' frozen — last signal was ").Append(SignalDelay.ToHumanString(true, CultureInfo.InvariantCulture)).Append(" ago, exceeding the threshold of ").Append(Threshold.ToHumanString(true, CultureInfo.InvariantCulture)).Append('.').DivEnd();
        if (string.IsNullOrWhiteSpace(DumpFile))
            sb.DivStart().Append("Dump not collected.").DivEnd();
        else
            sb.DivStart().Append("Dump collected to: ").AppendPre(DumpFile).DivEnd();
            
        // The dump error goes into an indented block beneath the dump line.
        if (!string.IsNullOrWhiteSpace(DumpError))
            sb.DivIndentStart().AppendPre(DumpError).DivEnd(); }

    private void DisplayTelegram(StringBuilder sb)
    {
        // Unlike the HTML layout, lines are separated with AppendLine rather than div blocks.
        sb.Append("Watchdog hang detected on ").BoldStart().Append(ProcessFullName).BoldEnd().AppendLine();
        sb.BoldStart().Append("Watchdog '").Append(Name).BoldEnd().Append(" frozen — last signal was ");
        sb.Append(SignalDelay.ToHumanString(true, CultureInfo.InvariantCulture)).Append(" ago, exceeding the threshold of ");
        sb.Append(Threshold.ToHumanString(true, CultureInfo.InvariantCulture)).AppendLine("."); 
        // A blank line separates the summary from the dump line.
        sb.AppendLine();
        if (string.IsNullOrWhiteSpace(DumpFile))
            sb.Append("Dump not collected.");
        else
            sb.Append("Dump collected to: <code>").Append(DumpFile).AppendLine("</code>");
            
        if (!string.IsNullOrWhiteSpace(DumpError))
            sb.AppendLine().Append("Error: ").AppendLine(DumpError);
    }
}
