/*
 * Stores one hotel segment as a database row and a data contract, and turns its free-text
 * Description into structured fields. Most properties are plain columns. GuaranteeOrDeposit and
 * Rates are stored through JSON string properties that read and write the object properties.
 * UpdateInPast treats CheckOut as local time at the place found for LocationCode, converts it to
 * UTC and compares it with the current time. TryToDecodeHotelDescription first tries
 * FillWithRegex, which reads /NAME-value pairs. Only if that fills nothing does it fall back to
 * '/'-separated prefixes or a comma layout, then merge address parts and create a single rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Helpers;

// ReSharper disable InconsistentNaming

namespace EVDEFEN.Travel.DataFabric
{
    [DataContract]
    [DbBackendTable("GdsHotelSegment")]
    public partial class GdsHotelSegment : GdsSegment
    {
        /// <summary>
        /// Marked for Json.NET to use when deserializing. Only the edit flag is passed, every other
        /// property is then filled from the JSON, and the segment type is always Hotel.
        /// </summary>
        [JsonConstructor]
        public GdsHotelSegment(bool editMode)
            : base(editMode, SegmentTypeEnum.Hotel)
        {
        }

        /// <summary>
        /// Builds a segment for a given booking, tattoo and segment number with the type fixed to
        /// Hotel. SegmentName and PaxIndex are set after the base constructor has run.
        /// </summary>
        public GdsHotelSegment(string gdsBookingId, string tattoo, int segmentNumber, string segmentName, string paxIndex)
            : base(gdsBookingId, tattoo, segmentNumber, SegmentTypeEnum.Hotel)
        {
            SegmentName = segmentName;
            PaxIndex = paxIndex;
        }

        [DbBackendColumn(MaxLength = 10, Order = 8)]
        [DataMember]
        public string SegmentName { get; set; }

        [DbBackendColumn(MaxLength = 50, Order = 9)]
        [DataMember]
        public string PaxIndex { get; set; }

        [DbBackendColumn(Order = 9)]
        [DataMember]
        public string ReserveUnderName { get; set; }

        [DbBackendColumn(MaxLength = 150, Order = 10)]
        [DataMember]
        public string ProviderName { get; set; }

        [DbBackendColumn(Order = 11)]
        [DataMember]
        public string HotelName { get; set; }

        [DbBackendColumn(MaxLength = 5, Order = 12)]
        [DataMember]
        public string Status { get; set; }

        [DbBackendColumn(MaxLength = 50, Order = 13)]
        [DataMember]
        public string ControlNumber { get; set; }

        [DbBackendColumn(MaxLength = 50, Order = 14)]
        [DataMember]
        public string RoomType { get; set; }

        [DbBackendColumn(Order = 15)]
        [DataMember]
        public int Occupancy { get; set; }

        [DbBackendColumn(Order = 16)]
        [DataMember]
        public DateTime CheckIn { get; set; }

        [DbBackendColumn(Order = 17)]
        [DataMember]
        public DateTime CheckOut { get; set; }

        [DbBackendColumn(MaxLength = 5, Order = 18)]
        [DataMember]
        public string LocationCode { get; set; }

        [DbBackendColumn(MaxLength = 10, Order = 19)]
        [DataMember]
        public string ChainCode { get; set; }

        [DbBackendColumn(MaxLength = 10, Order = 20)]
        [DataMember]
        public string HotelCode { get; set; }

        [DbBackendColumn(MaxLength = 25, Order = 21)]
        [DataMember]
        public string BookingCode { get; set; }

        [DbBackendColumn(MaxLength = 25, Order = 21)]
        [DataMember]
        public string RatePlanCode { get; set; }

        /// <summary>Provider specific segment info data id</summary>
        [DbBackendColumn(Default = 0, Order = 21)]
        [DataMember]
        public long HotelInfoId { get; set; }

        [DbBackendColumn(MaxLength = 50, Order = 22)]
        [DataMember]
        public string Guests { get; set; }

        [DbBackendColumn(Order = 23, IsNullable = false)]
        [DataMember]
        public int Nights { get; set; }

        [DbBackendColumn(MaxLength = 250, Order = 24)]
        [DataMember]
        public string CancellationPolicy { get; set; }

        [DbBackendColumn(ConvertTo = typeof(string), Order = 25)]
        [DataMember]
        public MoneyValue Total { get; set; }

        [DbBackendColumn(Order = 26)]
        [DataMember]
        public string TaxInfo { get; set; }

        [DbBackendColumn(Order = 27)]
        [DataMember]
        public string CommissionInfo { get; set; }

        [DbBackendColumn(MaxLength = 250, Order = 28)]
        [DataMember]
        public string BookingSource { get; set; }

        [DbBackendColumn(Order = 29)]
        [DataMember]
        public string Description { get; set; }
        
        /// <summary>
        /// Column view of GuaranteeOrDeposit. The getter serializes the current object with the
        /// compact settings and the setter deserializes straight into it, so reading the column
        /// always reflects the object property. It is ignored for JSON so the object is written
        /// only once.
        /// </summary>
        [DbBackendColumn(nameof(GuaranteeOrDeposit), Order = 30)]
        [JsonIgnore]
        public string GuaranteeOrDepositJson
        {
            get => JsonHelper.ObjectToJson(GuaranteeOrDeposit, JsonHelper.CompactSerializerSettings);
            set => GuaranteeOrDeposit = JsonHelper.JsonToObject<GdsHotelGuaranteeDeposit>(value, JsonHelper.CompactSerializerSettings);
        }
        
        [DbBackendColumn(MaxLength = 250, Order = 31)]
        [DataMember]
        public string Address { get; set; }

        [DbBackendColumn(MaxLength = 250, Order = 32)]
        [DataMember]
        public string Phone { get; set; }

        [DbBackendColumn(MaxLength = 250, Order = 33)]
        [DataMember]
        public string Fax { get; set; }

        [DbBackendColumn(Order = 33)]
        [DataMember]
        public string Remarks { get; set; }

        /// <summary>
        /// Not a column itself; it reaches the database only through GuaranteeOrDepositJson.
        /// </summary>
        [DataMember]
        public GdsHotelGuaranteeDeposit GuaranteeOrDeposit { get; set; }

        [DbBackendColumn(nameof(Rates), Order = 40)]
        [JsonIgnore]
        public string RatesJson
        {
            get => JsonHelper.ObjectToJson(Rates, JsonHelper.CompactSerializerSettings);
            // A null deserialization result is replaced by an empty array. This keeps Rates
            // non-null for code such as TryToDecodeHotelDescription that reads Rates.Length.
            set => Rates = JsonHelper.JsonToObject<GdsHotelRate[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<GdsHotelRate>();
        }
        

        /// <summary>
        /// Starts as an empty array and is stored only through RatesJson.
        /// </summary>
        [DataMember]
        public GdsHotelRate[] Rates { get; set; } = Array.Empty<GdsHotelRate>();
        
        /// <summary>
        /// Nullable so an unset value stays distinct from false; the column defaults to null.
        /// </summary>
        [DbBackendColumn(nameof(CheckInAnytime), Order = 48, IsNullable = true, Default = null)]
        [DataMember]
        public bool? CheckInAnytime { get; set; }

        [DbBackendColumn(nameof(CheckOutAnytime), Order = 48, IsNullable = true, Default = null)]
        [DataMember]
        public bool? CheckOutAnytime { get; set; }

        [DbBackendColumn(nameof(Meal), Order = 49, IsNullable = true, Default = null)]
        [DataMember]
        public string Meal { get; set; }

        [DbBackendColumn(nameof(Extras), Order = 50, IsNullable = true, Default = null)]
        [DataMember]
        public string Extras { get; set; }

        [DbBackendColumn(nameof(Supplementary), Order = 51, IsNullable = true, Default = null)]
        [DataMember]
        public string Supplementary { get; set; }

        [DbBackendColumn(nameof(BookRemark), Order = 52, IsNullable = true, Default = null)]
        [DataMember]
        public string BookRemark { get; set; }


        /// <summary>
        /// Computed from SegmentName by an exact, case-sensitive comparison with "HHL"; any other
        /// name, including null, gives false. It has no column and no DataMember attribute, so it
        /// is not persisted.
        /// </summary>
        public bool IsActive => SegmentName == "HHL";

        [DbBackendColumn(nameof(ReferenceCode), Order = 53, IsNullable = true, Default = null)]
        [DataMember]
        public string ReferenceCode { get; set; }

        [DbBackendColumn(nameof(SpecialInstructions), Order = 54, IsNullable = true, Default = null)]
        [DataMember]
        public string SpecialInstructions { get; set; }

        /// <summary>
        /// Sets InPast to null when no UTC checkout time can be worked out. Otherwise it sets
        /// InPast to whether that moment is earlier than UnitTestHelpers.UtcNow, the clock this
        /// code compares against.
        /// </summary>
        public override void UpdateInPast(DataContext context)
        {
            var checkout = GetCheckoutDateTimeUtc(context);
            if (checkout == null)
                InPast = null;
            else
                InPast = checkout.Value < UnitTestHelpers.UtcNow;
        }

        /// <summary>
        /// Treats CheckOut as local time at the first place returned for LocationCode and converts
        /// it to UTC. When the lookup yields no place, the result is null.
        /// </summary>
        private DateTime? GetCheckoutDateTimeUtc(DataContext context)
        {
            var places = Place.FindOrCreatePlacesByIataCode(LocationCode, context, true, 'U');
            var firstPlace = places.FirstOrDefault();
            return firstPlace?.LocalTimeToUtc(context, CheckOut);
        }

        /// <summary>
        /// Fills fields from Description. If FillWithRegex reports a change, nothing else runs.
        /// Otherwise one of two layouts is parsed: several '/'-separated parts with known prefixes,
        /// or a single comma-separated string containing PHONE:, ROOMTYPE: and CONFIRMATION:, each
        /// found past its first two characters. Both layouts then share the star split of the hotel
        /// name, the address merge and the rate creation.
        /// </summary>
        public static void TryToDecodeHotelDescription(GdsHotelSegment seg)
        {
            // FillWithRegex also returns false when none of its calls consumed a key, for example
            // because every matching field was already filled. In that case the prefix parsing
            // below still runs on the same text.
            if (FillWithRegex(seg)) return;

            var description = seg.Description;
            if (string.IsNullOrWhiteSpace(description)) return;

            // A description without '/' yields one part, which skips the prefix loop.
            var parts = description.Split('/');
            // Every recognised part is removed from this copy, so at the end it holds only the
            // unrecognised ones. Empty parts are skipped by the loop but never removed, so they
            // stay in it.
            var knownParts = new List<string>(parts);

            string address = null;
            string city = null;
            string country = null;
            string rateAmount = null;
            string ratePlanCode = null;

            if (parts.Length > 1)
            {
                foreach (var part in parts)
                {
                    if (string.IsNullOrWhiteSpace(part))
                    {
                        continue;
                    }
                    // Longer prefixes are tested before their shorter forms, such as CF- before CF
                    // and AD- before AD; the other order would leave the dash at the start of the
                    // value. Fields of seg use ??=, so an existing value and the first matching
                    // part win. The locals address, city, country and rateAmount are overwritten
                    // instead, so the last matching part wins.
                    if (part.StartsWith("CF-"))
                    {
                        // Example: part "CF-123" sets ControlNumber to "123" only if it was null,
                        // and the part is consumed either way.
                        seg.ControlNumber ??= part[3..];
                        // List.Remove drops only the first equal entry, so a repeated part is
                        // removed once for each occurrence the loop visits.
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("CF"))
                    {
                        seg.ControlNumber ??= part[2..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("RT-"))
                    {
                        seg.RoomType ??= part[3..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("R-"))
                    {
                        seg.RoomType ??= part[2..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("RT"))
                    {
                        seg.RoomType ??= part[2..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("RO-"))
                    {
                        // Needs at least three characters after the prefix for the room code.
                        // Example: "RO-ABC2", with ABC among RoomType.AllKnownCodes, gives
                        // RoomType "ABC" if unset and Occupancy 2. An unknown code leaves the part
                        // in Description.
                        if (part.Length >= 6)
                        {
                            var roomTypeWithOccupancy = part[3..];
                            if (EVDEFEN.Travel.Helpers.RoomType.AllKnownCodes.Any(x => string.Equals(x, roomTypeWithOccupancy[..3])))
                            {
                                if (roomTypeWithOccupancy.Length > 3)
                                {
                                    // Occupancy is overwritten, not only filled when empty. A tail
                                    // that is not an integer leaves Occupancy as it was, but the
                                    // part still counts as recognised.
                                    var occStr = roomTypeWithOccupancy[3..];
                                    if (int.TryParse(occStr, out var occVal))
                                        seg.Occupancy = occVal;
                                }
                                seg.RoomType ??= roomTypeWithOccupancy[..3];
                                knownParts.Remove(part);
                            }
                        }
                    }
                    else if (part.StartsWith("H-"))
                    {
                        // Hotel names from the H-, HN- and HN prefixes go through Capitalize; all
                        // other fields keep the raw text.
                        seg.HotelName ??= part[2..].Capitalize();
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("HN-"))
                    {
                        seg.HotelName ??= part[3..].Capitalize();
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("HN"))
                    {
                        seg.HotelName ??= part[2..].Capitalize();
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("AD-"))
                    {
                        // Address, city and country are held in locals and combined into
                        // seg.Address only after the loop.
                        address = part[3..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("AD"))
                    {
                        address = part[2..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("CT-"))
                    {
                        city = part[3..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("CT"))
                    {
                        city = part[2..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("CY-"))
                    {
                        country = part[3..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("CY"))
                    {
                        country = part[2..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("PH-"))
                    {
                        seg.Phone ??= part[3..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("PH"))
                    {
                        seg.Phone ??= part[2..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("RQ-"))
                    {
                        rateAmount = part[3..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("RQ"))
                    {
                        rateAmount = part[2..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("RC-"))
                    {
                        // RC-, SI- and W- overwrite their fields unconditionally. An address from
                        // W- is replaced later if an AD part or a '*' in the hotel name supplies
                        // an address.
                        seg.ReferenceCode = part[3..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("SI-"))
                    {
                        seg.SpecialInstructions = part[3..];
                        knownParts.Remove(part);
                    }
                    else if (part.StartsWith("W-"))
                    {
                        seg.Address = part[2..];
                        knownParts.Remove(part);
                    }
                }

                // Writes back only the unrecognised parts, or null if every part was recognised.
                // Example: "/CF-1/XYZ" splits into "", "CF-1" and "XYZ". The empty part is kept,
                // so the result is "/XYZ".
                seg.Description = knownParts.Count == 0 ? null : string.Join("/", knownParts);
            }
            else if (description.IndexOf("PHONE:", StringComparison.Ordinal) > 1 &&
                     description.IndexOf("ROOMTYPE:", StringComparison.Ordinal) > 1 &&
                     description.IndexOf("CONFIRMATION:", StringComparison.Ordinal) > 1)
            {
                // Parts without ':' are taken by position until the first part that has one. From
                // then on state stays 100, and every later part, colon or not, is searched for
                // keywords. Description itself is not rewritten in this layout.
                parts = description.Split(',');
                int state = 0;
                foreach (var part in parts)
                {
                    if (!part.Contains(":") && state < 100)
                    {
                        switch (state)
                        {
                            // Position 0 is the hotel name, 1 the address, 2 and 3 the city and 4
                            // the country; further parts before the first colon only advance
                            // state. Example: "N,S,A,B,C,PHONE:..." gives city "B A" with B
                            // capitalized, because the part at state 2 is set first and the part
                            // at state 3 is prepended.
                            case 0:
                                seg.HotelName = part.Capitalize();
                                break;
                            case 1:
                                address = part.Capitalize();
                                break;
                            case 2:
                                if (city != null)
                                    city += " " + part;
                                else
                                    city = part;
                                break;
                            case 3:
                                if (city != null)
                                    city = part.Capitalize() + " " + city;
                                else
                                    city = part;
                                break;
                            case 4:
                                country = part.Capitalize();
                                break;
                        }

                        ++state;
                    }
                    else
                    {
                        state = 100;
                        // Each keyword's value is everything after it to the end of the part,
                        // trimmed. These assignments overwrite existing values, unlike the ??=
                        // used in the '/' layout.
                        var foundIndex = part.IndexOf("PHONE:", StringComparison.Ordinal);
                        if (foundIndex >= 0)
                        {
                            seg.Phone = part[(foundIndex + "PHONE:".Length)..].Trim();
                        }

                        foundIndex = part.IndexOf("ROOMTYPE:", StringComparison.Ordinal);
                        if (foundIndex >= 0)
                        {
                            seg.RoomType = part[(foundIndex + "ROOMTYPE:".Length)..].Trim();
                        }

                        foundIndex = part.IndexOf("RATE:", StringComparison.Ordinal);
                        if (foundIndex >= 0)
                        {
                            var rateStr = part[(foundIndex + "RATE:".Length)..].Trim();
                            // Text inside the parentheses becomes the rate plan and the text
                            // before '(' the amount. Example: "RATE: 120.00 (XYZ)" gives amount
                            // "120.00" and plan "XYZ". Without '(' the whole trimmed text is the
                            // amount.
                            var fb = rateStr.IndexOf('(');
                            var eb = rateStr.IndexOf(')');
                            if (fb >= 0 && eb > fb)
                            {
                                    ratePlanCode = rateStr.Substring(fb + 1, eb - fb - 1);
                                }

                            rateAmount = fb >=0 ? rateStr.Substring(0, fb).Trim() : rateStr;
                        }

                        foundIndex = part.IndexOf("CONFIRMATION:", StringComparison.Ordinal);
                        if (foundIndex >= 0)
                        {
                            seg.ControlNumber = part[(foundIndex + "CONFIRMATION:".Length)..].Trim();
                        }
                    }
                }
            }

            // Applies to both layouts and to a name already on the segment. Text after the first
            // '*' replaces any parsed address. Example: "NAME*STREET" gives name "NAME" and
            // address "STREET".
            if (seg.HotelName != null && seg.HotelName.Contains('*'))
            {
                var hparts = seg.HotelName.Split('*');
                seg.HotelName = hparts[0];
                address = string.Join("*", hparts.Skip(1));
            }

            // The address overwrites seg.Address. City and country are appended after ", " only
            // when the address does not already contain them, ignoring case. Example: address "a",
            // city "b" and country "c" give "a, b, c". City and country without an address are
            // discarded.
            if (address != null)
            {
                seg.Address = address.Trim();
                if (city != null && !seg.Address.Contains(city, StringComparison.OrdinalIgnoreCase)) seg.Address += ", " + city.Trim();
                if (country != null &&
                    !seg.Address.Contains(country, StringComparison.OrdinalIgnoreCase))
                    seg.Address += ", " + country.Trim();
            }

            // An existing rate list is kept; otherwise one rate of unknown type is built from the
            // amount text. Only the comma layout sets ratePlanCode, so in the '/' layout the plan
            // stays null.
            if (rateAmount != null && seg.Rates.Length == 0)
            {
                seg.Rates = [new GdsHotelRate {RateType = GdsHotelRateTypeEnum.Unknown, Amount = new MoneyValue(rateAmount), RatePlan = ratePlanCode}];
            }
        }

        /// <summary>
        /// Matches a '/' followed by a name of one to ten capital letters, digits or spaces, then
        /// '-', then a value running up to the next '/' or '*'. Example: "/CF-12/HN-X Y" gives
        /// CF=12 and HN=X Y. Text after a '*' up to the next '/' belongs to no match, and matching
        /// stops after a 10 000 ms timeout.
        /// </summary>
        [GeneratedRegex(@"(\/(?<name>[A-Z\d\s]{1,10})\-(?<value>[^\/\*]+))", RegexOptions.Compiled, 10000)]
        private static partial Regex HotelDescriptionRegEx();

        /// <summary>
        /// Returns prefix plus the value of the first match whose name equals name exactly. It
        /// marks that key as consumed by removing it from unused and setting changed. With no such
        /// match it returns null, so appending the result with += adds nothing.
        /// </summary>
        private static string GetValue(string name, MatchCollection matches, string prefix, ref Dictionary<string, string> unused, ref bool changed)
        {
            var val = matches.FirstOrDefault(x => x.Groups["name"].Value == name);
            if (val != null && val.Success)
            {
                changed = true;
                unused.Remove(name);
                return prefix + val.Groups["value"].Value;
            }

            return null;
        }

        /// <summary>
        /// Search hotel description fir keywords and values
        /// </summary>
        private static bool FillWithRegex(GdsHotelSegment seg)
        {
            // Returns false for an empty description without touching any field.
            if (string.IsNullOrWhiteSpace(seg.Description)) return false;

            bool changed = false;
            try
            {
                var source = seg.Description;
                // regex assumes all keywords are preceded with slash and last keyword stay without any slash.
                // so we add slash at the beginning to make sure that first keyword falls under the rule.
                if (!source.StartsWith("/")) source = $"/{source}";
                    
                var matches = HotelDescriptionRegEx().Matches(source);
                if (matches.Count == 0) return false;

                // Keyed by name. A name that occurs twice makes ToDictionary throw, and the catch
                // turns that into a false result before anything is filled, leaving the work to
                // the prefix parser.
                var unused = matches.ToDictionary(match => match.Groups["name"].Value, match => match.Groups["value"].Value);

                string value;

                // Each field uses ??=, so GetValue runs only for fields still null, and a key
                // whose field is already set is never consumed and stays in unused. Alternative
                // keys for one field are tried in order, and the first one present wins, such as
                // RT, ROOMTYPE, R and ROOM for RoomType.
                seg.ControlNumber ??= GetValue("CF", matches, null, ref unused, ref changed) ?? seg.ControlNumber;
                seg.BookingCode ??= GetValue("BC", matches, null, ref unused, ref changed) ?? seg.BookingCode;
                seg.RoomType ??= GetValue("RT", matches, null, ref unused, ref changed) ?? seg.RoomType;
                seg.RoomType ??= GetValue("ROOMTYPE", matches, null, ref unused, ref changed) ?? seg.RoomType;
                seg.RoomType ??= GetValue("R", matches, null, ref unused, ref changed) ?? seg.RoomType;
                seg.RoomType ??= GetValue("ROOM", matches, null, ref unused, ref changed) ?? seg.RoomType;
                // RQ is always consumed. When its value is not blank, it replaces Rates with one
                // rate of unknown type that uses the current RatePlanCode.
                value = GetValue("RQ", matches, null, ref unused, ref changed);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    seg.Rates = [new GdsHotelRate {RateType = GdsHotelRateTypeEnum.Unknown, Amount = new MoneyValue(value), RatePlan = seg.RatePlanCode}];
                }
                seg.HotelName ??= (GetValue("HN", matches, null, ref unused, ref changed) ?? seg.HotelName)?.Capitalize();
                seg.HotelName ??= (GetValue("H", matches, null, ref unused, ref changed) ?? seg.HotelName)?.Capitalize();
                // Address sources, in order: ADDRESS, then W, then AD combined with ST, CT, ZP, CI
                // and CY, then A1 combined with A2, CI, CT, ST, ZP and CY, each joined with its
                // own separator. Example: AD-a, CT-c and CY-y give "a, c, y".
                seg.Address ??= GetValue("ADDRESS", matches, null, ref unused, ref changed) ?? seg.Address;
                seg.Address ??= GetValue("W", matches, null, ref unused, ref changed) ?? seg.Address;
                if (seg.Address == null)
                {
                    // A whitespace-only AD is consumed but fills nothing, so the A1 path below can
                    // still run. The follow-up keys are consumed only when the base part is not
                    // blank.
                    value = GetValue("AD", matches, null, ref unused, ref changed);
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        seg.Address = value;
                        seg.Address += GetValue("ST", matches, " ", ref unused, ref changed);
                        seg.Address += GetValue("CT", matches, ", ", ref unused, ref changed);
                        seg.Address += GetValue("ZP", matches, " ", ref unused, ref changed);
                        seg.Address += GetValue("CI", matches, ", ", ref unused, ref changed);
                        seg.Address += GetValue("CY", matches, ", ", ref unused, ref changed);
                    }
                }
                if (seg.Address == null)
                {
                    value = GetValue("A1", matches, null, ref unused, ref changed);
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        seg.Address = value;
                        seg.Address += GetValue("A2", matches, " ", ref unused, ref changed);
                        seg.Address += GetValue("CI", matches, ", ", ref unused, ref changed);
                        seg.Address += GetValue("CT", matches, " ", ref unused, ref changed);
                        seg.Address += GetValue("ST", matches, ", ", ref unused, ref changed);
                        seg.Address += GetValue("ZP", matches, ", ", ref unused, ref changed);
                        seg.Address += GetValue("CY", matches, ", ", ref unused, ref changed);
                    }
                }

                seg.Phone ??= GetValue("PH", matches, null, ref unused, ref changed) ?? seg.Phone;
                seg.Phone ??= GetValue("PHONE", matches, null, ref unused, ref changed) ?? seg.Phone;
                seg.BookingSource ??= GetValue("BS", matches, null, ref unused, ref changed) ?? seg.BookingSource;
                seg.Guests ??= GetValue("GST", matches, null, ref unused, ref changed) ?? seg.Guests;
                seg.Supplementary ??= GetValue("SUP INFO", matches, null, ref unused, ref changed) ?? seg.Supplementary;
                seg.SpecialInstructions ??= GetValue("SI", matches, null, ref unused, ref changed) ?? seg.SpecialInstructions;
                seg.ControlNumber ??= GetValue("CONFIRMATION", matches, null, ref unused, ref changed) ?? seg.ControlNumber;
                // PRICE is consumed even when Total is already set; Total is created only when it
                // was null.
                value = GetValue("PRICE", matches, null, ref unused, ref changed);
                if (seg.Total == null && !string.IsNullOrWhiteSpace(value))
                    seg.Total = new(value);
                // Description is rebuilt from the keys no call consumed, as NAME-value pairs
                // joined by '/' with no leading '/'. Text outside any match is dropped. Example:
                // "/CF-1/ZZ-2" with ControlNumber empty becomes "ZZ-2".
                if (changed)
                    seg.Description = string.Join("/", unused.Select(x => x.Key + "-" + x.Value));
            }
            catch (Exception)
            {
                // ignored
            }

            // An exception is swallowed and the current value of changed is returned. Fields
            // filled before the exception stay filled, and Description keeps its old text.
            return changed;
        }

    }
}
