/*
 * Sends notification data to its own To, Cc and Bcc through a nested SystemEmail subtype whose
 * logger is bound to that subtype's Serilog context. Both send methods dispose the sender when
 * they return, store the returned Email in Result, and report success only when the result is not
 * null.
 */
using MimeKit;
using Serilog;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Mail.Notifications;

public class SystemEmailMethod : NotificationMethodBase
{

   public sealed class EmailNotificationSystemEmail : SystemEmail
   {

      public EmailNotificationSystemEmail()
         : base(Log.ForContext<EmailNotificationSystemEmail>()) { }
   }

   protected override bool OnSend(DataContext context, Dictionary<string, string> values, NotificationData data)
   {
      using var se = new EmailNotificationSystemEmail();


      Result = se.Send(context, values, data.Subject, data.Creator, data.To, data.Cc, data.Bcc, data.SafeInterval,
          data.TemplateName, data.Priority, data.SendFromName, data.SendFromAddress);

      return Result != null;
   }
   protected override Task<bool> OnSendAsync(DataContext context, Dictionary<string, string> values, NotificationData data, CancellationToken ct)
   {
      using var se = new EmailNotificationSystemEmail();

      Result = se.Send(context, values, data.Subject, data.Creator, data.To, data.Cc, data.Bcc, data.SafeInterval,
          data.TemplateName, data.Priority, data.SendFromName, data.SendFromAddress);

      // The work is done synchronously, so the returned task is already complete and ct is never
      // checked.
      return Task.FromResult<bool>(Result != null);
   }
}
