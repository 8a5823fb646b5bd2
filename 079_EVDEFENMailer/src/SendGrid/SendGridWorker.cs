/*
 * Polls SendGrid for bounces on a cron schedule taken from settings and stores each bounce as a
 * delivery status notification. StarterAsync loops until cancelled, runs the check once the next
 * cron occurrence after the last update time has passed, and sleeps at most one minute between
 * checks. The process step asks for bounces since the stored last update time, or passes no start
 * time when none is stored, and moves that time forward only after all bounces are saved.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail.Dsn;
using EVDEFEN.Mail.SendGrid;

namespace EVDEFEN.Mailer.SendGrid
{
    public static class SendGridWorker
    {
        public const string StarterTaskName = "SendGridWorkerStarter";

        public static async Task SendGridWorkerProcessAsync(CancellationToken ct)
        {
            // Without a cron expression or an API key the check does nothing.
            if (string.IsNullOrWhiteSpace(EmailSettings.SendGridCheckCron) || string.IsNullOrWhiteSpace(EmailSettings.SendGridApiKey))
                return;

            // The due time is checked here as well, so a call before the next occurrence returns
            // early.
            if (GetNextOccurrence() > DateTimeHelper.BackOfficeNow) return;

            try
            {
                await using DataContext context = new();
                await using EVDEFEN.Mail.SendGrid.SendGrid sendGrid = new(EmailSettings.SendGridBaseUrl, EmailSettings.SendGridApiKey);
                // DateTime.MinValue marks that no check has completed yet, so no start time is
                // passed.
                System.Collections.Generic.List<SendGridBounce> bounces = EmailSettings.SendGridLastUpdate != DateTime.MinValue
                    ? await sendGrid.CheckSendGridAsync(ct, EmailSettings.SendGridLastUpdate).ConfigureAwait(false)
                    : await sendGrid.CheckSendGridAsync(ct).ConfigureAwait(false);

                if (ct.IsCancellationRequested) return;

                if (bounces is null)
                    return;

                foreach (SendGridBounce bounce in bounces)
                {
                    // Bounces without an address are skipped.
                    if (bounce.Email is null) continue;
                    // Each bounce becomes a notification with source "SendGrid", an empty fifth
                    // argument and the fixed value "fail".
                    DeliveryStatusNotification dsn = new("SendGrid", bounce.Email, bounce.Reason, bounce.Created, "", bounce.Status, "fail",
                        bounce.Code);
                    await dsn.SaveAsync(context, false, ct).ConfigureAwait(false);
                    if (ct.IsCancellationRequested) break;
                }

                if (ct.IsCancellationRequested) return;

                // This is reached only after the loop completes. A cancelled loop or any
                // exception skips it, so the range stays due and is retried.
                EmailSettings.SendGridLastUpdate = DateTime.UtcNow;
            }
            catch (Exception err)
            {
                // Errors, including cancellation thrown by awaited calls, are logged and
                // swallowed, so the starter keeps looping.
                Log.Error(err, nameof(SendGridWorkerProcessAsync));
            }
        }

        /// <summary>
        /// The next run is the first occurrence after the last update time; with DateTime.MinValue
        /// stored this lies in the past, so the first check is due at once.
        /// </summary>
        private static DateTime GetNextOccurrence()
        {
            return NCrontab.Advanced.CrontabSchedule.Parse(EmailSettings.SendGridCheckCron)
                .GetNextOccurrence(EmailSettings.SendGridLastUpdate);
        }

        public static async Task StarterAsync(CancellationToken ct)
        {
            ILogger logger = Log.Logger.ForContext("SourceContext", "SendGrid worker starter");
            while (!ct.IsCancellationRequested)
            {
                DateTime nextStartBackOffice = GetNextOccurrence();
                if (nextStartBackOffice < DateTimeHelper.BackOfficeNow)
                {
                    // Time to go worker
                    try
                    {
                        await SendGridWorkerProcessAsync(ct).ConfigureAwait(false);
                        // Recomputed because a completed run moves the last update time forward.
                        nextStartBackOffice = GetNextOccurrence();
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }

                if (!ct.IsCancellationRequested)
                {
                    logger.Debug("The next launch is scheduled for {NextStart:u} (BackOffice TZ)", nextStartBackOffice);

                    // For example, a next start 15 seconds away gives a 15000 ms delay, while one
                    // 10 minutes away or already past gives 60000 ms.
                    DateTime now = DateTimeHelper.BackOfficeNow;
                    // If nextStartBackOffice is not filled or less than now - we will have a delay of 1 minute to avoid abusing the service. If nextStartBackOffice is filled and nextStartBackOffice > now - we will have the delay that needs to specify the next startup (approximately 1 minute, no miliseconds).
                    int delay = nextStartBackOffice > now ? (int)Math.Min(60000, nextStartBackOffice.Subtract(now).TotalMilliseconds) : 60000;

                    try
                    {
                        // Cancellation during the sleep is swallowed so the while condition ends
                        // the loop.
                        await Task.Delay(delay, ct).ConfigureAwait(false);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }
            }

            logger.Debug("SendGrid worker starter has been terminated");
        }
    }
}
