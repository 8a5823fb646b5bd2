/*
 * Mailer tests that start the mailer host as its Program builds it, with its workers joined by
 * AddMailerWorkers. Each host test first calls UseDatabase and puts mail settings into the
 * EmailSettings cache through CachedEmailSettings. It then fills IMAP mailboxes or starts an SMTP
 * or SendGrid server. RunMailerUntilAsync runs the mailer until a condition over the database or
 * the mailboxes holds. The mailboxes are read and filled over IMAP, including the one the POP3
 * receiver reads. The last two tests call the delivery-report parsing directly.
 */
using BelbeRix;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Configuration;
using EVDEFEN.Guard.Base;
using EVDEFEN.InstanceConfig;
using EVDEFEN.Processor.Diagnostic.EmailDeliveryCheck;
using EVDEFEN.TestDatabase;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Security;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MimeKit;
using MivoNix.Client;
using MivoNix.Common;
using Npgsql;
using SendGridApi;
using SmtpServer;
using Xunit;

namespace EVDEFEN.Mailer.Tests;

/// <summary>
/// The mailer's workers as its Program joins them (AddMailerWorkers), against a fresh database, the
/// control core and the mailboxes of Debian's dovecot that .ci/services starts (POP3 on
/// EVDEFEN_TEST_POP3_PORT, default 110; IMAP on EVDEFEN_TEST_IMAP_PORT, default 143).
/// </summary>
public class MailerDaemonTests
{
    /// <summary>
    /// A non-numeric environment value makes int.Parse throw when the class is first used.
    /// </summary>
    static readonly int Pop3Port = int.Parse(Environment.GetEnvironmentVariable("EVDEFEN_TEST_POP3_PORT") ?? "110");
    static readonly int ImapPort = int.Parse(Environment.GetEnvironmentVariable("EVDEFEN_TEST_IMAP_PORT") ?? "143");

    /// <summary>
    /// The subclass exists to reach EmailSettings' CacheSet. Put upper-cases each key, so
    /// "Pop3CronServer" is stored as "POP3CRONSERVER".
    /// </summary>
    sealed class CachedEmailSettings : EmailSettings
    {
        public static void Put(string key, string? value) => CacheSet(key.ToUpperInvariant(), value);
    }

    [Fact]
    public async Task Delivery_tests_found_in_the_pop3_and_imap_mailboxes_are_confirmed()
    {
        UseDatabase();
        // There are two delivery-check mailboxes, one read over POP3 and one over IMAP.
        TestDatabase.TestDatabase.SetConfiguration(Box("PopBox", "check@evdefen.test", Pop3Port, imap: false));
        TestDatabase.TestDatabase.SetConfiguration(Box("ImapBox", "imap@evdefen.test", ImapPort, imap: true));
        using var context = new DataContext();
        var pop = EmailDeliveryTest.Create(context, "check@evdefen.test", "office@agency.test", "Office", "pop3");
        var imap = EmailDeliveryTest.Create(context, "imap@evdefen.test", "sales@agency.test", "Sales", "imap");
        // The forged test has the same mailbox and sender as the pop test. Only its mail's body is
        // altered below.
        var forged = EmailDeliveryTest.Create(context, "check@evdefen.test", "office@agency.test", "Office", "another sender");
        // The forged body's sender line is rewritten to another address, so its mail no longer
        // matches its test.
        await PutMailsAsync("check@evdefen.test", false, Mail("Email Delivery Test", Body(context, pop)),
            Mail("Email Delivery Test", Body(context, forged).Replace("From:office@agency.test", "From:someone@else.test")));
        // junk: true puts this mail in the Junk folder, so the IMAP check must find it there.
        await PutMailsAsync("imap@evdefen.test", true, Mail("Email Delivery Test", Body(context, imap)));

        // MailCount covers INBOX and Junk. A count of zero means the forged mail was deleted too.
        await RunMailerUntilAsync(() => Confirmed(pop.Index) && Confirmed(imap.Index) && MailCount("check@evdefen.test") == 0);

        // the mail whose sender differs from the test's is deleted without confirming the test
        Assert.False(Confirmed(forged.Index));
        Assert.Equal(0, MailCount("imap@evdefen.test"));
    }

