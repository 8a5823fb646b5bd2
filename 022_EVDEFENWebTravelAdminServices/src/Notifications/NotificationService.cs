/*
 * Builds and stores the client email for a new message on an issue. SendNewMessageNotification
 * gathers the client's address and culture, refreshes any linked booking and picks the template.
 * SendNotification finds that system template, selects a culture part and renders the subject,
 * HTML body and plain body. SendEmail wraps the result in an Email and saves it through the data
 * context. It redirects the message to debug addresses when only support debug mode is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Security;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Support.Extensions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.TopicTemplates;
using EVDEFEN.Web.TravelAdmin.Services.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.TravelAdmin.Services.Notifications
{
    public class NotificationService : INotificationService
    {
        private readonly ILogger<NotificationService> _logger;
        private readonly IUserService _userService;
        private readonly NoCacheDataContext _noCacheContext;
        private readonly FreshDataContext _freshContext;

        public NotificationService(ILogger<NotificationService> logger, IUserService userService,
            NoCacheDataContext noCacheContext, FreshDataContext freshContext)
        {
            _logger = logger;
            _userService = userService;
            _noCacheContext = noCacheContext;
            _freshContext = freshContext;
        }

        public void SendNewMessageNotification(Issue issue, IList<string> emails)
        {
            var (clientId, clientEmail, clientCulture) = issue.GetClientData(_userService, _noCacheContext);

            // A missing client address throws. A missing template or culture part later only logs
            // a warning and returns.
            if (clientEmail.IsEmpty())
                throw new Exception(@"Unable to define client email to send ""new message"" notification.");

            // Runs before GetContextData, so the booking is brought up to date before the context
            // objects are gathered.
            if (issue.GdsBookingId.IsNotEmpty())
                GdsBookingHelper.TryEnsureFreshGdsBooking(issue.GdsBookingId, _noCacheContext, _freshContext, 10);

            object[] data = issue.GetContextData(_noCacheContext);

            // Issues without a booking use a separate template, and their empty booking id is
            // passed on to the email.
            string templateName = issue.GdsBookingId.IsEmpty() ? "New message notification (without PNR)" : "New message notification";

            string toEmail = clientEmail;
            string preferredCultureId = clientCulture;

            SendNotification(toEmail, emails, preferredCultureId, templateName, issue.GdsBookingId, data, _noCacheContext);
        }

        private void SendNotification(string toEmail, IList<string> ccEmails, string preferredCultureId, string templateName, string bookingId, object[] data, DataContext context)
        {
            // An empty preferred culture falls back to the back-office culture setting.
            var cultureId = preferredCultureId.IsNotEmpty()
                ? preferredCultureId
                : GlobalSettings.BackofficeCultureId;

            var template = TopicTemplateService.FindSystem(templateName, context);
            if (template == null)
            {
                _logger.LogWarning("{TemplateName} notification email template is not found", templateName);
                return;
            }

            // cultureId is passed by reference, so the part lookup may replace it. The warning,
            // the CultureDomain and the rendering then use the replaced value.
            var part = template.SelectPart(ref cultureId);
            if (part == null)
            {
                _logger.LogWarning("{Culture} part of {TemplateName} template is not found", cultureId, template.Name);
                return;
            }

            string subject, htmlBody, plainBody;

            // Subject and bodies are rendered inside a culture domain for the chosen culture,
            // which ends before the email is built.
            using (new CultureDomain(cultureId))
            {
                subject = part.Subject.PrepareText(context, data);
                htmlBody = part.Body.PrepareText(context, data);

                try
                {
                    plainBody = HtmlPartTemplate.GetPlain(context, htmlBody);
                }
                catch (Exception e)
                {
                    // If plain conversion throws, the error is logged and plain text is taken
                    // straight from the HTML, so the email is still produced.
                    _logger.LogError(e, @"Convertation of template part is failed");
                    plainBody = htmlBody.HtmlToText();
                }
            }

            SendEmail(toEmail, ccEmails, bookingId, subject, htmlBody, plainBody, context);
        }

        private void SendEmail(string toEmail, IList<string> ccEmails, string bookingId, string subject, string htmlBody, string plainBody, DataContext context)
        {
            // The redirect happens only when support debug mode is on and email debug mode is off.
            // Support debug addresses take precedence over the email debug addresses.
            if (!EmailSettings.IsDebugMode && SupportSettings.IsDebugMode)
            {
                string addresses = SupportSettings.DebugModeAddresses.Any()
                    ? string.Join(",", SupportSettings.DebugModeAddresses)
                    : EmailSettings.DebugModeAddresses;

                if (addresses.IsEmpty())
                {
                    _logger.LogWarning("Unable to send email in the DebugMode: \"DebugModeAddresses\" setting is empty");
                    return;
                }

                // Union drops duplicates. With To A and CC B and A, the subject gains " Must be
                // sent TO: A,B", To becomes the debug list and CC is cleared.
                string addresserList = string.Join(",", new List<string> { toEmail }.Union(ccEmails));

                subject += " Must be sent TO: " + addresserList;
                toEmail = addresses;
                ccEmails = new List<string>();
            }

            var m = new Email(true)
            {
                To = toEmail,
                CC = ccEmails.Any() ? string.Join(";", ccEmails) : null,
                BCC = null,
                Priority = MimeKit.MessageImportance.Normal,
                EmailType = EmailTypeEnum.Other,
                BookingId = bookingId,
                FromName = EmailSettings.SystemEmailSenderName,
                FromEmail = EmailSettings.SystemEmailSenderEmail,
                Creator = Assembly.GetExecutingAssembly().GetName().Name
            };
            m.Subject = subject;
            m.HtmlBody = htmlBody;
            m.PlainBody = plainBody;
            // The message is saved through the given context; this code does not transmit it
            // itself.
            m.Save(context);
        }
    }
}
