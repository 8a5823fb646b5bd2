/*
 * Checks ticket-number strings against a pattern and splits them into an optional three-digit
 * carrier code, a ten-digit number and an optional two-digit conjunction. The formatting methods
 * expect the joined digits produced by the two-argument ParseTicketNo, where a length of 13 means
 * a carrier code is present, and either insert a space after that code or drop it.
 */
using System.Text.RegularExpressions;

namespace BelbeRix
{
    public static class TicketHelper
    {
        /// <summary>
        /// The pattern allows an optional three digits with an optional hyphen after them, then ten
        /// digits, then optionally '/' or '-' followed by two digits.
        /// </summary>
        private static readonly Regex _ticketNoRegex = new Regex(@"^(\d{3}\-?)?\d{10}((\/|\-)\d{2})?$", RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// The conjunction is discarded, so "123-4567890123/01" yields "1234567890123".
        /// </summary>
        public static bool ParseTicketNo(string ticketNo, out string fullTicketNumber)
        {
            if (!ParseTicketNo(ticketNo, out string carrierDigitCode, out string ticketNumber, out string conjunction))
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
            ticketNo = ticketNo.SafeTrim();
            if (ticketNo == null || !_ticketNoRegex.IsMatch(ticketNo)) return false;

            // A delimiter counts as the start of a conjunction only when it is three characters
            // from the end. The hyphen after the carrier code sits at index 3, so "123-4567890123"
            // has no conjunction, while "4567890123-05" gets "05".
            int delimiterPos = ticketNo.LastIndexOfAny(new char[] { '-', '/' });
            if (delimiterPos == ticketNo.Length - 3)
            {
                conjunction = ticketNo.Substring(delimiterPos + 1);
                ticketNo = ticketNo.Substring(0, delimiterPos);
            }

            // Once any conjunction is removed, ten characters mean there is no carrier code;
            // otherwise the first three characters are the code, and EnsureNotStartsWith is
            // applied to the remainder.
            if (ticketNo.Length == 10) // exact ticket part of ticket number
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
            if (ticketNo.IsEmpty()) return string.Empty;
            // "1234567890123" becomes "123 4567890123", and with conjunction "01" it becomes "123
            // 4567890123/01".
            string carrierDigitCode = ticketNo.Length >= 13 ? ticketNo.Substring(0, 3) + ' ' + ticketNo.Substring(3) : ticketNo;
            if (conjunction.IsNotEmpty())
                carrierDigitCode += '/' + conjunction;
            return carrierDigitCode;
        }

        public static string FormatTicketNoWithoutCarrierNumber(string ticketNo, string conjunction = null)
        {
            if (ticketNo.IsEmpty()) return string.Empty;
            string carrierDigitCode = ticketNo.Length >= 13 ? ticketNo.Substring(3) : ticketNo;
            if (conjunction.IsNotEmpty())
                carrierDigitCode += '/' + conjunction;
            return carrierDigitCode;
        }

        public static string GetCarrierNumber(string ticketNo)
        {
            // Strings shorter than 13 characters are treated as having no carrier code.
            if (ticketNo.IsEmpty() || ticketNo.Length < 13) return string.Empty;
            return ticketNo.Substring(0, 3);
        }
    }
}
