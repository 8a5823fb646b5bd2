/*
 * Builds a one-line text summary of SMTP sender settings, showing the password only as a mask.
 */
namespace EVDEFEN.Guard.Notifiers.Email
{
	public static class SmtpSenderConfigExtensions
	{
		public static string Display(this ISmtpSenderConfig config)
		{
			if (!string.IsNullOrWhiteSpace(config.UserName))
				return $"Enabled:{config.Enabled} {config.Host}:{config.Port} Sender:{config.Sender} Options:{config.ConnectOptions} User:{config.UserName} Password:{(!string.IsNullOrWhiteSpace(config.UserPassword) ? "*****" : "<none>")}";

			return $"Enabled:{config.Enabled} {config.Host}:{config.Port} Sender:{config.Sender} Options:{config.ConnectOptions}";
		}
	}
}
