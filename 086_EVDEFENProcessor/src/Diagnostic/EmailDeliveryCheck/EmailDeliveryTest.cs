/*
 * Stores one row per email delivery test, which is a diagnostic email sent from a sender address
 * to a recipient, and records when the test is confirmed or completed. Create builds the record
 * and saves it once to obtain the database-generated Index. It then builds and saves an Email
 * whose plain body carries that Index, the client name, the sender and the creation time, and
 * saves the test again with the new EmailId. ParseTestBody reads those fields back from a received
 * body so the test can be loaded with Get. ConfirmAsync then stamps confirmation and completion
 * and resolves the sender's delivery problem. Static queries find the latest test for an address
 * pair, recent unconfirmed tests from a sender and old uncompleted tests, and delete old rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using MimeKit;
using EVDEFEN.Configuration;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using Serilog;

namespace EVDEFEN.Processor.Diagnostic.EmailDeliveryCheck
{
    [DataContract]
    [DbBackendTable("EmailDeliveryTest")]
    public class EmailDeliveryTest : PersistentObject
    {
        public const string EmailDeliveryTestSubject = "Email Delivery Test";

        /// <summary>
        /// Public constructor taking only the edit flag, with no fields set; the two private
        /// constructors below are reached through Create.
        /// </summary>
        public EmailDeliveryTest(bool editMode) : base(editMode) { }

        /// <summary>
        /// The description path starts with an empty References array, so ReferencesJson serializes
        /// an empty array instead of null.
        /// </summary>
        EmailDeliveryTest(string fromEmail, string toEmail, string description) : base(true)
        {
            SaveHint = PersistentObjectSaveHint.None;

            FromEmail = fromEmail;
            ToEmail = toEmail;
            Description = description;
            CreatedUtc = DateTime.UtcNow;
            References = Array.Empty<EmailSenderReference>();
        }

        /// <summary>
        /// The references path leaves Description null.
        /// </summary>
        EmailDeliveryTest(string fromEmail, string toEmail, EmailSenderReference[] references) : base(true)
        {
            SaveHint = PersistentObjectSaveHint.None;

            FromEmail = fromEmail;
            ToEmail = toEmail;
            CreatedUtc = DateTime.UtcNow;
            References = references;
        }

        public override string Id
        {
            // The string Id is just Index in decimal, so the setter throws on non-numeric text
            // because it uses long.Parse.
            get => Index.ToString();
            protected set => Index = long.Parse(value);
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            // Rows are selected by the key column Id, bound to Index.
            return new List<BackendParameter> { new BackendParameter("Id", Index) };
        }

        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
        [DataMember]
        public long Index { get; set; }

        [DbBackendColumn("FromEmail", Order = 2)]
        [DbIndex("_email", 1)]
        [DataMember]
        public string FromEmail { get; set; }

        [DbBackendColumn("ToEmail", Order = 3)]
        [DbIndex("_email", 2)]
        [DataMember]
        public string ToEmail { get; set; }

        [DbBackendColumn("Description", Order = 4)]
        [DataMember]
        public string Description { get; set; }

        [DbBackendColumn("Created", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 5)]
        [DataMember]
        public DateTime CreatedUtc { get; set; }

        [DbBackendColumn("EmailId", Order = 6)]
        [DataMember]
        public long EmailId { get; set; }

        [DbBackendColumn("Confirmed", IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 7)]
        [DbIndex("_confirmed", 1)]
        [DataMember]
        public DateTime? ConfirmedUtc { get; set; }

        [DbBackendColumn("Problem", IsNullable = true, Order = 8)]
        [DbForeignKey("_problem", typeof(DiscoveredProblem), nameof(DiscoveredProblem.Index), DbConstraintRuleEnum.SetNull, DbConstraintRuleEnum.Cascade)]
        [DataMember]
        public long? ProblemIndex { get; set; }

        [DbBackendColumn("Completed", IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 9)]
        [DataMember]
        public DateTime? CompletedUtc { get; set; }

        /// <summary>
        /// References is kept in the SenderReference column as JSON text, serialized again on every
        /// read of this property.
        /// </summary>
        [DbBackendColumn("SenderReference", Order = 10)]
        string ReferencesJson
        {
            get => JsonHelper.ObjectToJson(References, JsonHelper.DbSerializerSettings);
            set => References = JsonHelper.JsonToObject<EmailSenderReference[]>(value, JsonHelper.DbSerializerSettings);
        }

        [DataMember]
        public EmailSenderReference[] References { get; set; }

        protected override bool OnDelete(DataContext context)
        {
            // If the base delete refuses, the linked email is left alone and false is returned.
            if (!base.OnDelete(context)) return false;

            // Only a test whose email was created (EmailId above 0) removes that Email too.
            if (EmailId > 0)
                ObjectFabric.DeleteObject(typeof(Email), EmailId.ToString(), context);

            return true;
        }

        protected override async Task<bool> OnDeleteAsync(DataContext context, CancellationToken ct)
        {
            if (!await base.OnDeleteAsync(context, ct)) return false;

            if (EmailId > 0)
                await ObjectFabric.DeleteObjectAsync(typeof(Email), EmailId.ToString(), context, ct);

            return true;
        }

        public static EmailDeliveryTest GetLast(DataContext context, string fromEmail, string toEmail)
        {
            // Filters on both addresses, orders Created descending and takes the top 1 row, giving
            // the newest test for the pair, or null when none exists.
            var args = new List<BackendParameter>
            {
                new (nameof(FromEmail), fromEmail),
                new (nameof(ToEmail), toEmail),
                new ("Created", "DESC", BackendParameterCompareEnum.Order),
                new (null, 1, BackendParameterCompareEnum.Top),
            };

            return ObjectFabric.SearchObjects<EmailDeliveryTest>(args, context, false)?.FirstOrDefault();
        }

        public static bool HasSenderProblem(DataContext context, string fromEmail)
        {
            // Looks back TestEmailEveryHours from now. For example, with 24 hours, a test from
            // this sender created 30 hours ago and never confirmed is ignored, while one created 2
            // hours ago and unconfirmed makes the result true.
            var args = new List<BackendParameter>
            {
                new (nameof(FromEmail), fromEmail),
                new ("Created", DateTime.UtcNow.Subtract(TimeSpan.FromHours(EmailSettings.TestEmailEveryHours)), BackendParameterCompareEnum.GT),
            };

            // A null search result becomes an empty list, so the method returns false instead of
            // throwing.
            var q = ObjectFabric.SearchObjects<EmailDeliveryTest>(args, context, false) ?? new List<EmailDeliveryTest>();
            return q.Any(x => x.ConfirmedUtc == null);
        }

        public static IEnumerable<EmailDeliveryTest> GetUncompleted(DataContext context, DateTime createdBeforeUtc)
        {
            // Matches rows whose Completed is null and whose Created is earlier than the cutoff,
            // whether or not they were confirmed.
            var args = new List<BackendParameter>
            {
                new ("Completed", null),
                new ("Created", createdBeforeUtc, BackendParameterCompareEnum.LT),
            };

            var q = ObjectFabric.SearchObjects<EmailDeliveryTest>(args, context, false);
            // Returns an empty array rather than null when the search yields nothing.
            return q?.ToArray() ?? Array.Empty<EmailDeliveryTest>();
        }

        public static Task<int> DeleteOldAsync(DataContext context, int keepHours, CancellationToken ct)
        {
            // Removes every test created more than keepHours before now, confirmed or not.
            var args = new List<BackendParameter>
            {
                new ("Created", DateTime.UtcNow.Subtract(TimeSpan.FromHours(keepHours)), BackendParameterCompareEnum.LT)
            };

            return ObjectFabric.DeleteObjectsAsync(typeof(EmailDeliveryTest), args, context, ct);
        }

        public static EmailDeliveryTest Get(DataContext context, long emailDeliveryTestId)
        {
            return ObjectFabric.GetObject<EmailDeliveryTest>(emailDeliveryTestId.ToString(), context, false);
        }

        public static EmailDeliveryTest Create(DataContext context, string toAddress, string fromEmail, string fromName, string description)
        {
            // Constructs the test with a description and hands fromName on to the email.
            var test = new EmailDeliveryTest(fromEmail, toAddress, description);
            test.PrepareEmail(context, fromName);
            return test;
        }

        public static EmailDeliveryTest Create(DataContext context, string toAddress, string fromEmail, EmailSenderReference[] references)
        {
            // This overload passes no name, so the email uses the default sender name.
            var test = new EmailDeliveryTest(fromEmail, toAddress, references);
            test.PrepareEmail(context);
            return test;
        }

        void PrepareEmail(DataContext context, string fromName = null)
        {
            // The Index must exist before the body is built, because the body embeds it; keepEdit
            // leaves the object editable for the second save below.
            if(Index == 0)
                Save(context, keepEdit: true); // self creation with description and assignment to the ID
            
            var email = new Email(editMode: true);

            email.FromName = fromName ?? "Delivery tester";
            email.FromEmail = FromEmail;
            email.To = ToEmail;
            email.EmailType = EmailTypeEnum.DiagnosticEmail;
            email.Creator = nameof(EmailDeliveryTest);
            email.Subject = EmailDeliveryTestSubject;
            email.Priority = MessageImportance.Normal;
            // The body is built from this instance, so it reflects the Index just assigned.
            email.PlainBody = PrepareTestBody(this);
            email.SendTime = null;

            email.Save(context, false);

            // EmailId is read after the email is saved, and the test is saved again to persist the
            // link.
            EmailId = email.EmailId;
            Save(context, true); // email has been created
        }

        static string PrepareTestBody(EmailDeliveryTest test)
        {
            // Each field is written as "Key:value" on its own line, the format ParseTestBody's
            // patterns expect.
            var b = new StringBuilder();
            b.AppendLine("Email delivery test. The email is intended for automatic processing. Do not reply to this email.");
            b.Append("Client").Append(':').AppendLine(Manager.Default.InstanceDescriptor.ClientName);
            b.Append("Id").Append(':').AppendLine(test.Index.ToString());
            b.Append("From").Append(':').AppendLine(test.FromEmail);
            // The round-trip "O" format gives seven fractional second digits, which the Created
            // pattern requires.
            b.Append("Created").Append(':').AppendLine(test.CreatedUtc.ToString("O"));
            return b.ToString();
        }

        public static bool ParseTestBody(string body, out string clientName, out long testIndex, out string fromEmail, out DateTime? createdUtc)
        {
            clientName = null;
            testIndex = 0;
            fromEmail = null;
            createdUtc = null;

            // The pattern takes only word characters, so a client name containing a space or
            // hyphen is cut at that character.
            var m = Regex.Match(body, @"Client:(?<v>\w+)");
            if(m.Success) clientName = m.Groups["v"].Value;
            
            m = Regex.Match(body, @"Id:(?<v>\d+)");
            if (m.Success && long.TryParse(m.Groups["v"].Value, out var index))
                testIndex = index;

            // The sender value ends at the first comma, semicolon, space, angle bracket or line
            // break.
            m = Regex.Match(body, @"From:(?<v>[^,; \n\r<]+)");
            if (m.Success) fromEmail = m.Groups["v"].Value;

            // The captured text stops after the seven fractional digits, leaving out any trailing
            // zone designator; AssumeUniversal with AdjustToUniversal makes the parsed value UTC.
            m = Regex.Match(body, @"Created:(?<v>\d{4}-\d\d-\d\dT\d\d:\d\d:\d\d\.\d{7})");
            if (m.Success && DateTime.TryParseExact(m.Groups["v"].Value, 
                "O", 
                CultureInfo.InvariantCulture, 
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, 
                out var created))
                createdUtc = created;

            // Succeeds only when all four fields were found, and an Id of 0 counts as missing.
            return testIndex > 0 && fromEmail != null && createdUtc != null && clientName != null;
        }

        public bool Complete(DataContext context)
        {
            // Marks the test finished without confirming it, so ConfirmedUtc keeps its value.
            CompletedUtc = DateTime.UtcNow;
            return Save(context, false);
        }

        // confirms that the email was delivered
        public async Task<bool> ConfirmAsync(DataContext context, CancellationToken ct)
        {
            // Both timestamps receive the same instant.
            ConfirmedUtc = CompletedUtc = DateTime.UtcNow;
            // If the save fails, the sender's problem is not resolved.
            if (!await SaveAsync(context, false, ct: ct)) return false;

            // sender working
            if(FromEmail != null) 
                await DiscoveredProblem.ResolveProblemAsync(context, ProblemTypeEnum.EmailDelivery, EmailDeliveryProblem.GetId(FromEmail), ct);

            return true;
        }
    }
}
