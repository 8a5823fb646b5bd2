/*
 * SmtpSender reads these settings when sending and connecting: sender address, server, socket
 * security, credentials, the enable flag and certificate leniency.
 */
using MailKit.Security;

namespace EVDEFEN.Guard.Notifiers.Email
{
	public interface ISmtpSenderConfig
	{
		string Sender { get; }
		string? Host { get; }
		int Port { get; }
		SecureSocketOptions ConnectOptions { get; }
		string? UserName { get; }
		string? UserPassword { get; }
		bool Enabled { get; }
		bool IgnoreCertificateValidity { get; }
	}
}
