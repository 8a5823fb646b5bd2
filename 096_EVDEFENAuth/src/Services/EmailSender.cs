using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using MailKit.Net.Smtp;
using MailKit.Security;
using Microsoft.AspNetCore.Identity.UI.Services;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using MimeKit;
using MimeKit.Text;

namespace EVDEFEN.Auth.Services
{
	/// <summary>
	/// Represents an object that can send an email.
	/// </summary>
#nullable disable warnings
	public class EmailSender : IEmailSender
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EmailSender" /> class.
		/// </summary>
		/// <param name="options">The configured options for the email service.</param>
		/// <param name="logger">The logger.</param>
		public EmailSender(IOptionsSnapshot<EmailSenderOptions> options, ILogger<EmailSender> logger)
		{
			_options    = options;
			_logger     = logger;
		} // EmailSender (constructor)

		/// <summary>
		/// Sends an email.
		/// </summary>
		/// <param name="email">The recipient email address.</param>
		/// <param name="subject">The email subject.</param>
		/// <param name="htmlMessage">The email contents.</param>
		public async Task SendEmailAsync(string email, string subject, string htmlMessage)
		{
			using SmtpClient client     = new();

			// Certificate failures are logged; a name mismatch is only accepted for localhost or
			// 127.0.0.1.
			client.ServerCertificateValidationCallback += ServerCertificateValidationCallback;
			client.CheckCertificateRevocation   = false;
			client.SslProtocols         = SslProtocols.Tls |
											SslProtocols.Tls11 |
											SslProtocols.Tls12 |
											SslProtocols.Tls13 |
											SslProtocols.None; // Seems negotioation of the protocols is better with this

			EmailSenderOptions opts     = _options.Value;

			// SecureSocketOptions defaults to Auto in the options class.
			await client.ConnectAsync(opts.SmtpHost, opts.Port, opts.SecureSocketOptions).ConfigureAwait(false);
			// Authentication runs only when a user name is configured.
			if (!client.IsAuthenticated && !string.IsNullOrWhiteSpace(opts.UserName))
			{
				try
				{
					await client.AuthenticateAsync(opts.UserName, opts.Password).ConfigureAwait(false);
				}
				catch (NotSupportedException e)
				{
					// MailKit reports missing common mechanisms by this message text, so the match
					// depends on its exact wording.
					if (e.Message.IndexOf("No compatible authentication mechanisms found",
						StringComparison.Ordinal) >= 0)
					{
						// Oops, we can't authenticate. Reconnect if needed and retry with Ntlm...
						if (!client.IsConnected)
							// Note: It's possible that AuthenticateAsync() disconnects upon exception depending on where it failed.
							await client.ConnectAsync(opts.SmtpHost, opts.Port, opts.SecureSocketOptions)
									.ConfigureAwait(false);
						// Retries with NTLM only when the server offers it; otherwise the original
						// exception is rethrown.
						if (client.AuthenticationMechanisms.Contains("NTLM"))
						{
							// Let's try to use NTLM, most OS support it since long....
							var    ntlm  = new MailKit.Security.SaslMechanismNtlm(opts.UserName, opts.Password)
							{
								OSVersion = Environment.OSVersion.Version
							};
							await client.AuthenticateAsync(ntlm).ConfigureAwait(false);
						}
						else
						{
							throw;
						}
					}
					else
					{
						throw;
					}
				}
			} // if (!client.IsAuthenticated && !string.IsNullOrWhiteSpace(config.UserName))

			MailboxAddress sender       = new(opts.FromName, opts.FromEmail);
			var             msg         = new MimeMessage
			{
				To =
				{ 
					MailboxAddress.Parse(email)
				},
				Subject                 = subject,
				Sender                  = sender,
				Importance              = MessageImportance.High,
				Body                    = new TextPart(TextFormat.Html)
				{
					Text                = htmlMessage
				}
			};
			// The same address is used as both Sender and From.
			msg.From.Add(sender);

			// The server's reply text is logged together with the recipient.
			string answer               = await client.SendAsync(msg).ConfigureAwait(false);
			_logger.LogInformation("Email to {To}: {Answer}", email, answer);
		} // SendEmailAsync

		/// <summary>
		/// Servers the certificate validation callback.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="certificate">The certificate.</param>
		/// <param name="chain">The chain.</param>
		/// <param name="sslPolicyErrors">The SSL policy errors.</param>
		private bool ServerCertificateValidationCallback(object? sender, X509Certificate? certificate,
			X509Chain? chain, SslPolicyErrors sslPolicyErrors)
		{
			if (sslPolicyErrors != SslPolicyErrors.None)
			{
				if (sslPolicyErrors == SslPolicyErrors.RemoteCertificateNameMismatch &&
					sender is string smtpServer && // To be honest, this need update in future versions of the API...
					(smtpServer == "localhost" || smtpServer == "127.0.0.1"))
				{
					return true;
				}

				_logger.LogError("Certificate validation error: {SslPolicyErrors}\nCertificate:\n{Certificate}\n\nSender:\n{Sender}",
					sslPolicyErrors, certificate?.ToString(true), sender?.ToString());
				return false;
			}

			return true;
		} // ServerCertificateValidationCallback

		/// <summary>
		/// Snapshot options are read per instance, so a changed SMTP setting applies to the next
		/// scoped EmailSender.
		/// </summary>
		private readonly IOptions<EmailSenderOptions> _options;
		private readonly ILogger<EmailSender> _logger;
	} // class EmailSender
} // namespace EVDEFEN.Auth.Services
