/*
 * Sends e-mail over one SMTP connection that is kept open between calls and rebuilt when needed.
 * SendAsync checks the config and the token. It calls ConnectAsync when there is no client or the
 * client has dropped, then builds a MimeMessage and hands it to MailKit. Each outcome, failures
 * included, comes back as a SendResult rather than an exception: TempError means a retry may
 * succeed, and FatalError means it will not. Connection-level failures go through CloseSmtp, so
 * the next call starts a fresh connection, and Dispose closes it as well.
 */
using MailKit.Net.Smtp;
using MailKit.Security;
using Microsoft.Extensions.Logging;
using MimeKit;
using MimeKit.Utils;

namespace EVDEFEN.Guard.Notifiers.Email
{
	public class SmtpSender : IDisposable
	{
		public enum SendResultEnum
		{
			Ok = 0,
			TempError = 1,
			FatalError = 2,
			Disabled = 3,
			Cancelled = 4,
		}
	

	
		/// <summary>
		/// Immutable outcome that can only be built through the static factories, because the
		/// constructor is private. Only Ok sets MessageId. Fatal and TempError set Error and may
		/// set Exception. Disabled and Cancelled leave all three null.
		/// </summary>
		public class SendResult
		{
			public static SendResult Ok(string messageId) => new SendResult(SendResultEnum.Ok, messageId);
			public static SendResult Disabled() => new SendResult(SendResultEnum.Disabled, null);
			public static SendResult Cancelled() => new SendResult(SendResultEnum.Cancelled, null);
			public static SendResult Fatal(string error, Exception? exception) => new SendResult(SendResultEnum.FatalError, null, error, exception);
			public static SendResult TempError(string error, Exception? exception) => new SendResult(SendResultEnum.TempError, null, error, exception);

			private SendResult(SendResultEnum result, string? messageId, string? error = null, Exception? exception = null)
			{
				this.Result = result;
				this.MessageId = messageId;
				this.Error = error;
				this.Exception = exception;
			}

			public SendResultEnum Result { get; }
			public string? MessageId { get; }
			public string? Error { get; }
			public Exception? Exception { get; }
		}

		/// <summary>
		/// Null before the first connect and after CloseSmtp. ConnectAsync assigns it only once
		/// connecting and any authentication have succeeded.
		/// </summary>
		private SmtpClient? _smtp;
		private readonly ISmtpSenderConfig _config;
		private readonly ILogger _logger;
		private readonly MailboxAddress _sender;

		public SmtpSender(ISmtpSenderConfig config, ILoggerFactory loggerFactory)
		{
			_config = config;
			_logger = loggerFactory.CreateLogger<SmtpSender>();

			// Parsed once and used both as the From header and as the SMTP envelope sender. An
			// unparsable Sender makes construction throw.
			_sender = MailboxAddress.Parse(config.Sender);
		}

