using MailKit.Security;

namespace EVDEFEN.Auth.Services
{
#nullable disable warnings
	/// <summary>
	/// SMTP settings bound from configuration; SmtpHost and Port have no defaults and must be set.
	/// </summary>
	public class EmailSenderOptions
	{
		/// <summary>
		/// Gets or sets the host.
		/// </summary>
		/// <value>
		/// The host.
		/// </value>
		public string SmtpHost                      { get; set; }

		/// <summary>
		/// Gets or sets the port.
		/// </summary>
		/// <value>
		/// The port.
		/// </value>
		public int Port                             { get; set; }

		/// <summary>
		/// Gets or sets the name of the user.
		/// </summary>
		/// <value>
		/// The name of the user.
		/// </value>
		public string UserName                      { get; set; }

		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		/// <value>
		/// The password.
		/// </value>
		public string Password                      { get; set; }

		/// <summary>
		/// Gets or sets from email.
		/// </summary>
		/// <value>
		/// From email.
		/// </value>
		public string FromEmail                     { get; set; }

		/// <summary>
		/// Gets or sets the secure socket options.
		/// </summary>
		/// <value>
		/// The secure socket options.
		/// </value>
		public SecureSocketOptions SecureSocketOptions { get; set; } = SecureSocketOptions.Auto;

		/// <summary>
		/// Gets or sets from name.
		/// </summary>
		/// <value>
		/// From name.
		/// </value>
		public string FromName                      { get; set; } = "EVDEFEN.Auth";
	} // class EmailSenderOptions
} // namespace EVDEFEN.Auth.Services
