/*
 * Treats two ticket records as equal when their TicketNo values match, and hashes by TicketNo so
 * that equal records share a hash.
 */
using System.Collections.Generic;

namespace EVDEFEN.Travel.DataFabric.Comparer
{
    public class GdsTicketTinyComparer : EqualityComparer<GdsTicketTiny>
    {
        public override int GetHashCode(GdsTicketTiny obj)
        {
            return obj.TicketNo.GetHashCode();
        }

        public override bool Equals(GdsTicketTiny x, GdsTicketTiny y)
        {
            // Two nulls are equal, and a null never equals a non-null record.
            if (x == null && y == null)
                return true;
            else if (x == null || y == null)
                return false;
            else if (x.TicketNo == y.TicketNo) // этого достаточно, TicketNo должны быть уникальными в системе!
                return true;

            return false;
        }
    }
}
