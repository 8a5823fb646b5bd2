using Serilog;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mail.System;

///<summary>
///This object is the base for email and sms messages .
///It is responsible for support template and message context as well a a standardize way of sending message.
///The template is jin format (variable surounded by "{" "}")
///The context is a dictionary . Context overide values in template.
///</summary>
public abstract class SystemEmail : Email
{
   protected SystemEmail(ILogger logger)
      : base(logger)
   {
   }

   #region Constructors and Destructors
   ///<summary>
   ///Constructor.
   ///</summary>
   protected SystemEmail(DataContext context, ILogger logger)
      : base(context, logger)
   {
   }

   /// <summary>
   /// The sync Send defaults to High priority, while SendAsyncFire and SendAsync default to Normal.
   /// Callers that rely on the defaults get different importance depending on which one they use.
   /// </summary>
   public override Email Send(DataContext context
      , string subject
      , Dictionary<string, string> context_pre
      , int safe_interval = 30
      , string safe_group = null
      , MimeKit.MessageImportance priority = MimeKit.MessageImportance.High
      , string externalSendCc = null
      , string externalSendBcc = null
      , EmailAttachment[] attachments = null
      , EmailTypeEnum emailType = EmailTypeEnum.Regular)
   {
      return base.Send(context
         , subject
         , context_pre
         , safe_interval
         , safe_group
         , priority
         , externalSendCc
         , externalSendBcc
         , attachments
         , emailType);
   }

   public override void SendAsyncFire(DataContext context
      , string subject
      , Dictionary<string, string> context_pre
      , int safe_interval = 30
      , string safe_group = null
      , MimeKit.MessageImportance priority = MimeKit.MessageImportance.Normal
      , string externalSendCc = null
      , string externalSendBcc = null)
   {
      base.SendAsyncFire(context
         , subject
         , context_pre
         , safe_interval
         , safe_group
         , priority
         , externalSendCc
         , externalSendBcc);
   }

   public override Task<Email> SendAsync(DataContext context
      , string subject
      , Dictionary<string, string> context_pre
      , int safe_interval = 30
      , string safe_group = null
      , MimeKit.MessageImportance priority = MimeKit.MessageImportance.Normal
      , string externalSendCc = null
      , string externalSendBcc = null
      , EmailAttachment[] attachments = null
      , EmailTypeEnum emailType = EmailTypeEnum.Regular
      , CancellationToken cancellationToken = default)
   {
      return base.SendAsync(context
         , subject
         , context_pre
         , safe_interval
         , safe_group
         , priority
         , externalSendCc
         , externalSendBcc
         , attachments
         , emailType
         , cancellationToken
      );
   }
   #endregion

   /// <summary>
   /// Sends a system message with the sender and recipients given (blank ones come from the
   /// template and settings as in Email.Send). repeatCount is how many identical messages (same
   /// template and subject) may already be queued within the last 30 minutes; with 0 a repeat is
   /// dropped. expires sets the time after which the mailer rejects the message, and a
   /// preQueueFilePath file is attached before the message is queued.
   /// </summary>
   public Email Send(DataContext context
      , string subject
      , Dictionary<string, string> context_pre
      , string source
      , string to
      , string cc
      , string bcc
      , int repeatCount = 0
      , global::System.DateTime? expires = null
      , MimeKit.MessageImportance importance = MimeKit.MessageImportance.High
      , string fromName = null
      , string fromAddress = null
      , EmailAttachment[] attachments = null
      , string preQueueFilePath = null
      , EmailTypeEnum emailType = EmailTypeEnum.Regular)
   {
      const int repeatIntervalMinutes = 30;
      string templateName = GetType().Name;
      long queued = ObjectFabric.GetCount(typeof(Email), new List<BackendParameter>
      {
         new BackendParameter("Template", templateName),
         new BackendParameter("SafeGroup", subject ?? string.Empty),
         new BackendParameter("Created", global::System.DateTime.UtcNow.AddMinutes(-repeatIntervalMinutes), BackendParameterCompareEnum.GE)
      }, context);
      if (queued > global::System.Math.Max(repeatCount, 0))
         return null;

      if (!string.IsNullOrWhiteSpace(preQueueFilePath))
      {
         var file = new EmailAttachment(true)
         {
            Name = global::System.IO.Path.GetFileName(preQueueFilePath).Left(150),
            Body = global::System.IO.File.ReadAllBytes(preQueueFilePath)
         };
         attachments = [.. attachments ?? [], file];
      }

      var email = Send(context, subject, context_pre, source, to, cc, bcc, 0, templateName, importance,
         null, null, attachments, subject, emailType, fromName, fromAddress);
      if (email != null && expires.HasValue)
      {
         email.TermTime = expires.Value.ToUniversalTime();
         email.Save(context, false);
      }
      return email;
   }

   /// <summary>
   /// Pre-formatted text (an error, a stack, a cryptic GDS answer) as HTML: the text is encoded,
   /// line breaks become &lt;br/&gt;, tabs four spaces, and runs of spaces keep their width.
   /// </summary>
   public static string PreformattedToHtml(string text)
   {
      if (string.IsNullOrEmpty(text)) return text ?? string.Empty;
      var encoded = global::System.Net.WebUtility.HtmlEncode(text.Replace("\t", "    "));
      encoded = encoded.Replace("  ", "&nbsp; ");
      return encoded.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "<br/>\n");
   }
}
