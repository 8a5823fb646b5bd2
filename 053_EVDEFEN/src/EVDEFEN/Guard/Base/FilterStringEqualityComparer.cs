/*
 * Compares FilterStringItem values through FilterStringItem.Equals and hashes their exclude,
 * ignore-case and regex flags and their text.
 */
using System.Collections.Generic;

namespace EVDEFEN.Guard.Base
{
    public sealed class FilterStringEqualityComparer : IEqualityComparer<FilterStringItem>
    {
        public bool Equals(FilterStringItem x, FilterStringItem y)
        {
            return FilterStringItem.Equals(x, y);
        }

        public int GetHashCode(FilterStringItem obj)
        {
            unchecked
            {
                // Mixes the fields by multiplying by 397 and XOR-ing; unchecked lets overflow
                // wrap. A null item hashes to 0.
                int hashCode = (obj?.IsExclude.GetHashCode() ?? 0);
                hashCode = (hashCode * 397) ^ (obj?.IgnoreCase.GetHashCode() ?? 0);
                hashCode = (hashCode * 397) ^ (obj?.IsRegex.GetHashCode() ?? 0);
                hashCode = (hashCode * 397) ^ (obj?.Text != null ? obj.Text.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
