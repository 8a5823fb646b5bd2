using System;

namespace BelbeRix.Authentication;

/// <summary>
/// The user's ticket as old ASP.NET forms authentication stored it in its cookie. Dates are
/// kept in UTC and shown in local time, as that format did.
/// </summary>
public class FormsAuthenticationTicket
{
	private readonly DateTime _issueDateUtc;
	private readonly DateTime _expirationUtc;

	public FormsAuthenticationTicket(string name, DateTime issueDateUtc, DateTime expirationUtc, bool isPersistent)
	{
		Name = name;
		_issueDateUtc = DateTime.SpecifyKind(issueDateUtc, DateTimeKind.Utc);
		_expirationUtc = DateTime.SpecifyKind(expirationUtc, DateTimeKind.Utc);
		IsPersistent = isPersistent;
	}

	/// <summary>
	/// The user name the ticket was issued to.
	/// </summary>
	public string Name { get; }

	/// <summary>
	/// Local time at which the ticket was issued.
	/// </summary>
	public DateTime IssueDate => _issueDateUtc.ToLocalTime();

	/// <summary>
	/// Local time at which the ticket expires.
	/// </summary>
	public DateTime Expiration => _expirationUtc.ToLocalTime();

	/// <summary>
	/// True when the cookie was meant to outlive the browser session.
	/// </summary>
	public bool IsPersistent { get; }

	/// <summary>
	/// True once the expiry time has passed; compared in UTC so clock changes do not matter.
	/// </summary>
	public bool Expired => _expirationUtc < DateTime.UtcNow;
}
