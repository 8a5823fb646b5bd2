/*
 * Keeps a PNR's segment rebooks in list order, along with the rebooking PCC and the route as
 * departure, destination and final point. A custom Newtonsoft converter writes these as one object
 * holding the header fields and a "Values" array. The converter reads back either that object or a
 * bare array of segments. The list renders as a text or HTML report by handing each row to its
 * segment. Similarity, difference and change checks first compare the header fields, then the
 * items. AllChanged checks that each given flight descriptor has a matching segment whose tattoo
 * was changed.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds {
    /// <summary>
    /// Newtonsoft writes collections as plain JSON arrays, which would drop the header properties.
    /// The converter keeps them together with the items.
    /// </summary>
    [JsonConverter(typeof(GdsSegmentRebookListJsonConverter))]
    public class GdsSegmentRebookList : List<GdsSegmentRebook>, ISimilarity {

        /// <summary>
        /// Leaves every header field null.
        /// </summary>
        public GdsSegmentRebookList() { }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="GdsSegmentRebookList" />.
        /// </summary>
        public GdsSegmentRebookList(string rebookPcc, string pnr, string departureCode, string destinationCode, string finalPointCode) {
            RebookPcc = rebookPcc;
            PNR = pnr;
            DepartureCode = departureCode;
            DestinationCode = destinationCode;
            FinalPointCode = finalPointCode;
        }

        public string RebookPcc { get; private set; }
        /// <summary>
        /// Copies the header from baseRebookList but takes its items from enumerable, such as a
        /// filtered subset of another list.
        /// </summary>
        public GdsSegmentRebookList(GdsSegmentRebookList baseRebookList, IEnumerable<GdsSegmentRebook> enumerable) : base(enumerable) {
            RebookPcc = baseRebookList.RebookPcc;
            PNR = baseRebookList.PNR;
            DepartureCode = baseRebookList.DepartureCode;
            DestinationCode = baseRebookList.DestinationCode;
            FinalPointCode = baseRebookList.FinalPointCode;
        }

        [SuppressMessage("Maintainability", "S4487:Unread \"private\" fields should be removed", Justification = "Most of the properties are used only by the test module")]
        public string PNR { get; private set; }
        public string DepartureCode { get; private set; }

        public string DestinationCode { get; private set; }
        public string FinalPointCode { get; private set; }

        /// <summary>
        /// False for an empty list.
        /// </summary>
        public bool HasChanges => this.Any(i => i.HasChanges);
        /// <summary>
        /// Converte em <see cref="String" />.
        /// </summary>
        /// <returns>Representação textual da instância.</returns>
        public override string ToString() {
            string result = JsonHelper.ObjectToJson(this, JsonHelper.CompactSerializerSettings);
            return result;
        }

        /// <summary>
        /// Analisa a string fornecida e cria uma nova instância.
        /// </summary>
        /// <returns>Nova instância da classe <see cref="GdsSegmentRebookList" /> representada pela string fornecida.</returns>
        /// <param name="value">String a ser analisada</param>
        [SuppressMessage("Performance", "HAA0603:Delegate allocation from a method group", Justification = "<Pending>")]
        public static GdsSegmentRebookList Parse(string value) {
            // Reads with the same JsonHelper settings that ToString writes with.
            GdsSegmentRebookList result = JsonHelper.JsonToObject<GdsSegmentRebookList>(value, JsonHelper.CompactSerializerSettings);
            return result;
        }

        public string ToString(bool onlyChanged, bool markLost, bool withHeader = true, bool useHtml = false) {
            StringBuilder sb = new StringBuilder();
            if (withHeader) {
                // A route whose destination equals its final point prints as two codes, otherwise
                // as three. The three-code form has 5 fewer spaces, matching the extra "->" plus a
                // three-letter code, so both header lines end at the same column. Lines end with
                // "<br/>" in HTML and CRLF in text.
                if (DestinationCode == FinalPointCode) sb.AppendFormat("PNR: {0}               {1}->{2}{3}", PNR, DepartureCode, DestinationCode, useHtml ? "<br/>" : "\r\n"); else sb.AppendFormat("PNR: {0}          {1}->{2}->{3}{4}", PNR, DepartureCode, DestinationCode, FinalPointCode, useHtml ? "<br/>" : "\r\n");
                sb.AppendFormat("Rebook in '{0}'{1}", RebookPcc, useHtml ? "<br/>" : "\r\n");
            }
            // With onlyChanged set, segments whose HasChanges is false are left out of both output
            // forms.
            GdsSegmentRebook[] toOutput = onlyChanged ? this.Where(i => i.HasChanges).ToArray() : this.ToArray();
            if (useHtml) {
                sb.Append("<table style=\"border-collapse:separate;border-spacing:1em 0;\">");
                var headers = PaxTypeFlags.None;
                // Merges the flags of the rows shown. When showing only changes, it uses
                // ChangesOnPaxTypes, so a child or infant column appears only if some change is
                // more than a suffix of the adult fare basis. Otherwise it uses every pax type
                // present.
                if (onlyChanged) headers = toOutput.Aggregate(headers, (current, item) => current | item.ChangesOnPaxTypes); else headers = toOutput.Aggregate(headers, (current, item) => current | item.PaxTypes);
                // A labelled header row is written only for two or more pax columns. With a single
                // column, for example adult only, the table has no header row.
                if (System.Numerics.BitOperations.PopCount((uint)headers) > 1) {
                    // Spans the five leading cells of every row: number, route, flight, time and
                    // booking class. That holds only because rows are written without the status
                    // cell.
                    var colspan = 5;
                    sb.AppendFormat("<tr><td colspan=\"{0}\"> </td>", colspan);
                    if ((headers & PaxTypeFlags.Adult) == PaxTypeFlags.Adult) sb.Append("<td><small><small>ADT</small></small></td>");
                    if ((headers & PaxTypeFlags.Children) == PaxTypeFlags.Children) sb.Append("<td><small><small>CHD</small></small></td>");
                    if ((headers & PaxTypeFlags.Infant) == PaxTypeFlags.Infant) sb.Append("<td><small><small>INF</small></small></td>");
                    sb.Append("</tr>");
                }
                // Status is passed as false, so each row's leading cells match the colspan above.
                foreach (var item in toOutput) sb.Append(item.ToHtmlTableRows(false, headers));
                sb.Append("</table>");
            } else {
                foreach (var item in toOutput) {
                    // Each segment gets its own CRLF-terminated line, without status, and may span
                    // several lines itself.
                    sb.AppendFormat("{0}\r\n", item.ToString(false));
                }
            }
            return sb.ToString();
        }

        public bool IsSimilar(object otherItem) {
            if (!(otherItem is GdsSegmentRebookList other)) return false;
            // Every item of other needs some similar item in this list, and the equal counts rule
            // out extra items. RebookPcc is not compared.
            return other.PNR == PNR && other.DepartureCode == DepartureCode && other.DestinationCode == DestinationCode && other.FinalPointCode == FinalPointCode && other.Count == this.Count &&
                other.All(x => this.Any(x.IsSimilar));
        }

        public string[] GetDifferences(object otherItem) {
            // A non-list argument and a list with no differences both return null, never an empty
            // array.
            if (!(otherItem is GdsSegmentRebookList other)) return null;
            List<string> result = new List<string>();
            if (other.PNR != PNR) result.Add("PNR changed");
            if (other.DepartureCode != DepartureCode) result.Add("Departure changed");
            if (other.DestinationCode != DestinationCode) result.Add("Destination changed");
            if (other.FinalPointCode != FinalPointCode) result.Add("Final point changed");
            if (other.Count != this.Count) result.Add("Count changed");
            else if (!other.All(x => this.Any(x.IsSimilar))) result.Add("Has different item");
            return result.Count == 0 ? null : result.ToArray();
        }

        public ChangeBase GetChanges(object oldItem) {
            // A missing or non-list old value reports this whole list as an addition.
            if (!(oldItem is GdsSegmentRebookList other)) return new AdditionChange(new ChangeValue(this));
            var result = new List<PropertyChange>();
            if (other.PNR != PNR) result.Add(new PropertyChange(nameof(PNR), new ReplacementChange(other.PNR, PNR)));
            if (other.DepartureCode != DepartureCode) result.Add(new PropertyChange(nameof(DepartureCode), new ReplacementChange(other.DepartureCode, DepartureCode)));
            if (other.DestinationCode != DestinationCode) result.Add(new PropertyChange(nameof(DestinationCode), new ReplacementChange(other.DestinationCode, DestinationCode)));
            if (other.FinalPointCode != FinalPointCode) result.Add(new PropertyChange(nameof(FinalPointCode), new ReplacementChange(other.FinalPointCode, FinalPointCode)));
            var arrayChanges = SimilarAttribute.GetArrayChange(this, other, false);
            // The item diff is added under "Items" only when GetArrayChange returns one. With no
            // header or item changes, the method returns null.
            if (arrayChanges != null) result.Add(new PropertyChange("Items", arrayChanges));
            return result.Count == 0 ? null : new ObjectChange(new ChangeValue(this), result.ToArray());
        }

        public bool AllChanged(FlightSegmentValuedDescriptor[] flightSegmentDescriptors) {
            // No descriptors gives true. Otherwise each descriptor needs at least one segment that
            // was re-tattooed, has the same airports and departure date, and has an old fare basis
            // equal under FareBasisComparer.Default.
            if (flightSegmentDescriptors == null || flightSegmentDescriptors.Length == 0) return true;
            return flightSegmentDescriptors.All(d => this.Any(r => 
                    (r.TattooOld != r.TattooNew) &&
                    r.DepartureCode == d.DepartureCode &&
                    r.ArrivalCode == d.ArrivalCode &&
                    r.DepartureTime.Date == d.DepartureDate &&
                    FareBasisComparer.Default.Equals(r.FareBasisOld, d.FareBasis)
            ));
        }
    }

    public class GdsSegmentRebookListJsonConverter : JsonConverter<GdsSegmentRebookList> {
        public override void WriteJson(JsonWriter writer, GdsSegmentRebookList value, JsonSerializer serializer) {
            // A null list writes no token at all.
            if (value == null) return;

            writer.WriteStartObject();
            writer.WritePropertyName("$type");
            // Writes a fixed assembly-qualified type name first. ReadJson skips it when reading.
            writer.WriteValue("EVDEFEN.Travel.DataFabric.Gds.GdsSegmentRebookList, EVDEFEN.Travel");
            writer.WritePropertyName("RebookPcc");
            writer.WriteValue(value.RebookPcc);
            writer.WritePropertyName("PNR");
            writer.WriteValue(value.PNR);
            writer.WritePropertyName("DepartureCode");
            writer.WriteValue(value.DepartureCode);
            writer.WritePropertyName("DestinationCode");
            writer.WriteValue(value.DestinationCode);
            writer.WritePropertyName("FinalPointCode");
            writer.WriteValue(value.FinalPointCode);
            writer.WritePropertyName("Values");
            writer.WriteStartArray();
            foreach (var item in value) {
                // Items go through the serializer, so each GdsSegmentRebook is written with the
                // normal settings and read back through its JSON constructor.
                serializer.Serialize(writer, item);
            }
            writer.WriteEndArray();
            writer.WriteEndObject();
        }

        public override GdsSegmentRebookList ReadJson(JsonReader reader, Type objectType, [AllowNull] GdsSegmentRebookList existingValue, bool hasExistingValue, JsonSerializer serializer) {
            string rebookPcc = null;
            string pnr = null;
            string departureCode = null;
            string destinationCode = null;
            string finalPointCode = null;
            List<GdsSegmentRebook> values = null;
            // A JSON null gives a null list, not an empty one.
            if (reader.TokenType == JsonToken.Null) return null;
            if (reader.TokenType == JsonToken.StartArray) {
                // A bare array fills only the items, and every header field stays null.
                values = serializer.Deserialize<List<GdsSegmentRebook>>(reader);
            } else
            // Checking EndObject first stops the loop at the end of this object without reading
            // past it; for a bare array the reader sits on EndArray, and reading on would consume
            // tokens after the array, so the loop is skipped for it.
            while (reader.TokenType != JsonToken.EndObject && reader.Read()) {
                if (reader.TokenType == JsonToken.PropertyName) {
                    string propName = (string)reader.Value;
                    switch (propName) {
                        case "$type":
                            // Skip on a property name moves past the property's whole value.
                            // Unknown properties are handled the same way in the default branch.
                            reader.Skip();
                            break;
                        case "RebookPcc":
                            // ReadAsString moves to the property's value and returns it as a
                            // string.
                            rebookPcc = reader.ReadAsString();
                            break;
                        case "PNR":
                            pnr = reader.ReadAsString();
                            break;
                        case "DepartureCode":
                            departureCode = reader.ReadAsString();
                            break;
                        case "DestinationCode":
                            destinationCode = reader.ReadAsString();
                            break;
                        case "FinalPointCode":
                            finalPointCode = reader.ReadAsString();
                            break;
                        case "Values":
                            // Steps onto the value. Anything other than an array, such as null,
                            // leaves the items unset.
                            reader.Read();
                            if (reader.TokenType == JsonToken.StartArray) {
                                values = serializer.Deserialize<List<GdsSegmentRebook>>(reader);
                            }
                            break;
                        default:
                            reader.Skip();
                            break;
                    }
                }
            }
            // The list is rebuilt through the header constructor, and items are added only when
            // some were read. A missing or empty "Values" array gives an empty list.
            GdsSegmentRebookList result = new GdsSegmentRebookList(rebookPcc, pnr, departureCode, destinationCode, finalPointCode);
            if (values?.Count > 0) result.AddRange(values);

            return result;
        }
    }
}
