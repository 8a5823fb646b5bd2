/*
 * Represents one remark read from a GDS booking, with its tattoo, optional line number, type,
 * category, text and references. The static factories share one pattern: they parse the line text
 * to a number when they can, pick the remark type, stamp Detected from UnitTestHelpers.UtcNow and
 * leave Created null. Equality and hashing go by tattoo, line, type, category, text and
 * references, so Detected and Created never affect whether two remarks match. A small extension
 * maps each remark type to a readable label.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsRemark
    {
        /// <summary>
        /// Newtonsoft.Json calls this constructor when deserialising, matching arguments to JSON
        /// properties by name, which is how the get-only properties get filled. Created is optional
        /// and stays null when omitted.
        /// </summary>
        [JsonConstructor]
        public GdsRemark(string tattoo, int? line, GdsRemarkTypeEnum remarkType, string category, string text, GdsReference[] references, DateTime? detected,  DateTime? created = null)
        {
            Line = line;
            RemarkType = remarkType;
            Category = category;
            Text = text;
            References = references;
            Detected = detected;
            Created = created;
            Tattoo = tattoo;
        }

        public int? Line { get; }
        public GdsRemarkTypeEnum RemarkType { get; }
        public string Category { get; }
        /// <summary>
        /// Text is settable and also feeds Equals and GetHashCode, so changing it changes the hash,
        /// and a remark already stored in a hash set or as a dictionary key would no longer be
        /// found under its old hash.
        /// </summary>
        public string Text { get; set; }
        public GdsReference[] References { get; }
        public DateTime? Detected { get; }
        public DateTime? Created { get; set; }
        public string Tattoo { get; }

        public override string ToString()
        {
            // default(GdsEnum) is the enum's zero value, passed on to each reference's ToString.
            return ToString(default(GdsEnum));
        }

        /// <summary>
        /// With references the output is the text, a slash and the references joined by commas,
        /// e.g. text TEXT with references r1 and r2 gives "TEXT/r1,r2". A null or empty array
        /// prints the text alone. When Created is set, " Created:" and the value in the universal
        /// sortable "u" format are appended.
        /// </summary>
        public string ToString(GdsEnum gds)
        {
            return References?.Length > 0
                ? $"{Text}/{string.Join(",", References.Select(x => x.ToString(gds)))}{(Created.HasValue ? $" Created:{Created:u}" : "")}"
                : $"{Text}{(Created.HasValue ? $" Created:{Created:u}" : "")}";
        }

        /// <summary>
        /// Line text that is null, blank or not an integer gives a null Line rather than an error;
        /// int.TryParse also accepts surrounding whitespace, so " 7" becomes 7. The factories below
        /// repeat this parsing and differ only in the remark type they pass.
        /// </summary>
        public static GdsRemark Basic(string tattoo, string line, string text, string category = null, GdsReference[] references = null)
        {
            int? lineNumber = null;
            if (!string.IsNullOrWhiteSpace(line) && int.TryParse(line, out var lineValue))
            {
                lineNumber = lineValue;
            }
            return new GdsRemark(tattoo, lineNumber, GdsRemarkTypeEnum.General, category, text, references, UnitTestHelpers.UtcNow);
        }

        public static GdsRemark Historical(string tattoo, string line, string text, string category = null, GdsReference[] references = null)
        {
            int? lineNumber = null;
            if (!string.IsNullOrWhiteSpace(line) && int.TryParse(line, out var lineValue))
            {
                lineNumber = lineValue;
            }
            return new GdsRemark(tattoo, lineNumber, GdsRemarkTypeEnum.Historical, category, text, references, UnitTestHelpers.UtcNow);
        }
        
        public static GdsRemark Confidential(string tattoo, string line, string text, string category = null, GdsReference[] references = null)
        {
            int? lineNumber = null;
            if (!string.IsNullOrWhiteSpace(line) && int.TryParse(line, out var lineValue))
            {
                lineNumber = lineValue;
            }
            return new GdsRemark(tattoo, lineNumber, GdsRemarkTypeEnum.Confidential, category, text, references, UnitTestHelpers.UtcNow);
        }

        public static GdsRemark Alpha(string tattoo, string line, string text, string category = null, GdsReference[] references = null)
        {
            int? lineNumber = null;
            if (!string.IsNullOrWhiteSpace(line) && int.TryParse(line, out var lineValue))
            {
                lineNumber = lineValue;
            }
            return new GdsRemark(tattoo, lineNumber, GdsRemarkTypeEnum.Alpha, category, text, references, UnitTestHelpers.UtcNow);
        }
        
        public static GdsRemark Unknown(string tattoo, string line, string text, string category = null, GdsReference[] references = null)
        {
            int? lineNumber = null;
            if (!string.IsNullOrWhiteSpace(line) && int.TryParse(line, out var lineValue))
            {
                lineNumber = lineValue;
            }
            return new GdsRemark(tattoo, lineNumber, GdsRemarkTypeEnum.Unknown, category, text, references, UnitTestHelpers.UtcNow);
        }
        
        public static GdsRemark Itinerary(string tattoo, string line, string text, string category = null, GdsReference[] references = null)
        {
            int? lineNumber = null;
            if (!string.IsNullOrWhiteSpace(line) && int.TryParse(line, out var lineValue))
            {
                lineNumber = lineValue;
            }
            return new GdsRemark(tattoo, lineNumber, GdsRemarkTypeEnum.Itinerary, category, text, references, UnitTestHelpers.UtcNow);
        }
        
        
        public static GdsRemark Invoice(string tattoo, string line, string text, string category = null, GdsReference[] references = null)
        {
            int? lineNumber = null;
            if (!string.IsNullOrWhiteSpace(line) && int.TryParse(line, out var lineValue))
            {
                lineNumber = lineValue;
            }
            return new GdsRemark(tattoo, lineNumber, GdsRemarkTypeEnum.Invoice, category, text, references, UnitTestHelpers.UtcNow);
        }
        
        public static GdsRemark MiniItinerary(string tattoo, string line, string text, string category = null, GdsReference[] references = null)
        {
            int? lineNumber = null;
            if (!string.IsNullOrWhiteSpace(line) && int.TryParse(line, out var lineValue))
            {
                lineNumber = lineValue;
            }
            return new GdsRemark(tattoo, lineNumber, GdsRemarkTypeEnum.MiniItinerary, category, text, references, UnitTestHelpers.UtcNow);
        }

        public static GdsRemark ItineraryAndInvoice(string tattoo, string line, string text, string category = null, GdsReference[] references = null)
        {
            int? lineNumber = null;
            if (!string.IsNullOrWhiteSpace(line) && int.TryParse(line, out var lineValue))
            {
                lineNumber = lineValue;
            }
            return new GdsRemark(tattoo, lineNumber, GdsRemarkTypeEnum.ItineraryAndInvoice, category, text, references, UnitTestHelpers.UtcNow);
        }

        /// <summary>
        /// Detected and Created are left out, so two remarks made by the factories at different
        /// moments still compare equal. References are compared with GdsReferencesComparer, and the
        /// null check goes through operator !=, which resolves to the static object.Equals.
        /// </summary>
        protected bool Equals(GdsRemark other)
        {
            return other != null && Tattoo == other.Tattoo && Line == other.Line && RemarkType == other.RemarkType && Category == other.Category && Text == other.Text && GdsReference.GdsReferencesComparer.Equals(References, other.References);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match: an instance of a derived class never equals a plain
            // GdsRemark, even with identical fields.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((GdsRemark) obj);
        }

        public override int GetHashCode()
        {
            // Multiplying by 397 can overflow int; unchecked lets it wrap instead of throwing in a
            // checked build.
            unchecked
            {
                var hashCode = (Tattoo != null ? Tattoo.GetHashCode() : 0);
                // A null Line contributes 0, the same as a null Tattoo, Category or Text.
                hashCode = (hashCode * 397) ^ (Line.HasValue ? Line.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int) RemarkType;
                hashCode = (hashCode * 397) ^ (Category != null ? Category.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Text != null ? Text.GetHashCode() : 0);
                // References are hashed through GdsReferencesComparer, so remarks that are equal
                // through it hash alike even when they hold separate arrays.
                hashCode = (hashCode * 397) ^ (References != null ? GdsReference.GdsReferencesComparer.GetHashCode(References) : 0);
                return hashCode;
            }
        }

        public static bool operator ==(GdsRemark left, GdsRemark right)
        {
            // Static object.Equals handles nulls first: two nulls are equal, a single null is not,
            // and otherwise the Equals override runs.
            return Equals(left, right);
        }

        public static bool operator !=(GdsRemark left, GdsRemark right)
        {
            return !Equals(left, right);
        }
    }

    public static class GdsRemarkTypeEnumExtender
    {
        /// <summary>
        /// Multi-word types get spaced or hyphenated labels. Unknown and any value not listed fall
        /// back to Enum.ToString.
        /// </summary>
        public static string ToHumanString(this GdsRemarkTypeEnum value)
        {
            return value switch
            {
                GdsRemarkTypeEnum.General => "General",
                GdsRemarkTypeEnum.Historical => "Historical",
                GdsRemarkTypeEnum.Confidential => "Confidential",
                GdsRemarkTypeEnum.Alpha => "Alpha",
                GdsRemarkTypeEnum.Invoice => "Invoice",
                GdsRemarkTypeEnum.ItineraryAndInvoice => "Itinerary and Invoice",
                GdsRemarkTypeEnum.Itinerary => "Itinerary",
                GdsRemarkTypeEnum.MiniItinerary => "Mini-Itinerary",
                _ => value.ToString()
            };
        }
    }
}