    [Fact]
    public async Task Pop3_receiver_saves_the_delivery_reports_of_its_mailbox()
    {
        UseDatabase();
        // The cron "* * * * *" runs the receiver every minute. Deleting processed messages is what
        // lets the mailbox count reach zero.
        foreach (var (key, value) in new[] { ("Pop3CronServer", "* * * * *"), ("Pop3HostServer", "127.0.0.1"), ("Pop3PortServer", Pop3Port.ToString()),
                     ("Pop3UserServer", "dsn@evdefen.test"), ("Pop3PasswordServer", "secret"), ("Pop3TryDeleteMessageServer", "true") })
            CachedEmailSettings.Put(key, value);
        // There are two delivery reports and one ordinary reply, three mails in all.
        await PutMailsAsync("dsn@evdefen.test", false, Dsn("gone@example.test", "5.1.1", "550 5.1.1 user unknown"),
            Dsn("full@example.test", "4.2.2", "452 4.2.2 mailbox full"), Mail("Re: invoice", "Thanks"));

        await RunMailerUntilAsync(() => MailCount("dsn@evdefen.test") == 0);

        // Rows are ordered by their text, and trim removes any padding stored with the address.
        Assert.Equal(["4.2.2 full@example.test", "5.1.1 gone@example.test"],
            Rows("SELECT StatusMax || '.' || StatusMid || '.' || StatusMin || ' ' || trim(EmailAddress) FROM DeliveryStatusNotification WHERE Source = 'Server' ORDER BY 1"));
        // All three mails are recorded as seen, the plain reply included.
        Assert.Equal(3, Rows("SELECT MessageId FROM Pop3ServerMails WHERE ServerId = 'Server'").Length);
    }

    [Fact]
    public async Task SendGrid_bounces_are_saved_as_delivery_reports()
    {
        UseDatabase();
        await using var sendGrid = await SendGridServer.StartAsync(0, "SG.test-key");
        sendGrid.Add("nobody@example.test", "550 5.1.1 The email account does not exist", "5.1.1", DateTimeOffset.UtcNow.AddHours(-1));
        sendGrid.Add("full@example.test", "452 4.2.2 Mailbox full", "4.2.2", DateTimeOffset.UtcNow.AddMinutes(-5));
        // SendGridLastUpdate starts as null. The final assertion checks that the worker has set
        // it.
        foreach (var (key, value) in new[] { ("SendGridCheckCron", "* * * * *"), ("SendGridApiKey", "SG.test-key"), ("SendGridBaseUrl", sendGrid.BaseUrl.ToString()), ("SendGridLastUpdate", null) })
            CachedEmailSettings.Put(key, value);

        await RunMailerUntilAsync(() => Rows("SELECT EmailAddress FROM DeliveryStatusNotification WHERE Source = 'SendGrid'").Length == 2);

        // Code holds the leading reply number of each bounce, 550 and 452.
        Assert.Equal(["452 full@example.test", "550 nobody@example.test"],
            Rows("SELECT Code || ' ' || EmailAddress FROM DeliveryStatusNotification WHERE Source = 'SendGrid' ORDER BY 1"));
        Assert.NotEqual(DateTime.MinValue, EmailSettings.SendGridLastUpdate);
    }

