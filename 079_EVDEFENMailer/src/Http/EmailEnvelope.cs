/*
 * Copies an Email into a JSON-serializable envelope whose wire names come from the JsonProperty
 * attributes. FillAsync takes the scalar fields from the Email, builds the recipient string, and
 * gathers attachments from two sources before turning each into the Base64 Attachment form. The
 * data context is used only to load the separate recipient list and the stored attachments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Mail;

namespace EVDEFEN.Mailer.Http
{
    public class EmailEnvelope
    {
        [JsonProperty("emailId")]
        public long? EmailId { get; set; }

        [JsonProperty("created")]
        public DateTime? Created { get; set; }

        [JsonProperty("sendTime")]
        public DateTime? SendTime { get; set; }

        [JsonProperty("recipientEmail")]
        public string? To { get; set; } = null;

        [JsonProperty("recipientName")]
        public string? ToName { get; set; } = null;

        [JsonProperty("cc")]
        public string? Cc { get; set; } = null;

        [JsonProperty("bcc")]
        public string? Bcc { get; set; } = null;

        [JsonProperty("fromName")]
        public string? FromName { get; set; } = null;

        [JsonProperty("fromEmail")]
        public string? FromEmail { get; set; } = null;

        [JsonProperty("priority")]
        public string? Priority { get; set; } = null;

        [JsonProperty("subject")]
        public string? Subject { get; set; } = null;

        [JsonProperty("isTest")]
        public bool? IsTest { get; set; } = null;

        [JsonProperty("bodyHtml")]
        public string? HtmlBody { get; set; } = null;

        [JsonProperty("bodyText")]
        public string? PlainBody { get; set; } = null;

        [JsonProperty("attachments")]
        public List<Attachment>? Attachments { get; set; } = null;

        public async Task FillAsync(DataContext context, Email email, CancellationToken ct)
        {
            EmailId = email.EmailId;
            Created = email.Created;
            SendTime = email.SendTime;

            if (email.SendSeparateEmails)
            {
                // For separate sending, every recipient's To value from the Email's list is joined
                // with semicolons, e.g. entries "a@x" and "b@y" give "a@x;b@y"; otherwise the
                // single To string is copied unchanged.
                To = string.Join(";", email.GetToList(context).Select(x => x.To));
            }
            else
                To = email.To;

            // The recipient name is always sent as an empty string, not taken from the Email.
            ToName = "";
            Cc = email.CC;
            Bcc = email.BCC;
            FromName = email.FromName;
            FromEmail = email.FromEmail;
            Priority = email.Priority.ToString();
            Subject = email.Subject;
            IsTest = email.IsTest;

            HtmlBody = email.HtmlBody;
            PlainBody = email.PlainBody;

            IsTest = email.IsTest;

            // Attachments loaded through the context come first and the main attachments are
            // appended to that same list, so the envelope keeps this order.
            List<EmailAttachment> attachments = await email.GetAttachmentsAsync(context, ct).ConfigureAwait(false);
            EmailAttachment[] mainAttachments = email.GetMainAttachments();
            attachments.AddRange(mainAttachments);

            // Each entry is converted to Base64; when both sources are empty the result is an
            // empty list, not null.
            Attachments = attachments.Select(at => new Attachment(at)).ToList();
        }
    }
}
