/*
 * Sends a problem through TelegramChannel to a local Bot API server on a free port and checks the
 * chat id and the exact HTML text that server receives. The channel's settings point its API base
 * URL at the server, and the person's notification names the target chat. NotifyAsync does not
 * wait for delivery, so the test polls the server's message list before asserting. The detector,
 * config and presenter declared here are imported by this project's email channel test.
 */
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;
using EVDEFEN.Guard.Notifiers.Telegram;
using EVDEFEN.Guard.Sqlite;
using Microsoft.Extensions.Logging.Abstractions;
using TelegramBotApi;
using Xunit;

namespace EVDEFEN.Guard.Notifiers.Tests;

public class TelegramChannelTests
{
    public sealed class DiskFullConfig : CronPassiveDetectorConfigBase
    {
        public DiskFullConfig() : base("*/30 * * * * *") { }
        public override string Id => "DiskFull";
    }

    public sealed class DiskFullPresenter : IProblemPresenter
    {
        public string Id => "DiskFull";
        public string Explanation => "Free disk space is below the limit.";
        public string ShowProblemTitle(string data) => "Disk full";
        public string ShowProblemDetails(string data, NotificationTypeEnum notificationType) => data;
    }

    /// <summary>Reports a problem while the free space it is given is under 10 %.</summary>
    public sealed class DiskFullDetector(IProblemRegistrar registrar) : CronPassiveDetectorBase<DiskFullConfig, DiskFullPresenter>(registrar, "host-1")
    {
        public int FreePercent { get; set; }

        protected override Task<CheckProblemResult> OnCheckProblemAsync(CancellationToken stoppingToken)
            => Task.FromResult(FreePercent < 10
                ? new CheckProblemResult($"free {FreePercent}%")
                : new CheckProblemResult());
    }

    [Fact]
    public async Task Telegram_channel_delivers_problem_to_bot_api_as_html_message_to_subscribers_chat()
    {
        // Port 0 lets the server take any free port, and BaseUrl reports where it listens.
        await using var botApi = await BotApiServer.StartAsync(0);
        var storage = new StorageSqlite(Path.Combine(Path.GetTempPath(), $"guard-{Guid.NewGuid():N}.db"));
        var registrar = new ProblemRegistrar(storage, NullLogger<ProblemRegistrar>.Instance);

        // a detector raises a problem, stored with its id
        var detector = new DiskFullDetector(registrar) { FreePercent = 3 };
        await detector.CheckProblemAsync(CancellationToken.None);
        var problem = Assert.Single(storage.FindOpenProblems(detector));

        storage.SetNotificationChannelData(new NotificationChannelData("Telegram", true, new Dictionary<string, string>
        {
            ["BotToken"] = "123456:stand-in-token",
            ["BotApiUrl"] = botApi.BaseUrl.ToString(),
        }));
        var person = new PersonalNotification(0, "ops", "Telegram", true, null,
            new Dictionary<string, string> { ["ChatId"] = "-1001234567890" }, TimeSpan.Zero);
        Assert.True(storage.Save(person));

        using var channel = new TelegramChannel(NullLogger<TelegramChannel>.Instance, storage, [detector], null!,
            new ExceptionDetector(registrar));
        await channel.StartAsync(CancellationToken.None);
        try
        {
            Assert.True(await channel.NotifyAsync(problem, CancellationToken.None));
            // Up to 200 polls at 100 ms give the channel about twenty seconds to deliver.
            for (var i = 0; i < 200 && botApi.Messages.Count == 0; i++)
                await Task.Delay(100);

            var message = Assert.Single(botApi.Messages);
            Assert.Equal("-1001234567890", message.ChatId);
            var nl = Environment.NewLine;
            // The text holds the machine name in bold and the presenter's title, then the detector
            // id in code tags with the problem's start in universal sortable form, then the
            // problem data, then the presenter's explanation; each line ends with the platform
            // newline.
            Assert.Equal(
                $"❗ <b>{Environment.MachineName}</b>: Disk full{nl}" +
                $" Detector <code>DiskFull</code> reported problem since {problem.StartUtc:u}.{nl}" +
                $"free 3%{nl}" +
                $"Free disk space is below the limit.{nl}",
                message.Text);
        }
        finally
        {
            // Stopping in finally ends the channel's background sending even when an assertion
            // fails.
            await channel.StopAsync(CancellationToken.None);
        }
    }
}