		public async Task<SendResult> SendAsync(string toEmail, MessagePriority mailPriority, string subject, MimeEntity msgBody, CancellationToken ct)
		{

			if (!_config.Enabled)
				return SendResult.Disabled();

			if (ct.IsCancellationRequested)
				return SendResult.Cancelled();

			// Because && binds tighter than ||, this reconnects in two cases: there is no client
			// and a host is configured, or a client exists but has lost its connection. With no
			// client and a blank host, nothing is attempted and the next check returns TempError.
			if (_smtp == null && !string.IsNullOrWhiteSpace(_config.Host) || (_smtp != null && !_smtp.IsConnected))
			{
				// A null result means the new client is now in _smtp. Any other result is the
				// failure to pass on.
				SendResult? connectResult = await ConnectAsync(ct);

				if (connectResult != null)
					return connectResult;
			}

			// This also catches a set UserName with a blank UserPassword. ConnectAsync skips
			// authentication in that case, so the client stays unauthenticated and each send stops
			// here with TempError.
			if (_smtp?.IsConnected != true || (!string.IsNullOrWhiteSpace(_config.UserName) && !_smtp.IsAuthenticated))
			{
				return SendResult.TempError("SMTP not connected", null);
			}

			// A malformed address will not improve on retry, so it is Fatal rather than TempError.
			if (!MailboxAddress.TryParse(toEmail, out MailboxAddress? toRecipient))
			{
				_logger.LogError("Cannot parse recipient e-mail: {Email}", toEmail);
				return SendResult.Fatal("Cannot parse recipient e-mail: " + toEmail, null);
			}

			var message = new MimeMessage
			{
				MessageId = MimeUtils.GenerateMessageId(),
				Priority = mailPriority,
				Subject = subject,
				Body = msgBody,
			};
			message.From.Add(_sender);

			MailboxAddress[] recipients = new[] { toRecipient };

			try
			{
				// The envelope sender and recipient list are passed explicitly, so delivery goes
				// only to toRecipient whatever the headers say.
				string response = await _smtp.SendAsync(FormatOptions.Default, message, _sender, recipients, ct);

				_logger.LogDebug("Sent e-mail {MessageId} to {Recipient} with response {Response}", message.MessageId, toEmail, response);

				return SendResult.Ok(message.MessageId);
			}
			catch (SmtpCommandException ecx)
			{
				// Dropping the client here makes the next SendAsync see _smtp as null and
				// reconnect.
				_logger.LogError(ecx, "SMTP command failed for {MessageId} to {Recipient}", message.MessageId, toEmail);

				// kinda fatal, but maybe it can be recovered
				CloseSmtp();
				return SendResult.TempError($"SMTP command failed: {ecx.StatusCode} ({ecx.Mailbox}): {ecx.Message}", ecx);
			}
			catch (SmtpProtocolException epx)
			{
				_logger.LogError(epx, "SMTP protocol error for {MessageId} to {Recipient}", message.MessageId, toEmail);

				// kinda fatal, but maybe it can be recovered
				CloseSmtp();
				return SendResult.TempError("SMTP protocol error: " + epx.Message, epx);
			}
			catch (IOException iex)
			{
				_logger.LogError(iex, "IO error sending {MessageId} to {Recipient}", message.MessageId, toEmail);

				// kinda fatal, but maybe it can be recovered
				CloseSmtp();
				return SendResult.TempError(iex.Message, iex);
			}
			catch (MailKit.ServiceNotConnectedException snx)
			{
				_logger.LogError(snx, "SMTP not connected for {MessageId} to {Recipient}", message.MessageId, toEmail);

				// kinda fatal, but maybe it can be recovered
				CloseSmtp();
				return SendResult.TempError("SMTP not connected: " + snx.Message, snx);
			}
			catch (MailKit.ServiceNotAuthenticatedException snx)
			{
				_logger.LogError(snx, "SMTP not authenticated for {MessageId} to {Recipient}", message.MessageId, toEmail);

				// kinda fatal, but maybe it can be recovered
				CloseSmtp();
				return SendResult.TempError("SMTP not authenticated: " + snx.Message, snx);
			}
			catch (ObjectDisposedException ode)
			{
				_logger.LogError(ode, "SMTP client disposed for {MessageId} to {Recipient}", message.MessageId, toEmail);

				// kinda fatal, but maybe it can be recovered
				CloseSmtp();
				return SendResult.TempError(ode.Message, ode);
			}
			catch (ArgumentNullException ane)
			{
				_logger.LogError(ane, "Invalid argument sending {MessageId} to {Recipient}", message.MessageId, toEmail);

				// also not recoverable
				return SendResult.Fatal(ane.Message, ane);
			}
			catch (InvalidOperationException ioe)
			{
				// Like ArgumentNullException, these point at the call rather than the connection,
				// so the client is kept and the result is Fatal.
				_logger.LogError(ioe, "Invalid operation sending {MessageId} to {Recipient}", message.MessageId, toEmail);

				return SendResult.Fatal(ioe.Message, ioe);
			}
			catch (NotSupportedException nse)
			{
				_logger.LogError(nse, "Not supported sending {MessageId} to {Recipient}", message.MessageId, toEmail);

				return SendResult.Fatal(nse.Message, nse);
			}
			catch (OperationCanceledException)
			{
				// Cancellation is returned without logging and without closing the client.
				return SendResult.Cancelled();
			}
			catch (Exception ex)
			{
				// Any other exception counts as retryable but leaves the current client in place.
				// If that client has disconnected, the IsConnected check at the top reconnects on
				// the next call.
				_logger.LogError(ex, "Unexpected error sending {MessageId} to {Recipient}", message.MessageId, toEmail);

				return SendResult.TempError("Unexpected error: " + ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns null on success and a SendResult describing the failure otherwise. Any previous
		/// client is closed first. The new SmtpClient is disposed on every failure path, so _smtp
		/// never holds a half-set-up client.
		/// </summary>
		private async Task<SendResult?> ConnectAsync(CancellationToken ct)
		{
			CloseSmtp();

			if (!_config.Enabled)
			{
				_logger.LogDebug("SMTP disabled for {Config}", _config.Display());
				return SendResult.TempError("SMTP disabled", null);
			}

			if (string.IsNullOrWhiteSpace(_config.Host))
			{
				_logger.LogWarning("SMTP host not configured for {Config}", _config.Display());
				return SendResult.TempError("SMTP host not configured", null);
			}
			SmtpClient smtp = new SmtpClient();

			// Ties TLS certificate acceptance to the callback at the end, and so to
			// IgnoreCertificateValidity.
			smtp.ServerCertificateValidationCallback = ServerCertificateValidationCallback;

			bool retryConnect = false;
			try
			{
				await smtp.ConnectAsync(_config.Host, _config.Port, _config.ConnectOptions, ct);
			}
			catch (SslHandshakeException she)
			{
				// Only StartTlsWhenAvailable gets a second attempt. With SslOnConnect, for
				// example, a failed handshake returns TempError at once.
				if (_config.ConnectOptions != SecureSocketOptions.StartTlsWhenAvailable)
				{
					_logger.LogError(she, "SSL handshake failed with ConnectOptions={Options} for {Config}", _config.ConnectOptions, _config.Display());
					smtp.Dispose();
					return SendResult.TempError(she.Message, she);
				}

				_logger.LogDebug(she, "SSL handshake failed, retrying with ConnectOptions={Options} for {Config}", _config.ConnectOptions, _config.Display());
				retryConnect = true;
			}
			catch (OperationCanceledException)
			{
				smtp.Dispose();
				return SendResult.Cancelled();
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "Connect failed with ConnectOptions={Options} for {Config}", _config.ConnectOptions, _config.Display());
				smtp.Dispose();
				return SendResult.TempError(ex.Message, ex);
			}

			if (retryConnect)
			{
				try
				{
					// The second attempt reuses the same client, host, port and options. If it
					// fails, including with another handshake error, the general catch returns
					// TempError.
					await smtp.ConnectAsync(_config.Host, _config.Port, _config.ConnectOptions, ct);
				}
				catch (OperationCanceledException)
				{
					smtp.Dispose();
					return SendResult.Cancelled();
				}
				catch (Exception ex)
				{
					_logger.LogError(ex, "Connect failed with ConnectOptions={Options} for {Config}", _config.ConnectOptions, _config.Display());
					smtp.Dispose();
					return SendResult.TempError(ex.Message, ex);
				}
			}

			// Authenticate if credentials provided
			if (!string.IsNullOrWhiteSpace(_config.UserName) && !string.IsNullOrWhiteSpace(_config.UserPassword))
			{
				// Runs only when both name and password are non-blank. A failure disposes the
				// connected client, so the next send rebuilds the whole connection.
				try
				{
					await smtp.AuthenticateAsync(_config.UserName, _config.UserPassword, ct);
				}
				catch (OperationCanceledException)
				{
					smtp.Dispose();
					return SendResult.Cancelled();
				}
				catch (Exception ex)
				{
					_logger.LogError(ex, "Authentication failed for {Config}", _config.Display());
					smtp.Dispose();
					return SendResult.TempError(ex.Message, ex);
				}
			}

			// Reached only after connecting and any authentication have passed.
			_smtp = smtp;

			return null;
		}

		private void CloseSmtp()
		{
			// The field is cleared before disconnecting, so even if shutdown throws, _smtp no
			// longer refers to the closing client.
			SmtpClient? smtp = _smtp;

			_smtp = null;

			if (smtp != null)
			{
				try
				{
					// Disconnect(true) sends QUIT before closing. Errors are swallowed so that
					// Dispose below always runs.
					if (smtp.IsConnected)
						smtp.Disconnect(true);
				}
				catch
				{
					// ignore errors on shutdown
				}

				smtp.Dispose();
			}
		}

		public void Dispose()
		{
			CloseSmtp();
		}

		private bool ServerCertificateValidationCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate? certificate, System.Security.Cryptography.X509Certificates.X509Chain? chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
		{
			// A certificate with no policy errors is always accepted. With any error,
			// IgnoreCertificateValidity decides, and both branches log only at debug level.
			if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
				return true;

			if (_config.IgnoreCertificateValidity)
				_logger.LogDebug("Ignored SSL policy errors {Errors} for certificate {Certificate}", sslPolicyErrors, certificate?.ToString());
			else
				_logger.LogDebug("SSL policy errors {Errors} for certificate {Certificate}", sslPolicyErrors, certificate?.ToString());

			return _config.IgnoreCertificateValidity; // Accept any certificate if IgnoreCertificateValidity is true
		}
	}
}
