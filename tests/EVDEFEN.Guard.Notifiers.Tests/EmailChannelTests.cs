/*
 * Sends a problem through EmailChannel to a local SMTP server and checks the message that server
 * captures: the sender, the recipient and a subject built from the personal notification's
 * template. The detector types come from TelegramChannelTests through the static using. A single
 * check is enough here to open the problem.
 */
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;
using EVDEFEN.Guard.Notifiers.Email;
using EVDEFEN.Guard.Sqlite;
using Microsoft.Extensions.Logging.Abstractions;
using SmtpServer;
using Xunit;
using static EVDEFEN.Guard.Notifiers.Tests.TelegramChannelTests;

namespace EVDEFEN.Guard.Notifiers.Tests;

public class EmailChannelTests
{
    [Fact]
    public async Task Email_channel_mails_problem_to_personal_address_with_subject_from_template()
    {
        using var smtp = new SmtpStandIn();
        var storage = new StorageSqlite(Path.Combine(Path.GetTempPath(), $"guard-{Guid.NewGuid():N}.db"));
        var registrar = new ProblemRegistrar(storage, NullLogger<ProblemRegistrar>.Instance);
        var detector = new DiskFullDetector(registrar) { FreePercent = 3 };
        await detector.CheckProblemAsync(CancellationToken.None);
        var problem = Assert.Single(storage.FindOpenProblems(detector));

        storage.SetNotificationChannelData(new NotificationChannelData("Email", true, new Dictionary<string, string>
        {
            ["Host"] = "127.0.0.1",
            ["Port"] = smtp.Port.ToString(),
            ["ConnectOptions"] = "None",
            ["Sender"] = "guard@example.org",
        }));
        Assert.True(storage.Save(new PersonalNotification(0, "ops", "Email", true, null,
            new Dictionary<string, string> { ["To"] = "ops@example.org", ["Subject"] = "[STATE] [TYPE] on [HOST]: [TITLE]" }, TimeSpan.Zero)));

        using var channel = new EmailChannel(NullLogger<EmailChannel>.Instance, storage, [detector], null!,
            new ExceptionDetector(registrar), NullLoggerFactory.Instance);
        await channel.StartAsync(CancellationToken.None);
        try
        {
            Assert.True(await channel.NotifyAsync(problem, CancellationToken.None));
            // Delivery happens in the background, so the server is polled up to 200 times at 100
            // ms, about twenty seconds, before the single-message assertion.
            for (var i = 0; i < 200 && smtp.Messages.Count == 0; i++)
                await Task.Delay(100);

            var mail = Assert.Single(smtp.Messages);
            Assert.Equal("guard@example.org", mail.From);
            Assert.Equal(["ops@example.org"], mail.To);
            Assert.Contains($"Subject: ACTIVE DiskFull on {Environment.MachineName}: Disk full", mail.Data);
        }
        finally
        {
            await channel.StopAsync(CancellationToken.None);
        }
    }
}
