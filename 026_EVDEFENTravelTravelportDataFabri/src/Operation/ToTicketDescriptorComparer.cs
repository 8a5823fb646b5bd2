/*
 * Compares ticket descriptors only by their segment tattoo string. Distinct in the FOP operations
 * uses it, so two descriptors covering the same segments collapse into one.
 */
using System;
using System.Collections.Generic;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class ToTicketDescriptorComparer : IEqualityComparer<ToTicketDescriptor>
    {
        #region IEqualityComparer

        bool IEqualityComparer<ToTicketDescriptor>.Equals(ToTicketDescriptor x, ToTicketDescriptor y)
        {
            // Two nulls are equal. A single null never equals a non-null descriptor.
            if (x == null && y == null) return true;
            if (x == null || y == null) return false;
            return x.SegmentTattoosString == y.SegmentTattoosString;
        }

        int IEqualityComparer<ToTicketDescriptor>.GetHashCode(ToTicketDescriptor obj)
        {
            // The hash comes from the same string that Equals compares, which keeps equal
            // descriptors in the same hash bucket.
            return obj.SegmentTattoosString.GetHashCode();
        }

        #endregion
    }
}
