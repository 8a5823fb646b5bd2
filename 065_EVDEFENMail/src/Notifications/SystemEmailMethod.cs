/*
 * Delivers a NotificationData as a system email to the data's To, Cc and Bcc, taking the subject,
 * template, priority and sender from it. OnSend and OnSendAsync build a nested
 * EmailNotificationSystemEmail, whose Send reorders the arguments into the inherited Email send
 * overload, and keep the returned Email in Result. SubscriptionSystemEmailMethod reuses the same
 * nested sender and Result but chooses the recipient itself. Success means only that a non-null
 * Email came back.
 */
using MimeKit;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Mail.Notifications
{
    public class SystemEmailMethod
        : NotificationMethodBase
    {
        /// <summary>
        /// Null until a send runs, and null again after a send that returned nothing. Each later
        /// send replaces it.
        /// </summary>
        public Email Result { get; protected set; }

        protected override bool OnSend(DataContext context, Dictionary<string, string> values, NotificationData data)
        {
            var se = new EmailNotificationSystemEmail();
            Result = se.Send(context,
                             values,
                             data.Subject,
                             data.Creator,
                             data.To,
                             data.Cc,
                             data.Bcc,
                             data.SafeInterval,
                             data.TemplateName,
                             data.Priority,
                             data.SendFromName,
                             data.SendFromAddress);

            return (Result is not null);
        }

        protected override async Task<bool> OnSendAsync(DataContext context, Dictionary<string, string> values, NotificationData data, CancellationToken ct)
        {
            var se = new EmailNotificationSystemEmail();
            // The send is synchronous: it runs to completion before Task.FromResult wraps its
            // result, so the await never yields and ct is not used.
            Result = await Task.FromResult(se.Send(context,
                                                   values,
                                                   data.Subject,
                                                   data.Creator,
                                                   data.To,
                                                   data.Cc,
                                                   data.Bcc,
                                                   data.SafeInterval,
                                                   data.TemplateName,
                                                   data.Priority,
                                                   data.SendFromName,
                                                   data.SendFromAddress)).ConfigureAwait(false);

            return (Result is not null);
        }


        /// <summary>
        /// Protected, so subclasses can send through it. The logger given to the base is bound to
        /// this type's Serilog context.
        /// </summary>
        protected class EmailNotificationSystemEmail
            : SystemEmail
        {
            public EmailNotificationSystemEmail()
                : base(Serilog.Log.ForContext<EmailNotificationSystemEmail>())
            { }


            public Email? Send(DataContext context,
                               Dictionary<string, string> values,
                               string subject,
                               string creator,
                               string to,
                               string cc,
                               string bcc,
                               int safeInterval,
                               string templateName,
                               MessageImportance priority,
                               string? sendFromName,
                               string? sendFromAddress)
            {
                var sender = new EmailNotificationSystemEmail();
                // The argument order differs from this method's: subject comes before values, and
                // the sender name and address are passed by name. The send goes through a newly
                // created instance rather than this one.
                var sendResults = sender.Send(context,
                                              subject,
                                              values,
                                              creator,
                                              to,
                                              cc,
                                              bcc,
                                              safeInterval,
                                              templateName,
                                              priority,
                                              sendFromName: sendFromName,
                                              sendFromAddress: sendFromAddress);


                // Null when the inherited send returns null, which the OnSend methods treat as a
                // failed send.
                return sendResults;
            }
        }
    }
}
