using SmtpServer;
using System.Reflection;
using BelbeRix;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Mail;
using MimeKit;
using Xunit;

namespace EVDEFEN.Mailer.Tests;

/// <summary>
/// SmtpSender.SendEmailAsync stores the e-mail in PostgreSQL between its steps, so the test runs
/// its sending path without a database: the addresses (EmailAddresses), the SMTP server chosen from
/// EmailSettings.SmtpServers and connected (DetermineSmtpServerAsync), the MIME message
/// (BuildMimeMessage) and the delivery through the connected client, in the order SendEmailAsync
/// joins them.
/// </summary>
public class SmtpSendingTests
{
    /// <summary>
    /// Puts setting values into the settings cache, where EmailSettings reads them first.
    /// </summary>
    sealed class CachedEmailSettings : EmailSettings
    {
        public static void Put(string key, string json) => CacheSet(key.ToUpperInvariant(), json);
    }

    [Fact]
    public async Task Queued_email_is_delivered_to_the_configured_smtp_server()
    {
        using var server = new SmtpStandIn();
        ServerInfoBase[] servers = [new SmtpServerInfo { Index = 1, Host = "127.0.0.1", Port = server.Port }];
        CachedEmailSettings.Put(nameof(EmailSettings.SmtpServers), JsonHelper.ObjectToJson(servers, JsonHelperSettings.DbSaveSettings));
        CachedEmailSettings.Put(nameof(EmailSettings.CheckFromDomains), "false");
        CachedEmailSettings.Put(nameof(EmailSettings.IsDebugMode), "false");
        CachedEmailSettings.Put(nameof(EmailSettings.SendEmailFrom), "");
        CachedEmailSettings.Put(nameof(EmailSettings.SendEmailNameFrom), "");

        var email = new Email
        {
            FromName = "Back office",
            FromEmail = "office@agency.test",
            To = "traveller@example.test; agent@example.test",
            Subject = "Your ticket",
            PlainBody = "Have a good flight",
            HtmlBody = "<p>Have a good flight</p>",
            Priority = MessageImportance.Normal,
            Attachment = "PDF"u8.ToArray(),
            AttachmentFileName = "ticket.pdf",
        };

        using var context = new DataContext();
        using var sender = new SmtpSender();
        var ct = CancellationToken.None;

        var addresses = await EmailAddresses.BuildSendAddressesAsync(context, email, ct);
        Assert.True(addresses.IsOk, addresses.Problem);
        var message = (MimeMessage)Private("BuildMimeMessage").Invoke(sender, [context, addresses, email])!;
        var index = await (Task<int>)Private("DetermineSmtpServerAsync").Invoke(sender, [context, "agency.test", email, null, ct])!;
        Assert.Equal(1, index);
        var clients = (Dictionary<int, SmtpServerInfo>)typeof(SmtpSender)
            .GetField("_smtpClient", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(sender)!;
        var response = await clients[index].SmtpClient!.SendAsync(message, ct);

        Assert.StartsWith("OK queued", response);
        var received = Assert.Single(server.Messages);
        Assert.Equal("office@agency.test", received.From);
        Assert.Equal(["traveller@example.test", "agent@example.test"], received.To);
        var delivered = MimeMessage.Load(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(received.Data)));
        Assert.Equal("Your ticket", delivered.Subject);
        Assert.Equal("Have a good flight", delivered.TextBody.Trim());
        Assert.Equal("ticket.pdf", Assert.Single(delivered.Attachments).ContentDisposition.FileName);
        Assert.Equal("0", delivered.Headers["X-EVDEFEN-MailId"]);
    }

    static MethodInfo Private(string name) =>
        typeof(SmtpSender).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
        ?? throw new MissingMethodException(nameof(SmtpSender), name);
}
