/*
 * Options for the Telegram token provider; inherits the data-protection token settings unchanged.
 */
using Microsoft.AspNetCore.Identity;

namespace EVDEFEN.Auth.Services
{
	public class TelegramTokenProviderOptions : DataProtectionTokenProviderOptions
	{
	} // class TelegramTokenProviderOptions
} // namespace EVDEFEN.Auth.Services
