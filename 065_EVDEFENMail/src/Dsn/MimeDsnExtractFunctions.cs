/*
 * Supplies field readers for MimeDsnDataExtractor. Each is a GetFieldDelegate that takes a
 * MimeMessage and returns one value: a recipient address, message id, date, status, action, reply
 * code or reason. The readers draw on three sources: top-level headers, the plain-text body, or
 * the first message/delivery-status part. Most return an empty string, or DateTime.MinValue for
 * the date, when their source lacks the value. GetCodeFromReasonMainBodyPart builds on
 * GetReasonFromMainBodyPart, so both use the same body line.
 */
using MimeKit;
using MimeKit.Text;
using MimeKit.Utils;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace EVDEFEN.Mail.Dsn
{
    public static class MimeDsnExtractFunctions
    {
        public static readonly MimeDsnDataExtractor.GetFieldDelegate<string> GetEmailFromFailedRecipientsHeader = (message) =>
        {
            // Returns the header text unchanged, so a value with several addresses stays in one
            // string.
            if (!message.Headers.Contains("X-Failed-Recipients")) return "";
            return message.Headers["X-Failed-Recipients"] ?? "";
        };

        public static readonly MimeDsnDataExtractor.GetFieldDelegate<string> GetEmailFromBody = (message) =>
        {
            Regex rgx = new Regex(@"\b[\w._%+-]+@[\w.-]+\.\w{2,}\b");
            var matches = rgx.Matches(message.GetTextBody(TextFormat.Plain) ?? "");
            return String.Join(';', matches.Cast<Match>().Select(x => x.Value));
        };
        /// <summary>
        /// for attachment like <see cref="MessageDeliveryStatus"/>
        /// </summary>
        public static readonly MimeDsnDataExtractor.GetFieldDelegate<string> GetEmailFromDsnDeliveryStatusBodyPart = (message) =>
        {

            // Searches all body parts for the first delivery-status part, and uses only the first
            // status group that has a non-null Final-Recipient.
            if (!(message.BodyParts.FirstOrDefault(x => x is MessageDeliveryStatus) is MessageDeliveryStatus deliveryStatusAtt)) return "";
            foreach (var headers in deliveryStatusAtt.StatusGroups)
            {
                if (headers.Contains("Final-Recipient"))
                {
                    var str = headers["Final-Recipient"];
                    if (str is null)
                    {
                        continue;
                    }
                    var subStrArr = str.Split(';', ',');
                    return subStrArr[subStrArr.Count() - 1];
                }
            }
                
            return "";
        };

        public static readonly MimeDsnDataExtractor.GetFieldDelegate<string> GetMessageIdFromHeaders = (message) =>
        {
            // Unlike the other readers, this one has no empty-string fallback.
            return message.Headers[HeaderId.MessageId]!;
        };

        public static readonly MimeDsnDataExtractor.GetFieldDelegate<DateTime> GetDateFromHeaders = (message) =>
        {
            // A missing Date header is parsed as "" and fails. On success, .DateTime keeps the
            // clock time as written and drops the offset, so 10:00 +0300 becomes 10:00.
            if (DateUtils.TryParse(message.Headers[HeaderId.Date] ?? "", out var date))
                return date.DateTime;

            return DateTime.MinValue;
        };

        /// <summary>
        /// for attachment like <see cref="MessageDeliveryStatus"/>
        /// </summary>
        public static readonly MimeDsnDataExtractor.GetFieldDelegate<string> GetStatusFromDeliveryStatusBodyPart = (message) =>
        {
            if (!(message.BodyParts.FirstOrDefault(x => x is MessageDeliveryStatus) is MessageDeliveryStatus deliveryStatusAtt)) return "";

            // The first status group that has a Status header wins, and a null value there becomes
            // "". GetActionFromDeliveryStatusBodyPart follows the same rule for Action.
            foreach (var headers in deliveryStatusAtt.StatusGroups)
            {
                if (headers.Contains("Status"))
                {
                    return headers["Status"] ?? "";
                }
            }
            return "";
        };

        /// <summary>
        /// for attachment like <see cref="MessageDeliveryStatus"/>
        /// </summary>
        public static readonly MimeDsnDataExtractor.GetFieldDelegate<string> GetActionFromDeliveryStatusBodyPart = (message) =>
        {
            if (!(message.BodyParts.FirstOrDefault(x => x is MessageDeliveryStatus) is MessageDeliveryStatus deliveryStatusAtt)) return "";

            foreach (var headers in deliveryStatusAtt.StatusGroups)
            {
                if (headers.Contains("Action"))
                {
                    return headers["Action"] ?? "";
                }
            }
            return "";
        };

        /// <summary>
        /// for attachment like <see cref="MessageDeliveryStatus"/>
        /// </summary>
        public static readonly MimeDsnDataExtractor.GetFieldDelegate<string> GetCodeFromReasonDeliveryStatusBodyPart = (message) =>
        {
            if (!(message.BodyParts.FirstOrDefault(x => x is MessageDeliveryStatus) is MessageDeliveryStatus deliveryStatusAtt)) return "";

            foreach (var headers in deliveryStatusAtt.StatusGroups)
            {
                if (headers.Contains("Diagnostic-Code"))
                {
                    var str = headers["Diagnostic-Code"];
                    if (str is null)
                    {
                        continue;
                    }
                    // Only the text after the last ';' or ',' is searched. "smtp; 550 5.1.1 User
                    // unknown" yields 550. "smtp; 550 User, unknown" leaves " unknown", which has
                    // no code, so the search moves on to the next group.
                    var text = str.Split(';', ',');
                    var m = Regex.Match(text[text.Count() - 1], @"\b\d{3}\b");
                    if (!m.Success)
                    {
                        continue;
                    }
                    return m.Value;
                }
            }
            return "";
        };
        public static readonly MimeDsnDataExtractor.GetFieldDelegate<string> GetReasonFromMainBodyPart = (message) =>
        {
            // The longest matching line is taken as the server reply. A match needs a 2xx to 5xx
            // number followed by whitespace, and takes the whole line around it.
            Regex rgx = new Regex(@"^.*(\s?[2345]\d{2}\s).*$", RegexOptions.Multiline);
            var matches = rgx.Matches(message.GetTextBody(TextFormat.Plain) ?? "");
            if (matches.Count < 1) return "";
            var correct = matches.Cast<Match>().OrderByDescending(x => x.Value.Length).First();
            return correct.Value.Trim();
        };
        public static readonly MimeDsnDataExtractor.GetFieldDelegate<string> GetCodeFromReasonMainBodyPart = (message) =>
        {
            var reason = GetReasonFromMainBodyPart(message);
            // The match can include the surrounding whitespace, for example " 550 ", so it is
            // trimmed to the three digits DsnCodeToHumanString expects.
            var rscode = Regex.Match(reason, @"\s?[2345]\d{2}\s");
            if (!rscode.Success) return "";
            return rscode.Value.Trim();
        };
        public static readonly MimeDsnDataExtractor.GetFieldDelegate<string> GetResonFromDeliveryStatusBodyPart = (message) =>
        {
            if (!(message.BodyParts.FirstOrDefault(x => x is MessageDeliveryStatus) is MessageDeliveryStatus deliveryStatusAtt)) return "";

            foreach (var headers in deliveryStatusAtt.StatusGroups)
            {
                if (headers.Contains("Diagnostic-Code"))
                {
                    // The whole Diagnostic-Code value is kept, including its type prefix. A null
                    // value ends the search with "" rather than trying later groups.
                    var text = headers["Diagnostic-Code"];
                    return text ?? "";
                }
            }
            return "";
        };      
    }
}
