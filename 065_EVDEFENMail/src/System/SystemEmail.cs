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
}
