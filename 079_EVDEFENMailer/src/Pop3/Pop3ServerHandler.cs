/*
 * Connects to one POP3 mailbox, whose host, port, SSL flag, credentials and delete option are read
 * from settings keyed by the server id, and scans it for delivery status notifications.
 * GetNewDsnMessagesAsync authenticates (connecting first when needed), skips messages whose
 * Message-ID is already recorded for this server, saves parsed notifications plus a Pop3ServerMail
 * record for each new message with a Message-ID, and may delete it. The finally block disconnects
 * and drops the client, so no connection is held between scans.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MailKit.Net.Pop3;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Mail.Dsn;

#pragma warning disable 1591

namespace EVDEFEN.Mailer.Pop3
{
    public class Pop3ServerHandler : IDisposable
    {
        private Pop3Client? _pop3Client;
        private bool _disposed = false;

        public Pop3ServerHandler(string serverId)
        {
            this.ServerId = serverId;
        }

        public string ServerId { get; }

        public string Host
        {
            get
            {
                // A missing host setting becomes an empty string.
                return EmailSettings.GetSettingsByName<EmailSettings>("Pop3Host" + ServerId)?.ToString() ?? "";
            }
        }

        public int Port
        {
            // A missing port setting converts to 0.
            get { return Convert.ToInt32(EmailSettings.GetSettingsByName<EmailSettings>("Pop3Port" + ServerId)); }
        }

        public bool UseSsl
        {
            // A missing setting converts to false, so SSL is off unless configured.
            get { return Convert.ToBoolean(EmailSettings.GetSettingsByName<EmailSettings>("Pop3UseSsl" + ServerId)); }
        }

        public string? User { get { return BrivoLio.Settings.EmailSettings.GetSettingsByName<EmailSettings>("Pop3User" + ServerId)?.ToString(); } }
        public string? Password { get { return BrivoLio.Settings.EmailSettings.GetSettingsByName<EmailSettings>("Pop3Password" + ServerId)?.ToString(); } }
        public bool TryDeleteMessages
        {
            // A missing setting converts to false, so messages are kept unless deletion is
            // configured.
            get { return Convert.ToBoolean(EmailSettings.GetSettingsByName<EmailSettings>("Pop3TryDeleteMessage" + ServerId)); }
        }

        /// <summary>
        /// Returns null when connecting or authenticating fails, otherwise the notifications found
        /// in this scan; an empty mailbox gives an empty list.
        /// </summary>
        public async Task<List<DeliveryStatusNotification>?> GetNewDsnMessagesAsync(DataContext context, CancellationToken ct)
        {
            List<DeliveryStatusNotification> ret = new();

            try
            {
                // Authenticate connects first when needed; the early null return still passes
                // through the finally block.
                if (!Authenticate()) return null;
                // Ids of mails already recorded for this server are loaded once per scan and
                // compared against each Message-ID header.
                string[] downloadedMessageIds = GetDownloadedMessageIds(context);

                int messageCount = _pop3Client.Count;
                // Messages are walked from the highest index down; a POP3 delete only marks a
                // message, so the remaining indexes stay valid.
                for (int i = messageCount - 1; i >= 0; i--)
                {
                    // The true argument requests only the header block, which is read twice below:
                    // once parsed and once as raw text.
                    System.IO.Stream? stream = await _pop3Client.GetStreamAsync(i, true, ct).ConfigureAwait(false);
                    MimeKit.HeaderList? headers;
                    string? rawHeaders;
                    try
                    {
                        headers = await MimeKit.HeaderList.LoadAsync(stream, ct).ConfigureAwait(false);
                        // Rewinding lets the same stream be read again as raw text after
                        // HeaderList.LoadAsync consumed it.
                        stream.Seek(0, System.IO.SeekOrigin.Begin);
                        using System.IO.StreamReader streamReader = new(stream, Encoding.UTF8);
                        rawHeaders = await streamReader.ReadToEndAsync().ConfigureAwait(false);
                    }
                    finally
                    {
                        // The stream is released even when parsing or reading fails.
                        await stream.DisposeAsync();
                    }
                    // Cancellation is checked after each download so a stop request ends the scan
                    // between messages.
                    if (ct.IsCancellationRequested) break;

                    if (headers == null)
                    {
                        Log.Error("Problems with mail headers processing. Counter: {Counter}; server host: {Host}, ServerId: {ServerId}", i, this.Host, this.ServerId);
                    }
                    else if (headers.Contains(MimeKit.HeaderId.MessageId) && !downloadedMessageIds.Contains(headers[MimeKit.HeaderId.MessageId]))
                    {
                        // Only when the raw headers look like a DSN is the full message downloaded
                        // and split into notifications, each saved through the context.
                        if (DeliveryStatusNotification.IsDsn(rawHeaders))
                        {
                            MimeKit.MimeMessage mimeMessage = await _pop3Client.GetMessageAsync(i, ct).ConfigureAwait(false);
                            var dsns = DeliveryStatusNotification.ExtractFromMailMessage(ServerId, mimeMessage);
                            foreach (var dsn in dsns)
                                await dsn.SaveAsync(context, false, ct).ConfigureAwait(false);

                            ret.AddRange(dsns);
                        }

                        // A record is saved for every new message, DSN or not, so later scans skip
                        // it; raw headers over 2000 characters are cut to the first 1999, e.g.
                        // 2500 characters are stored as 1999.
                        Pop3ServerMail mail = new(headers[MimeKit.HeaderId.MessageId], this.ServerId, rawHeaders.Length > 2000 ? rawHeaders[..1999] : rawHeaders);
                        await mail.SaveAsync(context, false, ct).ConfigureAwait(false);

                        if (ct.IsCancellationRequested) break;

                        if (this.TryDeleteMessages)
                        {
                            // Deletion only marks the message; it is committed when Disconnect
                            // quits the session.
                            await _pop3Client.DeleteMessageAsync(i, ct).ConfigureAwait(false);
                        }

                        headers = null;
                        rawHeaders = null;
                    }
                }
            }
            finally
            {
                // Runs on success, failure or early return, so each scan ends with the session
                // closed.
                Disconnect();
            }

            return ret;
        }

        /// <summary>
        /// Searches Pop3ServerMail records whose ServerId equals this handler's id; the returned
        /// ids are compared against Message-ID headers during the scan.
        /// </summary>
        public string[] GetDownloadedMessageIds(DataContext context)
        {
            List<BackendParameter> parameters = new()
            {
                new BackendParameter("ServerId", this.ServerId, BackendParameterCompareEnum.EQ)
            };

            return ObjectFabric.SearchIds(typeof(Pop3ServerMail), parameters, context, false);
        }

        [System.Diagnostics.CodeAnalysis.MemberNotNullWhen(true, nameof(_pop3Client))]
        private bool Connect()
        {
            _pop3Client ??= new Pop3Client();

            try
            {
                _pop3Client.Connect(this.Host, this.Port, this.UseSsl);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Connect POP3 ServerId:{ServerId}", this.ServerId);
            }

            return false;
        }

        private void Disconnect()
        {
            if (_pop3Client != null)
            {
                // Disconnecting with true sends QUIT, which commits messages marked for deletion.
                if (_pop3Client.IsConnected) _pop3Client.Disconnect(true);
                _pop3Client.Dispose();
                // Clearing the field makes the next scan build a fresh client.
                _pop3Client = null;
            }
        }

        [System.Diagnostics.CodeAnalysis.MemberNotNullWhen(true, nameof(_pop3Client))]
        private bool Authenticate()
        {
            // A connection is opened only when there is no client or it is not connected.
            if (_pop3Client == null || !_pop3Client.IsConnected)
            {
                if (!Connect()) return false;
            }
            // A blank user name or password fails before any login attempt; the connection stays
            // open until the caller's finally block closes it.
            if (string.IsNullOrWhiteSpace(this.User) || string.IsNullOrWhiteSpace(this.Password)) return false;

            try
            {
                // XOAUTH2 is removed from the offered mechanisms so login uses the user name and
                // password.
                _ = _pop3Client.AuthenticationMechanisms.Remove("XOAUTH2");
                _pop3Client.Authenticate(this.User, this.Password);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Authenticate POP3 ServerId:{ServerId}", this.ServerId);
            }

            return false;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Only the managed path releases the client; a call from the finalizer just sets the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

            if (!_disposed)
            {
                if (disposing)
                {
                    _pop3Client?.Dispose();
                }
                _disposed = true;
            }
        }

        ~Pop3ServerHandler()
        {
            Dispose(false);
        }
    }
}
