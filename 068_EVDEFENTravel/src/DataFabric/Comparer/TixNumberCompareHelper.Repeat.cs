/*
 * Checks whether checkString contains a ticket number or, when a numeric conjunction suffix is
 * given, any later number up to the first one ending in that suffix.
 */
using System;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Comparer
{
    public static class TixNumberCompareHelper
    {
        public static bool Contains(string checkString, string ticketNumber, string ticketConjunction)
        {
            if (string.IsNullOrWhiteSpace(ticketNumber) && string.IsNullOrWhiteSpace(checkString))
                return true;

            if (string.IsNullOrWhiteSpace(ticketNumber) || string.IsNullOrWhiteSpace(checkString))
                return false;

            if (checkString.Contains(ticketNumber.ToString()))
                return true;

            // Without an all-digit conjunction, only the plain substring test above applies.
            if (string.IsNullOrWhiteSpace(ticketConjunction) || !ticketConjunction.All(c => c >= '0' && c <= '9'))
                return false;

            // ticketNumber must be numeric text here, because long.Parse throws on anything else.
            long no = long.Parse(ticketNumber);

            // Example: ticketNumber "1000" with conjunction "02" tries "1001" and then "1002", and
            // stops after "1002" because it ends in "02".
            do
            {
                no++;

                if (checkString.Contains(no.ToString()))
                    return true;

            } while (!no.ToString().EndsWith(ticketConjunction, StringComparison.Ordinal));

            return false;
        }
    }
}
