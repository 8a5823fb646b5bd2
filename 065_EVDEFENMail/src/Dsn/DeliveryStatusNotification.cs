/*
 * Models a delivery status notification as a persisted row and builds such rows from incoming
 * mail. ExtractFromMailMessage reads named fields from a MimeMessage through
 * MimeDsnDataExtractor.TryGetField and creates one record per recipient address. Every record from
 * one message shares the same reason, date, reference, status, action and code. The Status text
 * property splits a #.#.# string into the three numeric status columns, so the constructor can
 * throw when a report has a malformed status. IsDsn checks raw header text before extraction, and
 * the two ToHumanString methods pass Code and Status to DsnHelper for display.
 */
using MimeKit;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Mail.Dsn
{
    [DbBackendTable("DeliveryStatusNotification")]
    [DataContract]
    public class DeliveryStatusNotification
        : PersistentObject
    {
        public DeliveryStatusNotification() : base(true) { }

        /// <summary>
        /// Status is assigned through its parsing setter. A non-empty status that is not three
        /// dot-separated integers makes construction throw ArgumentException, and a null or blank
        /// status leaves the columns at 0.0.0.
        /// </summary>
        public DeliveryStatusNotification(string source, string emailAddress, string? reason, DateTime reported, string emailRef, string status, string? action, string code) 
            : base(true)
        {
            EmailReference = emailRef;
            Reported = reported;
            Reason = reason;
            EmailAddress = emailAddress;
            Code = code;
            Status = status;
            Action = action;
            Source = source;
        }
        public DeliveryStatusNotification(bool editMode) : base(editMode) { }

        public override string Id
        {
            get
            {
                return DsnId.ToString();
            }
            protected set
            {
                // A null or blank id maps to 0; any other text must parse as a long, or long.Parse
                // throws.
                DsnId = String.IsNullOrWhiteSpace(value) ? 0 : long.Parse(value);
            }
        }

        /// <summary>
        /// Rows are selected by DsnId alone; tableName is not used.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var list = new List<BackendParameter>();
            list.Add(new BackendParameter("Id", DsnId));
            return list;
        }

        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
        [DataMember]
        public long DsnId { get; set; }

        [DbBackendColumn("Reported", Order = 10)]
        [DataMember]
        public DateTime Reported { get; set; }

        [DbBackendColumn("Source", MaxLength = 50, Order = 11)]
        [DataMember]
        public string Source { get; set; }

        [DbBackendColumn("Reason", MaxLength = 1000, Order = 20)]
        [DataMember]
        public string? Reason { get; set; }

        [DbBackendColumn("Code", MaxLength = 10, Order = 30)]
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// For status 5.1.1 these three columns hold 5, 1 and 1.
        /// </summary>
        [DbBackendColumn("StatusMax", Order = 35)]
        [DataMember]
        public int StatusMax { get; set; }

        [DbBackendColumn("StatusMid", Order = 36)]
        [DataMember]
        public int StatusMid { get; set; }

        [DbBackendColumn("StatusMin", Order = 37)]
        [DataMember]
        public int StatusMin { get; set; }

        /// <summary>
        /// статус предоставляется сервером по rfc3463, соответственно имеет вид #.#.#
        /// данное поле доступно для удобства получения/записи полного статуса по rfc3463, 
        /// остальные доступные поля, доступны для более удобной сортировки/поиска
        /// </summary>
        public string Status
        {
            get
            {
                // Rebuilt from the three columns on each read, so an instance whose status was
                // never set reads as "0.0.0".
                return $"{StatusMax}.{StatusMid}.{StatusMin}";
            }
            [param: AllowNull]
            set
            {
                // Blank input is ignored rather than rejected, which keeps whatever the columns
                // already hold.
                if (string.IsNullOrWhiteSpace(value))
                    return;

                var subStats = value!.Split('.');
                // Example: "4.2.2" gives 4, 2 and 2, while "4.2" or "4.x.2" fails the check and
                // throws; "-1.0.0" still parses.
                if (subStats.Count() == 3 
                    && int.TryParse(subStats[0], out int max) 
                    && int.TryParse(subStats[1], out int mid) 
                    && int.TryParse(subStats[2], out int min))
                {
                    StatusMax = max;
                    StatusMid = mid;
                    StatusMin = min;
                }
                else
                {
                    throw new ArgumentException("DeliveryStatusNotification.Status have to be #.#.# format(rfc3463)");
                }
            }
        }

        [DbBackendColumn("Action", MaxLength = 15, Order = 38)]
        [DataMember]
        public string? Action { get; set; }

        [DbBackendColumn("EmailAddress", MaxLength = 100, Order = 40)]
        [DataMember]
        public string EmailAddress { get; set; }

        [DbBackendColumn("EmailReference", MaxLength = 100, Order = 50)]
        [DataMember]
        public string EmailReference { get; set; }

        [DbBackendColumn("Processed", Order = 60)]
        [DataMember]
        public DateTime Processed { get; set; }

        [DbBackendColumn("PrecessingDescription", MaxLength = 250, Order = 70)]
        [DataMember]
        public string? PrecessingDescription { get; set; }

        /// <summary>
        /// Reports whether any stored notification already references messageId, using
        /// ObjectFabric.IsExist with a parameter named after EmailReference.
        /// </summary>
        public static bool IsContainDsnWithMeaasgeId(DataContext context, string messageId)
        {
            return ObjectFabric.IsExist(typeof(DeliveryStatusNotification), new List<BackendParameter>()
            {
                new BackendParameter(nameof(EmailReference), messageId)
            }, context);
        }

        public static List<DeliveryStatusNotification> ExtractFromMailMessage(string source, MimeMessage message)
        {
            var result = new List<DeliveryStatusNotification>();
            // The address field may list several recipients separated by ';' or ',', and each
            // piece becomes its own record. When the field is null or empty, the list comes back
            // empty and no other field is read.
            var exEmail = MimeDsnDataExtractor.TryGetField<string>(message, "email");
            if (!String.IsNullOrEmpty(exEmail))
                foreach(var email in exEmail.Split(';', ','))
                    result.Add(
                        new DeliveryStatusNotification(source,
                                                        email,
                                                        MimeDsnDataExtractor.TryGetField<string>(message, "reason"),
                                                        MimeDsnDataExtractor.TryGetField<DateTime>(message, "date"),
                                                        MimeDsnDataExtractor.TryGetField<string>(message, "messageid"),
                                                        MimeDsnDataExtractor.TryGetField<string>(message, "status"),
                                                        MimeDsnDataExtractor.TryGetField<string>(message, "action"),
                                                        MimeDsnDataExtractor.TryGetField<string>(message, "code")));
            return result;

        }
        /// <returns> 
        /// <see langword="true" /> if the message is a DSN message;
        /// otherwise, <see langword="false" />.
        /// </returns>
        public static bool IsDsn(string rawHeaders)
        {
            // Any case-sensitive mention of X-Failed-Recipients in the text is enough; otherwise
            // the Content-Type line is inspected.
            if (rawHeaders == null)
                throw new ArgumentNullException(nameof(rawHeaders));

            string compStr = rawHeaders;

            if (compStr.IndexOf("X-Failed-Recipients", 0) >= 0)
                return true;

            if (IsDsn(compStr, out TextReader reader, out string boundary))
            {
                // The private overload leaves the reader open only when it succeeds, so it is
                // closed here; the boundary it found is not used.
                reader?.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks for a line that starts with Content-Type: (case-insensitive) and mentions
        /// report-type=delivery-status after it. Continuation lines that begin with a space or tab
        /// are appended with one space, and then boundary= is searched after the report type,
        /// case-sensitively. Example: "Content-Type: multipart/report;
        /// report-type=delivery-status;" followed by a tab-indented boundary="b1" joins into one
        /// line and yields b1. A line whose boundary= comes before report-type is skipped.
        /// </summary>
        static private bool IsDsn(string rawHeaders, out TextReader reader, out string boundary)
        {
            const char space = ' ';
            const char tabSpace = '\t';
            const StringComparison comparer = StringComparison.OrdinalIgnoreCase;
            const string delivery = "report-type=delivery-status";
            const string contentType = "Content-Type:";
            const string boundaryT = "boundary=";

            char[] spaces = { space, tabSpace };
            char[] quotes = { '"', space };
            bool result = false;

            boundary = null!;
            reader = new StringReader(rawHeaders);
            try
            {
                while (reader.ReadLine() is string start)
                {
                    int index = start.IndexOf(contentType, comparer);
                    // Only a header that begins the line counts; an indented or prefixed
                    // Content-Type is skipped.
                    if (index != 0)
                        continue;

                    if ((index = start.IndexOf(delivery, index + contentType.Length, comparer)) == -1)
                        continue;

                    // Peek returns -1 at the end of input, which stops the unfolding.
                    while (((reader.Peek() is var copy) && (copy != -1) && spaces.Contains((char)copy)))
                    {
                        var content = reader.ReadLine() ?? string.Empty;
                        start += " " + content.TrimStart(spaces);
                    }

                    if ((index = start.IndexOf(boundaryT, index + delivery.Length)) == -1)
                        continue;

                    // Starting one character past "boundary=" skips an opening quote. The value
                    // ends at the next quote or space; if neither comes, it runs to the end of
                    // the line.
                    int boundryEnd = start.IndexOfAny(quotes, index + boundaryT.Length + 1);
                    if (boundryEnd == -1)
                        boundryEnd = start.Length;

                    // Trace for boundary="b1": the substring starts at the opening quote and ends
                    // before the closing one, then TrimStart removes the quote, leaving b1.
                    boundary = start.Substring(index + boundaryT.Length, boundryEnd - (index + boundaryT.Length)).TrimStart(quotes);
                    result = true;
                    break;
                }
            }
            finally
            {
                // On failure the reader is closed and nulled, so a caller gets an open reader only
                // together with a found boundary.
                if (!result)
                {
                    reader?.Close();
                    reader = null!;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns an empty string for codes DsnHelper does not list.
        /// </summary>
        public string CodeToHumanString()
        {
            return DsnHelper.DsnCodeToHumanString(this.Code);
        }

        /// <summary>
        /// Uses DsnHelper's short form, which gives the class text only, such as Permanent Failure.
        /// </summary>
        public string StatusToHumanString()
        {
            return DsnHelper.DsnStatusToHumanString(Status);
        }
    }


}
