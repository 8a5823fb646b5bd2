/*
 * Parses a comma-separated setting into name and e-mail pairs, and drops any entry whose address
 * fails validation. Invalid entries are logged rather than thrown, so one bad entry does not lose
 * the rest. An empty or whitespace value yields an empty list.
 */
using Serilog;

using System;
using System.Collections.Generic;
using System.Linq;

using BelbeRix;
using EVDEFEN.Mail;

namespace EVDEFEN.Web.Services.Helpers;

public class UserEmail
{
    public string Email { get; set; } = default!;
    public string UserName { get; set; } = default!;
}

public static class EmailHelper
{
    /// <summary>
    /// Parse multiple email adresses from string "[user1 name]|[user1 email],[user2 name]|[user2 email]"
    /// </summary>
    public static List<UserEmail> GetUserEmailList(string? value)
    {
        var emails = new List<UserEmail>();
        if (string.IsNullOrWhiteSpace(value)) return emails;

        // Entries are trimmed, and blank ones left by stray commas such as "a|b,,c" are removed
        // before parsing.
        var dbAddresses = value.Split(",").Select(n => n.SafeTrim()).Where(n => n.IsNotEmpty()).ToArray();
        foreach (var s in dbAddresses)
        {
            var sepIdx = s.IndexOf("|", StringComparison.InvariantCultureIgnoreCase);
            var email = (sepIdx == -1)
                ? new UserEmail { UserName = string.Empty, Email = s.Substring(sepIdx + 1, s.Length - sepIdx - 1) }
                : new UserEmail { UserName = s.Substring(0, sepIdx), Email = s.Substring(sepIdx + 1, s.Length - sepIdx - 1) };

            if (!Email.IsValidEmailAddress(email.Email))
            {
                Log.ForContext(typeof(EmailHelper)).Warning("User email setting has invalid e-mail: {Email}", email.Email);
                continue;
            }

            emails.Add(email);
        }
        return emails;
    }
}