    [Fact]
    public async Task Queued_emails_are_sent_to_the_smtp_server_and_marked_sent()
    {
        UseDatabase();
        using var smtp = new SmtpStandIn();
        ServerInfoBase[] servers = [new SmtpServerInfo { Index = 1, Host = "127.0.0.1", Port = smtp.Port }];
        // The server list is stored as json with DbSaveSettings.
        CachedEmailSettings.Put(nameof(EmailSettings.SmtpServers), JsonHelper.ObjectToJson(servers, JsonHelperSettings.DbSaveSettings));
        CachedEmailSettings.Put(nameof(EmailSettings.CheckFromDomains), "false");
        using var context = new DataContext();
        // The two recipients are separated by "; " and must arrive as two envelope recipients, in
        // this order.
        var ticket = Queued("traveller@example.test; agent@example.test", "Your ticket");
        ticket.Attachment = "PDF"u8.ToArray();
        ticket.AttachmentFileName = "ticket.pdf";
        var wrong = Queued("not an address", "Lost");
        await ticket.SaveAsync(context);
        await wrong.SaveAsync(context);

        // Only the good e-mail is waited for. The bad one's state is read afterwards.
        await RunMailerUntilAsync(() => Rows($"SELECT Id FROM Email WHERE IsSent AND Id = {ticket.EmailId}").Length == 1);

        // Exactly one message reaches the server, so the e-mail with the bad address was never
        // sent.
        var received = Assert.Single(smtp.Messages);
        Assert.Equal(["traveller@example.test", "agent@example.test"], received.To);
        var delivered = MimeMessage.Load(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(received.Data)));
        Assert.Equal("ticket.pdf", Assert.Single(delivered.Attachments).ContentDisposition.FileName);
        // the wrong address stops the tries of its e-mail
        Assert.Equal([int.MaxValue.ToString()], Rows($"SELECT SendCount FROM Email WHERE NOT IsSent AND Id = {wrong.EmailId}"));
    }

    [Fact]
    public async Task Email_for_an_ssl_server_is_not_sent_in_plain_text_when_tls_fails()
    {
        UseDatabase();
        using var smtp = new SmtpStandIn();
        // UseSsl is set against the SMTP server, so TLS setup fails on this connection.
        ServerInfoBase[] servers = [new SmtpServerInfo { Index = 1, Host = "127.0.0.1", Port = smtp.Port, UseSsl = true }];
        CachedEmailSettings.Put(nameof(EmailSettings.SmtpServers), JsonHelper.ObjectToJson(servers, JsonHelperSettings.DbSaveSettings));
        CachedEmailSettings.Put(nameof(EmailSettings.CheckFromDomains), "false");
        using var context = new DataContext();
        var email = Queued("traveller@example.test", "Your ticket");
        await email.SaveAsync(context);

        // The wait ends when the e-mail is either sent or has a sending error recorded.
        await RunMailerUntilAsync(() => Rows($"SELECT Id FROM Email WHERE (IsSent OR SendingErrorMsg IS NOT NULL) AND Id = {email.EmailId}").Length == 1);

        // No message may reach the server, not even as plain text after the TLS failure.
        Assert.Empty(smtp.Messages);
    }

    [Fact]
    public void Delivery_report_with_an_unquoted_boundary_is_recognised()
    {
        // boundary=B1 has no quotes, and it must still be read as a multipart report.
        Assert.True(EVDEFEN.Mail.Dsn.DeliveryStatusNotification.IsDsn(
            "From: MAILER-DAEMON@mx.agency.test\r\nContent-Type: multipart/report; report-type=delivery-status; boundary=B1\r\n"));
    }

    [Fact]
    public void Reason_and_code_are_read_from_the_reply_line_that_ends_the_body()
    {
        // The reply line is the last line of the body.
        var bounce = Mail("Undelivered Mail", "Your message could not be delivered.\r\nRemote server replied: 550 5.1.1 user unknown");

        Assert.Equal("Remote server replied: 550 5.1.1 user unknown", EVDEFEN.Mail.Dsn.MimeDsnDataExtractor.TryGetField<string>(bounce, "reason"));
        // The code is the reply's leading number, 550, not the enhanced status 5.1.1.
        Assert.Equal("550", EVDEFEN.Mail.Dsn.MimeDsnDataExtractor.TryGetField<string>(bounce, "code"));
    }

    /// <summary>
    /// Builds an unsaved e-mail. The caller saves it, which assigns EmailId.
    /// </summary>
    static EVDEFEN.Mail.Email Queued(string to, string subject) => new()
    {
        Created = DateTime.UtcNow, FromName = "Back office", FromEmail = "office@agency.test", To = to, Subject = subject,
        PlainBody = "Have a good flight", Priority = MessageImportance.Normal,
    };

    static void UseDatabase()
    {
        TestDatabase.TestDatabase.Use();
        // The "!" assumes Manager.Default has an InstanceDescriptor once the database is in use.
        Manager.Default.InstanceDescriptor!.ClientName = "TestAgency";
    }

    /// <summary>
    /// Starts the mailer's host as Program builds it (the control core client, the problem
    /// detectors, AddMailerWorkers) and stops it once the condition holds.
    /// </summary>
    static async Task RunMailerUntilAsync(Func<bool> done)
    {
        // Each run starts its own control core with no licence, and it is disposed when the method
        // returns.
        await using WebApplication core = await TestControlCore.StartAsync(LicenseTypeEnum.None);
        var builder = Host.CreateApplicationBuilder();
        builder.Services.Configure<TgInstanceOptions>(o => o.CoreUrl = core.Urls.First());
        builder.Services.UseMivoNixClient(new CoreClientOptions());
        builder.Services.UseProcessingProblemDetectors().AddMailerWorkers();
        using var host = builder.Build();
        await host.StartAsync();
        // The condition is polled up to 60 times, 500 ms apart, which is about 30 seconds.
        for (var i = 0; i < 60 && !done(); i++)
            await Task.Delay(500);
        await host.StopAsync();
        // Checking again after the stop makes a timeout fail the test.
        Assert.True(done());
    }

    /// <summary>
    /// The mailbox user is the address itself, with the same password ConnectAsync uses and no TLS.
    /// </summary>
    static EmailDeliveryConfiguration Box(string name, string address, int port, bool imap) => new()
    {
        Name = name, EmailAddress = address, Server = "127.0.0.1", Port = port, User = address, Password = "secret",
        Imap = imap, SecureOptions = SecureSocketOptions.None, TimeoutSeconds = 10,
    };

    /// <summary>
    /// The body is that of the e-mail stored for the delivery test, and it includes the sender line
    /// that the forged test rewrites.
    /// </summary>
    static string Body(DataContext context, EmailDeliveryTest test) =>
        ObjectFabric.GetObject<EVDEFEN.Mail.Email>(test.EmailId.ToString(), context, false).PlainBody;

    /// <summary>
    /// Builds a plain-text mail with one sender and one recipient, used both for mailbox contents
    /// and for parser input.
    /// </summary>
    static MimeMessage Mail(string subject, string body) => new(
        [MailboxAddress.Parse("office@agency.test")], [MailboxAddress.Parse("box@evdefen.test")], subject, new TextPart("plain") { Text = body });

    /// <summary>A delivery report as MTAs write it: report-type before the boundary.</summary>
    static MimeMessage Dsn(string failed, string status, string diagnostic) => MimeMessage.Load(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(
        $"From: MAILER-DAEMON@mx.agency.test\r\nTo: office@agency.test\r\nSubject: Undelivered Mail Returned to Sender\r\nMessage-Id: <{Guid.NewGuid():N}@mx.agency.test>\r\n" +
        "MIME-Version: 1.0\r\nContent-Type: multipart/report; report-type=delivery-status;\r\n\tboundary=\"B1\"\r\n\r\n" +
        $"--B1\r\nContent-Type: text/plain\r\n\r\nYour message to {failed} could not be delivered.\r\n--B1\r\nContent-Type: message/delivery-status\r\n\r\n" +
        $"Reporting-MTA: dns; mx.agency.test\r\n\r\nFinal-Recipient: rfc822; {failed}\r\nAction: failed\r\nStatus: {status}\r\nDiagnostic-Code: smtp; {diagnostic}\r\n\r\n--B1--\r\n")));

    /// <summary>Empties the mailbox (INBOX and Junk), then puts the mails in its INBOX, or in Junk.</summary>
    static async Task PutMailsAsync(string user, bool junk, params MimeMessage[] mails)
    {
        // The returned client is disposed here when the method ends.
        using var client = await ConnectAsync(user);
        foreach (var folder in new[] { client.Inbox, client.GetFolder(SpecialFolder.Junk) })
        {
            await folder.OpenAsync(FolderAccess.ReadWrite);
            if (folder.Count > 0)
            {
                // Messages 0 to Count-1 are flagged as deleted and then expunged, leaving the
                // folder empty.
                await folder.AddFlagsAsync(Enumerable.Range(0, folder.Count).ToList(), MessageFlags.Deleted, true);
                await folder.ExpungeAsync();
            }
            // == and != bind left to right, so this reads (folder is INBOX) != junk: mails go to
            // INBOX when junk is false and to Junk when it is true.
            if (folder == client.Inbox != junk)
                foreach (var mail in mails)
                    await folder.AppendAsync(mail);
        }
        await client.DisconnectAsync(true);
    }

    static int MailCount(string user)
    {
        // This blocks on the async connect because it is called from the synchronous conditions
        // passed to RunMailerUntilAsync.
        using var client = ConnectAsync(user).GetAwaiter().GetResult();
        var junk = client.GetFolder(SpecialFolder.Junk);
        // STATUS refreshes Count without opening the folder.
        client.Inbox.Status(StatusItems.Count);
        junk.Status(StatusItems.Count);
        return client.Inbox.Count + junk.Count;
    }

    /// <summary>
    /// The caller owns and disposes the connected client.
    /// </summary>
    static async Task<ImapClient> ConnectAsync(string user)
    {
        var client = new ImapClient();
        await client.ConnectAsync("127.0.0.1", ImapPort, SecureSocketOptions.None);
        await client.AuthenticateAsync(user, "secret");
        return client;
    }

    /// <summary>
    /// Ids come back as strings, so the index is compared as text.
    /// </summary>
    static bool Confirmed(long testIndex) =>
        Rows("SELECT Id FROM EmailDeliveryTest WHERE Confirmed IS NOT NULL").Contains(testIndex.ToString());

    /// <summary>
    /// Returns the first column of each row as a string. A NULL becomes an empty string through
    /// DBNull's ToString.
    /// </summary>
    static string[] Rows(string sql)
    {
        using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        db.Open();
        using var reader = new NpgsqlCommand(sql, db).ExecuteReader();
        var rows = new List<string>();
        while (reader.Read())
            rows.Add(reader.GetValue(0).ToString()!);
        return rows.ToArray();
    }
}
