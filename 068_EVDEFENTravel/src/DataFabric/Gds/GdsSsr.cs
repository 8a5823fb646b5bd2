using System;
using System.Linq;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// A special service request (SSR) element of a PNR: the carrier (company) it is addressed
    /// to, its four-letter type code, its status code, its free text (one entry per display line)
    /// and the passengers and segments it refers to.
    /// </summary>
    public class GdsSsr
    {
        /// <summary>The IATA special-meal SSR codes: a service booked with one of them is an in-flight meal.</summary>
        public static readonly string[] InflightTypes = ["AVML", "BBML", "BLML", "CHML", "DBML", "FPML", "GFML", "HNML", "KSML", "LCML", "LFML", "LSML", "MOML", "NLML", "RVML", "SFML", "SPML", "VGML", "VJML", "VLML", "VOML"];

        public GdsSsr(string tattoo, int line, string company, string ssrTypeCode, string status, string text, DateTime detected)
            : this(tattoo, line, company, ssrTypeCode, status, text == null ? [] : [text], [], null, detected)
        {
        }

        [JsonConstructor]
        public GdsSsr(string tattoo, int line, string company, string ssrTypeCode, string status, string[] text,
            GdsReference[] references, string quantity, DateTime? detected = null, bool isMissed = false, DateTime? excludeFromTtlCalc = null)
        {
            Tattoo = tattoo;
            Line = line;
            Company = company;
            SsrTypeCode = ssrTypeCode;
            Status = status;
            Text = text ?? [];
            References = references ?? [];
            Quantity = quantity;
            Detected = detected;
            IsMissed = isMissed;
            ExcludeFromTtlCalc = excludeFromTtlCalc;
        }

        /// <summary>
        /// The element number (tattoo) of the SSR in the PNR.
        /// </summary>
        public string Tattoo { get; }

        /// <summary>
        /// The line of the SSR in the PNR display.
        /// </summary>
        public int Line { get; }

        /// <summary>
        /// The carrier the request is addressed to ("YY" for all carriers).
        /// </summary>
        public string Company { get; }

        public string SsrTypeCode { get; }

        public string Status { get; }

        public string[] Text { get; private set; }

        public GdsReference[] References { get; }

        public string Quantity { get; }

        /// <summary>
        /// When the SSR was first seen in the PNR.
        /// </summary>
        public DateTime? Detected { get; }

        /// <summary>
        /// The SSR was seen before but is no longer in the PNR.
        /// </summary>
        public bool IsMissed { get; set; }

        /// <summary>
        /// When set, the SSR is no longer used to calculate the ticketing time limit (since that
        /// moment, UTC).
        /// </summary>
        public DateTime? ExcludeFromTtlCalc { get; set; }

        /// <summary>
        /// The whole free text: the display lines of the SSR joined, since a long text wraps on the
        /// next line.
        /// </summary>
        [JsonIgnore]
        public string TextString => Text.Length == 0 ? null : string.Concat(Text);

        /// <summary>
        /// True when the other SSR is the same request: same carrier, type and text, referring to
        /// the same passengers and segments. The element number, line, status and dates are not
        /// compared.
        /// </summary>
        public bool Same(GdsSsr other) =>
            other != null &&
            string.Equals(Company, other.Company, StringComparison.Ordinal) &&
            string.Equals(SsrTypeCode, other.SsrTypeCode, StringComparison.Ordinal) &&
            string.Equals(TextString, other.TextString, StringComparison.Ordinal) &&
            References.Length == other.References.Length &&
            References.All(r => other.References.Contains(r));

        /// <summary>
        /// Removes the free text, which holds the personal data (documents, contacts) of the SSR.
        /// </summary>
        public void DestroyPersonalData()
        {
            Text = [];
        }

        /// <summary>
        /// Appends the text of a continuation line of this SSR.
        /// </summary>
        public void ConcatText(GdsSsr nextLine)
        {
            if (nextLine?.Text == null || nextLine.Text.Length == 0) return;
            Text = Text.Concat(nextLine.Text).ToArray();
        }

        /// <summary>
        /// Reads one SSR line in the legacy text form written by ToString: type code, carrier,
        /// status and free text separated by spaces. Returns null for a line that is not one.
        /// </summary>
        public static GdsSsr Parse(string line)
        {
            if (string.IsNullOrWhiteSpace(line)) return null;
            var parts = line.Trim().Split(' ', 4, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 3) return null;
            return new GdsSsr(null, 0, parts[1], parts[0], parts[2], parts.Length > 3 ? [parts[3]] : [], [], null, null);
        }

        public override string ToString() => $"{SsrTypeCode} {Company} {Status} {TextString}".TrimEnd();

        protected bool Equals(GdsSsr other) =>
            Tattoo == other.Tattoo && Line == other.Line && Company == other.Company && SsrTypeCode == other.SsrTypeCode &&
            Status == other.Status && TextString == other.TextString && Quantity == other.Quantity &&
            IsMissed == other.IsMissed && References.SequenceEqual(other.References);

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((GdsSsr)obj);
        }

        public override int GetHashCode() => HashCode.Combine(Tattoo, Line, Company, SsrTypeCode, Status, TextString);
    }
}
