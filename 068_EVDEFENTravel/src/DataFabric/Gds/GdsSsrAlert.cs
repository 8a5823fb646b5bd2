/*
 * SSR record that also marks whether it is the old or the new side of a detected change.
 * ChangeType takes part in equality and hashing, so the old and new forms of the same SSR compare
 * unequal. The hiding methods only forward to GdsSsr while taking the alert type.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsSsrAlert : GdsSsr
    {
        public enum ChangeTypeEnum
        {
            Unknown,
            OldSsr,
            NewSsr,
        }

        public GdsSsrAlert(string tattoo, int line, string company, string ssrTypeCode,
            string status, string text, DateTime detected, ChangeTypeEnum changeType)
            : base(tattoo, line, company, ssrTypeCode, status, text, detected)
        {
            ChangeType = changeType;
        }

        /// <summary>
        /// Json.NET calls this constructor when deserializing and matches JSON properties to these
        /// parameter names.
        /// </summary>
        [JsonConstructor]
        public GdsSsrAlert(string tattoo, int line, string company, string ssrTypeCode,
            string status, string[] text, GdsReference[] references, string quantity, DateTime? detected, ChangeTypeEnum changeType, bool isMissed = false)
            : base(tattoo, line, company, ssrTypeCode, status, text, references, quantity, detected, isMissed, null)
        {
            ChangeType = changeType;
        }

        public ChangeTypeEnum ChangeType { get; }

        protected bool Equals(GdsSsrAlert other)
        {
            return ChangeType == other.ChangeType && base.Equals(other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact runtime type match, so an alert never equals a plain GdsSsr or an
            // instance of a further subclass.
            if (obj.GetType() != GetType()) return false;
            return Equals((GdsSsrAlert)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Example: NewSsr is 2, giving 2 * 397 = 794, which is then XORed with the base
                // hash; unchecked lets the multiply wrap instead of throwing.
                var hashCode = (int)ChangeType;
                hashCode = (hashCode * 397) ^ base.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(GdsSsrAlert left, GdsSsrAlert right)
        {
            // Static object.Equals handles null on either side, then calls the override above.
            return Equals(left, right);
        }

        public static bool operator !=(GdsSsrAlert left, GdsSsrAlert right)
        {
            return !Equals(left, right);
        }

        public new void DestroyPersonalData()
        {
            base.DestroyPersonalData();
        }

        public new void ConcatText(GdsSsrAlert nextLine)
        {
            base.ConcatText(nextLine);
        }
    }
}
