/*
 * Runs a polling loop over three fixed POP3 mailboxes, keyed "Server", "Server1" and "Server2",
 * pulling delivery status messages from each one whose cron schedule is due. Each mailbox keeps in
 * memory the time of its last successful fetch, and its next run is the first cron occurrence
 * after that time. After each pass the loop sleeps until the earliest next occurrence across the
 * mailboxes, capped at one minute, and it stops only when the token is cancelled.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NCrontab.Advanced;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mailer.Pop3
{
    public static class Pop3MailReceiverWorker
    {
        public const string StarterTaskName = "Pop3MailReceiverWorkerStarter";

        public static async Task StarterAsync(CancellationToken ct)
        {
            ILogger logger = Log.Logger.ForContext("SourceContext", "Pop3MailReceiver worker starter");
            Pop3MailReceiverData[] pop3Servers = new[]
            {
                new Pop3MailReceiverData("Server"),
                new Pop3MailReceiverData("Server1"),
                new Pop3MailReceiverData("Server2"),
            };
            while (!ct.IsCancellationRequested)
            {
                foreach (Pop3MailReceiverData pop3Server in pop3Servers)
                {
                    // A mailbox is due once the next occurrence after its last successful fetch
                    // has passed; with no cron set this is DateTime.MaxValue, so that mailbox
                    // never runs.
                    if (pop3Server.GetNextReceiveBackOfficeTime() < DateTimeHelper.BackOfficeNow)
                    {
                        // Time to go worker
                        try
                        {
                            // A new data context per mailbox run is disposed when this try block
                            // ends.
                            await using DataContext context = new();
                            await pop3Server.Handler.GetNewDsnMessagesAsync(context, ct).ConfigureAwait(false);

                            // Updated advances only after a successful fetch, so a failed or
                            // cancelled run stays due and is retried on the next pass.
                            pop3Server.Updated = DateTimeHelper.BackOfficeNow;
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        catch (Exception ex)
                        {
                            // Errors are logged and swallowed so one failing mailbox does not stop
                            // the others.
                            logger.Error(ex, "Receiving messages for mailbox {ServerId} failed.", pop3Server.ServerId);
                        }
                    }
                }

                // The earliest pending occurrence drives the sleep; if no mailbox has a cron this
                // is DateTime.MaxValue.
                DateTime nextStartBackOffice = pop3Servers.Min(x => x.GetNextReceiveBackOfficeTime());
                if (!ct.IsCancellationRequested)
                {
                    logger.Verbose("The next launch is scheduled for {NextStart:u} (BackOffice TZ).", nextStartBackOffice);

                    // For example, a next start 20 seconds away gives a 20000 ms delay, one 5
                    // minutes away is capped at 60000 ms, and MaxValue or a past time gives 60000
                    // ms.
                    DateTime now = DateTimeHelper.BackOfficeNow;
                    // If nextStartBackOffice is not filled or less than now - we will have a delay of 1 minute to avoid abusing the service. If nextStartBackOffice is filled and nextStartBackOffice > now - we will have the delay that needs to specify the next startup (approximately 1 minute, no miliseconds).
                    int delay = nextStartBackOffice < DateTime.MaxValue && nextStartBackOffice > now ? (int)Math.Min(60000, nextStartBackOffice.Subtract(now).TotalMilliseconds) : 60000;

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

            logger.Debug("Pop3MailReceiver worker starter has been terminated.");
        }

        /// <summary>
        /// Per-mailbox state: the settings key suffix, the time of the last successful fetch, and
        /// the handler that talks to the mailbox.
        /// </summary>
        private class Pop3MailReceiverData
        {
            public Pop3MailReceiverData(string serverId)
            {
                this.ServerId = serverId;
                // Starting from DateTime.MinValue puts the first cron occurrence in the past, so a
                // configured mailbox is due on the first pass.
                this.Updated = DateTime.MinValue;
                this.Handler = new Pop3ServerHandler(serverId);
            }

            public string ServerId { get; set; }

            public string Cron
            {
                get
                {
                    // The setting name is "Pop3Cron" followed by the server id, e.g.
                    // "Pop3CronServer1"; a missing value converts to an empty string.
                    return Convert.ToString(EmailSettings.GetSettingsByName<EmailSettings>("Pop3Cron" + ServerId));
                }
            }


            public DateTime Updated { get; set; }

            public Pop3ServerHandler Handler { get; set; }

            public DateTime GetNextReceiveBackOfficeTime()
            {
                string? cron = Cron;
                if (string.IsNullOrWhiteSpace(cron))
                    return DateTime.MaxValue;

                // The next occurrence is counted from the last successful fetch, not from the
                // current time.
                CrontabSchedule schedule = CrontabSchedule.Parse(cron);
                return schedule.GetNextOccurrence(this.Updated);
            }
        }
    }
}
