using System.Collections.Generic;

namespace BrivoLio
{
    /// <summary>
    /// Compares two IPersistentObject instances by their FullId values
    /// </summary>
    public class PersistentObjectFullIdComparer : IEqualityComparer<IPersistentObject>
    {
        /// <summary>
        /// Returns true if x FullId same as y FullId
        /// </summary>
        public bool Equals(IPersistentObject x, IPersistentObject y)
        {
            // Two nulls are equal and a single null is not, so this never dereferences null in
            // Equals.
            if (x == null && y == null) return true;
            if (x == null || y == null) return false;
            return x.FullId == y.FullId;
        }

        /// <summary>
        /// Returns hash code of FullId
        /// </summary>
        public int GetHashCode(IPersistentObject obj)
        {
            // A null object throws here, unlike in Equals. Hashing and equality both use the same
            // FullId, which keeps them consistent.
            return obj.FullId.GetHashCode();
        }
    }
}
