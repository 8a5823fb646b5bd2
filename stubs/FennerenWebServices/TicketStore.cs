// Stand-in for Fenneren's back-office web service: the accounts and the issued tickets the stand-in answers from.
using Torvevex;

namespace FennerenWebServices;

/// <summary>An agency's account in the back office: its system id and the user that signs the calls.</summary>
public sealed record Account(int SystemId, string Username, string Password);

/// <summary>
/// The tickets the back office holds, each under the agency (system id) that sold it, and the
/// accounts allowed to read them.
/// </summary>
public sealed partial class TicketStore
{
    private readonly object _lock = new();
    private readonly List<Account> _accounts = new();
    private readonly List<(int SystemId, TicketInfo Ticket)> _tickets = new();

    public void Add(Account account)
    {
        lock (_lock) _accounts.Add(account);
    }

    public void Add(int systemId, TicketInfo ticket)
    {
        lock (_lock) _tickets.Add((systemId, ticket));
    }

    public bool IsValid(Credentials? credentials)
    {
        if (credentials == null) return false;
        lock (_lock)
            return _accounts.Any(a => a.SystemId == credentials.SystemID && a.Username == credentials.Username && a.Password == credentials.Password);
    }

    /// <summary>
    /// The agency's tickets that match every filter given: ticket number (by its digits; a number
    /// without the airline prefix matches too), PNR and passenger name part (case-insensitive).
    /// </summary>
    public TicketInfo[] Find(int systemId, SearchTicketInfo search)
    {
        var ticketDigits = Digits(search.ticket);
        lock (_lock)
            return _tickets
                .Where(t => t.SystemId == systemId)
                .Select(t => t.Ticket)
                .Where(t => ticketDigits.Length == 0 || SameTicket(Digits(t.ticket), ticketDigits))
                .Where(t => string.IsNullOrWhiteSpace(search.pnr) || string.Equals(t.pnr?.Trim(), search.pnr.Trim(), StringComparison.OrdinalIgnoreCase))
                .Where(t => string.IsNullOrWhiteSpace(search.pax) || (t.pax ?? "").Contains(search.pax.Trim(), StringComparison.OrdinalIgnoreCase))
                .ToArray();
    }

    private static bool SameTicket(string stored, string asked)
        => stored.Length > 0 && (stored == asked || stored.EndsWith(asked, StringComparison.Ordinal) || asked.EndsWith(stored, StringComparison.Ordinal));

    private static string Digits(string? value) => new((value ?? "").Where(char.IsDigit).ToArray());
}
