namespace EVDEFEN.Auth.Services
{
	/// <summary>
	/// Represents the Telegram Bot <c>options</c>.
	/// </summary>
	public class AuthBotOptions
	{
		#region Public members

		/// <summary>
		/// Gets or sets the API token.
		/// <para>
		/// Once you have created a bot using @botfather and received your authorization token,
		/// you can insert it here.
		/// </para>
		/// </summary>
		public string? ApiToken     { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is disabled.
		/// <para>
		/// Used for debugging or disabling the IXNOTRA Auth Bot entirely.
		/// </para>
		/// </summary>
		public bool IsDisabled      { get; set; } = false;

		/// <summary>
		/// Gets or sets the Bot API server's address; none means Telegram's own.
		/// </summary>
		public string? BaseUrl      { get; set; }

		#endregion
	} // class AuthBotOptions
} // namespace EVDEFEN.Auth.Services
