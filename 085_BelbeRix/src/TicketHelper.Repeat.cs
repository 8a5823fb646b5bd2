/*
 * Validates and splits ticket numbers made of an optional three-digit carrier code (optionally
 * followed by a dash), ten digits, and an optional two-digit conjunction after "/" or "-", then
 * formats them back for display. The three-output parser does the work. The single-output overload
 * joins carrier and number without the dash, giving the 13-digit form that the formatters and
 * GetCarrierNumber expect when they treat lengths of 13 or more as carrier-prefixed.
 */
using System.Text.RegularExpressions;

namespace BelbeRix;

public static class TicketHelper
{
    private static readonly Regex _ticketNoRegex = new("^(\\d{3}\\-?)?\\d{10}((\\/|\\-)\\d{2})?$", RegexOptions.Compiled | RegexOptions.Singleline);

    public static bool ParseTicketNo(string ticketNo, out string fullTicketNumber)
    {
        if (!ParseTicketNo(ticketNo, out var carrierDigitCode, out var ticketNumber, out _))
        {
            fullTicketNumber = null;
            return false;
        }

        fullTicketNumber = carrierDigitCode + ticketNumber;
        return true;
    }

    public static bool ParseTicketNo(string ticketNo, out string carrierDigitCode, out string ticketNumber, out string conjunction)
    {
        carrierDigitCode = string.Empty;
        ticketNumber = string.Empty;
        conjunction = string.Empty;

        ticketNo = ticketNo.SafeTrim(); // null protection
        if (ticketNo is null || !_ticketNoRegex.IsMatch(ticketNo))
            return false;

        // The regex lets "-" or "/" sit three from the end only before a conjunction. For example,
        // "123-4567890123/01" has its "/" at index 14 of 17, so "01" is split off and
        // "123-4567890123" remains; a carrier dash sits at index 3 and never matches.
        if (ticketNo.LastIndexOfAny(new[] { '-', '/' }) == ticketNo.Length - 3) // it could be only -XX or /XX
        {
            conjunction = ticketNo.Substring(ticketNo.Length - 2);
            ticketNo = ticketNo.Substring(0, ticketNo.Length - 3); // remove -XX
        }

        // Once any conjunction is removed, ten characters means there is no carrier code;
        // otherwise the first three digits are the carrier, whether or not a dash follows them.
        if (ticketNo.Length == 10)
        {
            ticketNumber = ticketNo;
        }
        else
        {
            carrierDigitCode = ticketNo.Substring(0, 3);
            ticketNumber = ticketNo.Substring(3).EnsureNotStartsWith("-");
        }

        return true;
    }

    public static string FormatTicketNo(string ticketNo, string conjunction = null)
    {
        if (ticketNo.IsEmpty())
            return string.Empty;

        // For example, "1234567890123" with conjunction "01" gives "123 4567890123/01"; shorter
        // input is left unsplit.
        string result = ticketNo.Length >= 13 ? $"{ticketNo.Substring(0, 3)} {ticketNo.Substring(3)}" : ticketNo;
        if (conjunction.IsNotEmpty())
            result += "/" + conjunction;
        return result;
    }

    public static string FormatTicketNoWithoutCarrierNumber(string ticketNo, string conjunction = null)
    {
        if (ticketNo.IsEmpty())
            return string.Empty;

        string result = ticketNo.Length >= 13 ? ticketNo.Substring(3) : ticketNo;
        if (conjunction.IsNotEmpty())
            result += "/" + conjunction;
        return result;
    }

    public static string GetCarrierNumber(string ticketNo)
    {
        if (ticketNo.IsEmpty() || ticketNo.Length < 13)
            return string.Empty;

        return ticketNo.Substring(0, 3);
    }
}
