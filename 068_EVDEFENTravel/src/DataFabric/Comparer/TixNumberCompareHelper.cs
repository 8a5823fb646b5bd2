using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Comparer;

public static class TixNumberCompareHelper
{
    /// <summary>
    /// True when checkString holds the ticket number or a later number of its conjunctive range.
    /// </summary>
    public static bool Contains(string checkString, string ticketNumber, string ticketConjunction)
    {
        // side case: ticketConj is S for instance, but the passengers are issued together
        // and is missing, so we can't have this rule
        if (string.IsNullOrWhiteSpace(ticketNumber) && string.IsNullOrWhiteSpace(checkString))
            return true;
        if(string.IsNullOrWhiteSpace(ticketNumber) || string.IsNullOrWhiteSpace(checkString))
            return false;
        // This is a plain substring test, so the number also matches inside a longer one.
        if (checkString.Contains(ticketNumber.ToString()))
            return true;
        if (string.IsNullOrWhiteSpace(ticketConjunction))
            return false;
        if (!ticketConjunction.All(char.IsDigit))
            return false;

        // A non-numeric ticket number makes long.Parse throw.
        var number = long.Parse(ticketNumber);
        // At least one increment is always tried; e.g. ticket 1234567890 with conjunction "92"
        // checks 1234567891 and 1234567892, then stops.
        do
        {
            number++;
            if (checkString.Contains(number.ToString()))
                return true;
        }
        while (!number.ToString().EndsWith(ticketConjunction, StringComparison.Ordinal));

        return false;
    }
}
