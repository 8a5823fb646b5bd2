using System;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// One AP (address/phone free text) element line of an Amadeus booking, with the time it was
    /// first seen. Stored in GdsBooking.ApElements as JSON.
    /// </summary>
    public class AmadeusApElement
    {
        [JsonConstructor]
        public AmadeusApElement(string elementNumber, int? lineNo, string type, string text, GdsReference[] references, DateTime? detected)
        {
            ElementNumber = elementNumber;
            LineNo = lineNo;
            Type = type;
            Text = text;
            References = references;
            Detected = detected;
        }

        /// <summary>Element number in the booking (changes when elements above it are removed).</summary>
        public string ElementNumber { get; }

        public int? LineNo { get; }

        /// <summary>Amadeus free text type of the line.</summary>
        public string Type { get; }

        public string Text { get; }

        public GdsReference[] References { get; }

        /// <summary>When the element was first read from the booking.</summary>
        public DateTime? Detected { get; }

        /// <summary>
        /// The same element line: equal type and text. The element number is not compared, because
        /// it shifts when other elements are removed; the detection time is what the caller keeps.
        /// </summary>
        public bool Same(AmadeusApElement other)
        {
            if (other is null) return false;
            return string.Equals(Type, other.Type, StringComparison.Ordinal)
                && string.Equals(Text, other.Text, StringComparison.Ordinal);
        }
    }
}
