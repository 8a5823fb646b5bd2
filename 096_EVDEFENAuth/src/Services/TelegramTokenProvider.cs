#region Using Directives

using Microsoft.AspNetCore.DataProtection;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using EVDEFEN.Auth.Data;

#endregion

namespace EVDEFEN.Auth.Services
{
	/// <summary>
	/// Data-protection token provider for the "telegram_verify" purpose; lifetime and name come
	/// from TelegramTokenProviderOptions.
	/// </summary>
	public class TelegramTokenProvider<TUser> : DataProtectorTokenProvider<TUser> where TUser : class
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TelegramTokenProvider{TUser}" /> class.
		/// </summary>
		/// <param name="dataProtectionProvider">The data protection provider.</param>
		/// <param name="options">The options.</param>
		/// <param name="logger">The logger.</param>
		public TelegramTokenProvider(IDataProtectionProvider dataProtectionProvider, IOptions<TelegramTokenProviderOptions> options, ILogger<TelegramTokenProvider<TUser>> logger)
			: base(dataProtectionProvider, options, logger) {}
	} // class TelegramTokenProvider
} // namespace EVDEFEN.Auth.Services
