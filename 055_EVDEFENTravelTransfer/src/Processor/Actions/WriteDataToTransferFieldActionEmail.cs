/*
 * Sends a system notification saying that database fields for a booking could not be updated in
 * Transfer. The notification uses a named template filled from the PNR, the backoffice identifier
 * and the info text. The subject is built inside the backoffice culture scope, and the message
 * goes to the configured system To, Cc and Bcc addresses. The method returns the result of the
 * last system-email method the notification produced, or null.
 */
using System.Collections.Generic;
using System.Linq;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.Notifications;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Travel.Transfer.Processor.Actions;

/// <summary>
/// Email about a failure to update database fields for a booking.
/// </summary>
public class WriteDataToTransferFieldActionEmail : SystemEmail
{
    #region Construction
    public WriteDataToTransferFieldActionEmail() : base(Log.ForContext<WriteDataToTransferFieldActionEmail>())
    {
    }
    #endregion Construction

    public static Email Send(DataContext context, string pnr, EVDEFEN.Travel.DataFabric.BackofficeIdentificator backofficeId, string info)
    {
        // The culture scope lasts until the method returns, so the subject and the notification
        // are produced under the backoffice culture.
        using var domain = new CultureDomain(BrivoLio.Settings.GlobalSettings.BackofficeCulture);
        var controlProperty = $"Can't update Db fields in Transfer for booking PNR={pnr}; BackofficeId={backofficeId}";
        // A null backofficeId leaves the two backoffice placeholders with null values rather than
        // failing.
        var templateParameters = new Dictionary<string, string>
        {
            { "[BackofficeId]", backofficeId?.Id },
            { "[BackofficeName]", backofficeId?.ConnectorName },
            { "[PNR]", pnr },
            { "[Info]", info },
        };
        var systemTo = BrivoLio.Settings.EmailSettings.SystemEmailAddressTo;
        var systemCc = BrivoLio.Settings.EmailSettings.SystemEmailAddressCc;
        var systemBcc = BrivoLio.Settings.EmailSettings.SystemEmailAddressBcc;
        Log.ForContext<WriteDataToTransferFieldActionEmail>().Debug("Notification.WriteDataToTransferFieldActionEmail sending");
        var notificationEvent = NotificationEvent.GetNotificationEvent(NotificationsEnum.SystemEmail);
        var results = notificationEvent.Notify(context, templateParameters, new NotificationData
        {
            Subject = controlProperty,
            SafeInterval = 0,
            Creator = DiagnosticHelper.AppName,
            To = systemTo,
            Cc = systemCc,
            Bcc = systemBcc,
            TemplateName = "WriteDataToTransferFieldActionEmail"
        }, false);
        // Null when no SystemEmailMethod result is returned. When there are several, the last one
        // is used.
        return results.OfType<SystemEmailMethod>().LastOrDefault()?.Result;
    }

}
