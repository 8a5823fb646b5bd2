/*
 * Sends a problem through EmailChannel to a minimal SMTP server on the loopback address. It checks
 * both the mail received and the notification record that the channel's send loop writes to
 * storage. The detector first registers a problem in a temporary SQLite storage, then the Email
 * channel settings and one personal notification are saved and the channel is started. NotifyAsync
 * hands over the problem, the server completes its Message task with the DATA block, and the test
 * polls storage until the notification shows a send time. StopAsync runs in finally so the
 * channel's background work ends even when an assertion fails.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Notifiers.Email;
using EVDEFEN.Guard.Sqlite;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace EVDEFEN.Guard.Core.Tests;

public class EmailChannelTests
{
    /// <summary>
    /// Just enough SMTP on 127.0.0.1 for one client: greeting, EHLO, MAIL, RCPT, DATA, QUIT.
    /// Completes Message with the first DATA block it receives.
    /// </summary>
    private sealed class TinySmtpServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; Port reads the chosen one back once Start has
        /// run.
        /// </summary>
        private readonly TcpListener _listener = new(IPAddress.Loopback, 0);
        /// <summary>
        /// Continuations run asynchronously so that the test's await does not resume inline on the
        /// server loop while that loop still holds the connection.
        /// </summary>
        public TaskCompletionSource<string> Message { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
        public List<string> Recipients { get; } = new();
        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public TinySmtpServer()
        {
            _listener.Start();
            // The loop runs in the background and serves a single accepted client; its task is
            // discarded, so a failure reaches the test only through Message.
            _ = Task.Run(ServeAsync);
        }

        private async Task ServeAsync()
        {
            try
            {
                using var client = await _listener.AcceptTcpClientAsync();
                using var stream = client.GetStream();
                using var reader = new StreamReader(stream, Encoding.ASCII);
                // SMTP lines end in CRLF, and AutoFlush sends each reply at once so the client is
                // not left waiting for it.
                using var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                await writer.WriteLineAsync("220 localhost ESMTP test");
                string? line;
                while ((line = await reader.ReadLineAsync()) != null)
                {
                    var cmd = line.Split(' ')[0].ToUpperInvariant();
                    if (cmd is "EHLO" or "HELO") await writer.WriteLineAsync("250 localhost");
                    else if (cmd == "RCPT")
                    {
                        Recipients.Add(line);
                        await writer.WriteLineAsync("250 OK");
                    }
                    else if (cmd == "DATA")
                    {
                        await writer.WriteLineAsync("354 end with <CRLF>.<CRLF>");
                        var data = new StringBuilder();
                        while ((line = await reader.ReadLineAsync()) != null && line != ".")
                            data.AppendLine(line.StartsWith("..") ? line[1..] : line);
                        await writer.WriteLineAsync("250 queued");
                        Message.TrySetResult(data.ToString());
                    }
                    else if (cmd == "QUIT")
                    {
                        await writer.WriteLineAsync("221 bye");
                        break;
                    }
                    else await writer.WriteLineAsync("250 OK");
                }
            }
            catch (Exception e)
            {
                Message.TrySetException(e);
            }
        }

        public void Dispose() => _listener.Stop();
    }

    [Fact]
    public async Task Email_channel_delivers_problem_to_smtp_server_and_marks_notification_sent()
    {
        using var smtp = new TinySmtpServer();
        var storage = new StorageSqlite(Path.Combine(Path.GetTempPath(), $"guard-{Guid.NewGuid():N}.db"));
        var registrar = new ProblemRegistrar(storage, NullLogger<ProblemRegistrar>.Instance);

        // a detector raises a problem, stored with its id
        var detector = new CronDetectorRegistrationTests.DiskFullDetector(registrar) { FreePercent = 3 };
        await detector.CheckProblemAsync(CancellationToken.None);
        await detector.CheckProblemAsync(CancellationToken.None);
        var problem = Assert.Single(storage.FindOpenProblems(detector));

        storage.SetNotificationChannelData(new NotificationChannelData("Email", true, new Dictionary<string, string>
        {
            ["Host"] = "127.0.0.1",
            ["Port"] = smtp.Port.ToString(),
            ["ConnectOptions"] = "None",
            ["Sender"] = "guard@localhost",
        }));
        var person = new PersonalNotification(0, "ops", "Email", true, null,
            new Dictionary<string, string> { ["To"] = "ops@example.com" }, TimeSpan.Zero);
        Assert.True(storage.Save(person));

        using var channel = new EmailChannel(NullLogger<EmailChannel>.Instance, storage, [detector], null!,
            new ExceptionDetector(registrar), NullLoggerFactory.Instance);
        await channel.StartAsync(CancellationToken.None);
        try
        {
            Assert.True(await channel.NotifyAsync(problem, CancellationToken.None));

            // The wait is bounded so that a channel which never sends fails the test instead of
            // hanging it.
            var data = await smtp.Message.Task.WaitAsync(TimeSpan.FromSeconds(20));
            var message = MimeKit.MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(data)));
            Assert.Contains("<ops@example.com>", Assert.Single(smtp.Recipients));
            Assert.Equal("ACTIVE problem 'DiskFull' on '" + Environment.MachineName + "'", message.Subject);
            Assert.Contains("Disk full", message.HtmlBody);
            Assert.Contains("free 3%", message.HtmlBody);

            // the send loop records the delivery
            Notification? sent = null;
            // The send record can be written after the server already has the mail, so storage is
            // polled up to 100 times at 100 ms, about ten seconds in all.
            for (var i = 0; i < 100 && sent?.SentUtc == null; i++)
            {
                await Task.Delay(100);
                sent = storage.FindLastNotification(problem.Id, person.Id);
            }
            Assert.NotNull(sent?.SentUtc);
            Assert.Equal(1, sent!.AttemptCount);
            Assert.False(string.IsNullOrEmpty(sent.MessageId));
        }
        finally
        {
            await channel.StopAsync(CancellationToken.None);
        }
    }
}
