/*
 * An SSR detected by a GdsSsr scan, tagged with whether it is the old or new version of a change.
 * It adds the ChangeType to the base's value equality and hash. It also re-exposes the base's
 * personal-data scrubbing and line concatenation for alerts.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsSsrAlert : GdsSsr
    {
        public GdsSsrAlert(string tattoo, int line, string company, string ssrTypeCode, string status, string text, DateTime detected, ChangeTypeEnum changeType)
            : base(tattoo, line, company, ssrTypeCode, status, text, detected)
        {
            ChangeType = changeType;
        }

        [JsonConstructor]
        public GdsSsrAlert(string tattoo, int line, string company, string ssrTypeCode, string status, string[] text,
            GdsReference[] references, string quantity, DateTime? detected, ChangeTypeEnum changeType, bool isMissed=false)
            : base(tattoo, line, company, ssrTypeCode, status, text, references, quantity, detected, isMissed)
        {
            ChangeType = changeType;
        }

        /// <summary>
        /// Unknown is value 0, so it is the default for an unset field.
        /// </summary>
        public enum ChangeTypeEnum
        {
            Unknown,
            OldSsr,
            NewSsr
        }

        public ChangeTypeEnum ChangeType { get; }

        protected bool Equals(GdsSsrAlert other)
        {
            return ChangeType == other.ChangeType && base.Equals(other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact type comparison means an alert never equals a plain GdsSsr or an instance of a
            // further subclass, even with identical fields.
            if (obj.GetType() != GetType())
                return false;
            return Equals((GdsSsrAlert)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (int)ChangeType;
                // Unchecked arithmetic lets overflow wrap instead of throwing. For example, NewSsr
                // (2) gives 2*397 = 794, which is then XORed with the base hash.
                hashCode = (hashCode * 397) ^ base.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(GdsSsrAlert left, GdsSsrAlert right)
        {
            // This resolves to the static object.Equals, which returns true for two nulls and
            // false for one null, then calls the override above.
            return Equals(left, right);
        }

        public static bool operator !=(GdsSsrAlert left, GdsSsrAlert right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// This hides the base member instead of overriding it, so it runs only through a
        /// GdsSsrAlert-typed reference.
        /// </summary>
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
