/*
 * Turns a JSON problem payload into readable long-running-processing alerts. ShowProblemDetails
 * parses the payload with Newtonsoft.Json into a dynamic object and hands it to one of three
 * formatters: a full HTML document with a style block for Email, an inline-styled HTML fragment
 * for Web, and Markdown-style text with a fixed-width table for Telegram. Each formatter reads the
 * same fields, Machine, DetectedAt, KillFactor, MaxMinutes, MaxMinutesToKill and the Actions list,
 * and writes one row per action.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Detectors
{
    public class LongRunningProcessingDetectorPresenter : IProblemPresenter
    {
        public string Id => "LongRunningProcessing";
        public string Explanation => "Long-running processing detected.";

        public string ShowProblemTitle(string data)
        {
            return "Long-running processing detected.";
        }

        public string ShowProblemDetails(string data, NotificationTypeEnum notificationType)
        {
            // Null or empty data is returned as-is, and no parsing is attempted.
            if (string.IsNullOrEmpty(data))
                return data;

            // DeserializeObject<object> yields a JObject for a JSON object. Dynamic member access
            // on it returns the named property's token, or null when the property is absent.
            dynamic info = Newtonsoft.Json.JsonConvert.DeserializeObject<object>(data);
            // A literal JSON null parses to null, so the raw text is returned.
            if (info == null)
                return data;

            // Only Email, Web and Telegram get formatting; Html, CLI and any other type receive
            // the raw JSON text.
            return notificationType switch
            {
                NotificationTypeEnum.Email => FormatAsEmail(info),
                NotificationTypeEnum.Web => FormatAsWeb(info),
                NotificationTypeEnum.Telegram => FormatAsTelegram(info),
                _ => data
            };
        }

        /// <summary>
        /// Builds a complete HTML document: a head with a style block defining the CSS classes,
        /// then a summary table, an actions table and a footer, all appended in order into one
        /// StringBuilder.
        /// </summary>
        private static string FormatAsEmail(dynamic info)
        {
            var html = new StringBuilder();

            html.AppendLine(@"
<!DOCTYPE html>
<html>
<head>
    <meta charset='utf-8'>
    <style>
        .container { font-family: -apple-system, BlinkMacSystemFont, 'Segoe UI', Roboto, Helvetica, Arial, sans-serif; max-width: 800px; margin: 0 auto; }
        .alert { background: #FEF2F2; border-left: 4px solid #DC2626; padding: 20px; border-radius: 8px; }
        .title { margin: 0 0 16px 0; color: #991B1B; font-size: 18px; font-weight: 600; }
        .info-table { width: 100%; border-collapse: collapse; margin-bottom: 16px; background: #F8FAFC; border-radius: 6px; overflow: hidden; }
        .info-table td { padding: 8px 12px; border: none; }
        .info-table td:first-child { color: #4B5563; width: 160px; }
        .info-table td:last-child { color: #1F2937; font-weight: 500; }
        .info-table tr:not(:last-child) td { border-bottom: 1px solid #E2E8F0; }
        .monospace { font-family: 'Courier New', Courier, monospace; }
        .actions-title { margin: 0 0 12px 0; font-size: 16px; font-weight: 600; color: #334155; }
        .actions-table { width: 100%; border-collapse: collapse; margin-top: 8px; }
        .actions-table th { background: #F1F5F9; padding: 10px 12px; text-align: left; font-weight: 600; color: #334155; border-bottom: 2px solid #CBD5E1; }
        .actions-table td { padding: 10px 12px; border-bottom: 1px solid #E2E8F0; }
        .action-kill { color: #DC2626; font-weight: 600; }
        .action-terminate { color: #D97706; font-weight: 600; }
        .footer { margin-top: 16px; padding-top: 12px; border-top: 1px solid #FEE2E2; color: #6B7280; font-size: 12px; text-align: center; }
    </style>
</head>
<body>
    <div class='container'>
        <div class='alert'>");

            html.AppendLine("<h2 class='title'>⚠️ Long Running Processing Detector</h2>");
            html.AppendLine("<table class='info-table'>");
            html.AppendLine($"<tr><td>🖥️ Machine:</td><td class='monospace'>{info.Machine}</td></tr>");
            html.AppendLine($"<tr><td>📅 Detected at:</td><td>{info.DetectedAt}</td></tr>");
            // The F1 format reaches the token's own formatting under the current culture, so a
            // kill factor of 1.5 shows as 1.5 and 2 as 2.0.
            html.AppendLine($"<tr><td>⚙️ Kill factor:</td><td>{info.KillFactor:F1}</td></tr>");
            html.AppendLine($"<tr><td>⏱️ Max minutes (TERM):</td><td>{info.MaxMinutes}</td></tr>");
            // The kill threshold row is highlighted in red by an inline style, on top of the table
            // classes.
            html.AppendLine($"<tr><td>🔥 Max minutes (KILL):</td><td><span style='color:#DC2626;font-weight:600;'>{info.MaxMinutesToKill}</span></td></tr>");
            html.AppendLine("</table>");

            html.AppendLine("<h3 class='actions-title'>📋 Actions taken:</h3>");
            // The header row is written once; the body rows come from the loop, and the closing
            // tags are appended after it.
            html.AppendLine(@"<table class='actions-table'>
        <thead>
            <tr>
                <th>Action</th>
                <th>PID</th>
                <th>Main Item ID</th>
                <th>Started at</th>
                <th>Running (min)</th>
            </tr>
        </thead>
        <tbody>");

            foreach (var action in info.Actions)
            {
                // Only an action equal to KILL gets the red class and KILL label; anything else
                // gets the amber class and the TERM label.
                var actionClass = action.Action == "KILL" ? "action-kill" : "action-terminate";
                var actionIcon = action.Action == "KILL" ? "💀 KILL" : "⏹️ TERM";
                // StartedAt is given the fixed pattern yyyy-MM-dd HH:mm:ss, and RunningMinutes one
                // decimal, so 67.53 shows as 67.5.
                html.AppendLine($@"
            <tr>
                <td class='{actionClass}'>{actionIcon}</td>
                <td class='monospace'>{action.Pid}</td>
                <td class='monospace'>{action.MainItemId}</td>
                <td>{action.StartedAt:yyyy-MM-dd HH:mm:ss}</td>
                <td>{action.RunningMinutes:F1}</td>
            </tr>");
            }

            html.AppendLine(@"
        </tbody>
    </table>");

            // The footer and the closing tags for the container, body and html end the document.
            html.AppendLine(@"
            <div class='footer'>
                This is an automated alert from EVDEFEN.Guard system.
            </div>
        </div>
    </div>
</body>
</html>");

            return html.ToString();
        }

        /// <summary>
        /// Same content as the email version, but as an HTML fragment with every style inline and
        /// no head or style block. The summary values are appended between literal HTML pieces
        /// instead of being interpolated.
        /// </summary>
        private static string FormatAsWeb(dynamic info)
        {
            var html = new StringBuilder();

            html.AppendLine(@"
<div style='font-family: -apple-system, BlinkMacSystemFont, ''Segoe UI'', Roboto, Helvetica, Arial, sans-serif;'>
    <div style='background: #FEF2F2; border-left: 4px solid #DC2626; padding: 20px; border-radius: 8px;'>
        <h2 style='margin: 0 0 16px 0; color: #991B1B; font-size: 18px; font-weight: 600;'>⚠️ Long Running Processing Detector</h2>
        
        <table style='width: 100%; border-collapse: collapse; margin-bottom: 16px; background: #F8FAFC; border-radius: 6px; overflow: hidden;'>
            <tr style='border-bottom: 1px solid #E2E8F0;'>
                <td style='padding: 8px 12px; color: #4B5563; width: 160px;'>🖥️ Machine:</td>
                <td style='padding: 8px 12px; color: #1F2937; font-weight: 500; font-family: monospace;'>");
            html.Append(info.Machine);
            html.AppendLine(@"</td>
            </tr>
            <tr style='border-bottom: 1px solid #E2E8F0;'>
                <td style='padding: 8px 12px; color: #4B5563;'>📅 Detected at:</td>
                <td style='padding: 8px 12px; color: #1F2937;'>");
            html.Append(info.DetectedAt);
            html.AppendLine(@"</td>
            </tr>
            <tr style='border-bottom: 1px solid #E2E8F0;'>
                <td style='padding: 8px 12px; color: #4B5563;'>⚙️ Kill factor:</td>
                <td style='padding: 8px 12px; color: #1F2937;'>");
            // KillFactor is formatted by calling ToString with F1 on the token rather than through
            // interpolation.
            html.Append(info.KillFactor.ToString("F1"));
            html.AppendLine(@"</td>
            </tr>
            <tr style='border-bottom: 1px solid #E2E8F0;'>
                <td style='padding: 8px 12px; color: #4B5563;'>⏱️ Max minutes (TERM):</td>
                <td style='padding: 8px 12px; color: #1F2937;'>");
            html.Append(info.MaxMinutes);
            html.AppendLine(@"</td>
            </tr>
            <tr>
                <td style='padding: 8px 12px; color: #4B5563;'>🔥 Max minutes (KILL):</td>
                <td style='padding: 8px 12px; color: #DC2626; font-weight: 600;'>");
            // The last summary row has no bottom border, unlike the earlier rows.
            html.Append(info.MaxMinutesToKill);
            html.AppendLine(@"</td>
            </tr>
        </table>

        <h3 style='margin: 0 0 12px 0; font-size: 16px; font-weight: 600; color: #334155;'>📋 Actions taken:</h3>
        <table style='width: 100%; border-collapse: collapse; margin-top: 8px;'>
            <thead>
                <tr style='background: #F1F5F9;'>
                    <th style='padding: 10px 12px; text-align: left; font-weight: 600; color: #334155; border-bottom: 2px solid #CBD5E1;'>Action</th>
                    <th style='padding: 10px 12px; text-align: left; font-weight: 600; color: #334155; border-bottom: 2px solid #CBD5E1;'>PID</th>
                    <th style='padding: 10px 12px; text-align: left; font-weight: 600; color: #334155; border-bottom: 2px solid #CBD5E1;'>Main Item ID</th>
                    <th style='padding: 10px 12px; text-align: left; font-weight: 600; color: #334155; border-bottom: 2px solid #CBD5E1;'>Started at</th>
                    <th style='padding: 10px 12px; text-align: left; font-weight: 600; color: #334155; border-bottom: 2px solid #CBD5E1;'>Running (min)</th>
                </tr>
            </thead>
            <tbody>");

            foreach (var action in info.Actions)
            {
                // Colour is chosen inline instead of by class: red for KILL, amber for anything
                // else.
                var actionColor = action.Action == "KILL" ? "#DC2626" : "#D97706";
                var actionIcon = action.Action == "KILL" ? "💀 KILL" : "⏹️ TERM";
                html.AppendLine($@"
                <tr style='border-bottom: 1px solid #E2E8F0;'>
                    <td style='padding: 10px 12px; color: {actionColor}; font-weight: 600;'>{actionIcon}</td>
                    <td style='padding: 10px 12px; font-family: monospace;'>{action.Pid}</td>
                    <td style='padding: 10px 12px; font-family: monospace;'>{action.MainItemId}</td>
                    <td style='padding: 10px 12px;'>{action.StartedAt:yyyy-MM-dd HH:mm:ss}</td>
                    <td style='padding: 10px 12px;'>{action.RunningMinutes:F1}</td>
                </tr>");
            }

            // Closes the table, then adds the footer and closes the two wrapper divs opened at the
            // start.
            html.AppendLine(@"
            </tbody>
        </table>
        <div style='margin-top: 16px; padding-top: 12px; border-top: 1px solid #FEE2E2; color: #6B7280; font-size: 12px; text-align: center;'>
            This is an automated alert from EVDEFEN.Guard system.
        </div>
    </div>
</div>");

            return html.ToString();
        }

        /// <summary>
        /// Builds a plain-text message with asterisk bold, backtick code spans and a
        /// triple-backtick block that holds the actions table in fixed-width text.
        /// </summary>
        private static string FormatAsTelegram(dynamic info)
        {
            var sb = new StringBuilder();

            sb.AppendLine("⚠️ *LONG RUNNING PROCESSING DETECTOR*");
            sb.AppendLine("━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
            sb.AppendLine($"🖥️ *Machine:* `{info.Machine}`");
            sb.AppendLine($"📅 *Detected at:* {info.DetectedAt}");
            sb.AppendLine($"⚙️ *Kill factor:* {info.KillFactor:F1}");
            sb.AppendLine($"⏱️  *Max minutes (TERM):* {info.MaxMinutes}");
            sb.AppendLine($"🔥 *Max minutes (KILL):* {info.MaxMinutesToKill}");
            sb.AppendLine("━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
            sb.AppendLine("*📋 Actions taken:*");
            sb.AppendLine("```");
            sb.AppendLine("Action    │ PID  │ Main Item ID          │ Started at          │ Running(min)");
            sb.AppendLine("──────────┼──────┼───────────────────────┼─────────────────────┼──────────────");

            foreach (var action in info.Actions)
            {
                var actionText = action.Action == "KILL" ? "💀 KILL" : "⏹️ TERM";
                // Columns are left-aligned by padding: the action label to 9 characters, the PID
                // to 5 and the Main Item ID to 21, so PID 123 becomes '123  '. Longer values are
                // not cut and push the later columns right.
                sb.AppendLine($"{actionText,-9}│ {action.Pid,-5} │ {action.MainItemId,-21} │ {action.StartedAt:yyyy-MM-dd HH:mm:ss} │ {action.RunningMinutes:F1}");
            }

            // Closes the code block before the final divider.
            sb.AppendLine("```");
            sb.AppendLine("━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");

            return sb.ToString();
        }
    }
}
