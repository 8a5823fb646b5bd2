/*
 * Holds one email attachment as a file name plus Base64 text for JSON transport, built from an
 * EmailAttachment; a null body stays null instead of being encoded.
 */
using MimeKit.Utils;
using EVDEFEN.Mail;

namespace EVDEFEN.Mailer.Http
{
    public class Attachment
    {
        public Attachment()
        {
        }

        public Attachment(EmailAttachment attachment)
        {
            FileName = attachment.Name;
            Base64Content = attachment.Body == null ? null : Convert.ToBase64String(attachment.Body);
        }

        public string FileName { get; set; }

        public string Base64Content { get; set; }
    }
}
