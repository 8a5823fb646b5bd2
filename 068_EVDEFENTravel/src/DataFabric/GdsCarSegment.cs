/*
 * Models one rental-car segment of a GDS booking, stored through DbBackend column attributes and
 * exchanged as a data contract. Several properties are text views over richer values: vehicle
 * types as a comma-joined string, rate info as compact JSON, and membership as a parsed string.
 * TryToDecodeCarDescription fills the segment's fields in place from the free-text Description,
 * reading leading dates first and then slash-separated coded elements. UpdateInPast reads
 * DropoffTime and the location codes, so it can only use dates and codes that decoding has already
 * filled in.
 */
using System.Runtime.Serialization;
using System.Globalization;
using System.Text.RegularExpressions;
using BelbeRix;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric
{
  [DataContract]
  [DbBackendTable("GdsCarSegment")]
  public partial class GdsCarSegment : GdsSegment
  {
    /// <summary>
    /// Defaults to an empty array. It is persisted only through VehicleRentalPrefTypeString, which
    /// has the column attribute.
    /// </summary>
    [DataMember]
    public string[] VehicleRentalPrefTypes { get; set; } = Array.Empty<string>();

    /// <summary>
    /// Persisted only through RateInfoJson. EstimatedTotal also reads it, so replacing the array
    /// changes both.
    /// </summary>
    [DataMember]
    public CarRateInfo[] RateInfo { get; set; } = Array.Empty<CarRateInfo>();

    /// <summary>
    /// Creates an empty segment of type Car, passing the edit mode to the base.
    /// </summary>
    public GdsCarSegment(bool editMode) :
      base(editMode, SegmentTypeEnum.Car)
    { }

    /// <summary>
    /// The tattoo may be null. The segment type is fixed to Car and the other keys go to the base.
    /// </summary>
    public GdsCarSegment(string gdsBookingId, string? tattoo, int segmentNumber, string segmentName,
      string paxIndex) :
      base(gdsBookingId, tattoo, segmentNumber, SegmentTypeEnum.Car)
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

    [DbBackendColumn(MaxLength = 10, Order = 10)]
    [DataMember]
    public string? CompanyCode { get; set; }

    [DbBackendColumn(MaxLength = 100, Order = 10)]
    [DataMember]
    public string? CompanyName { get; set; }

    [DbBackendColumn(MaxLength = 5, Order = 11)]
    [DataMember]
    public string Status { get; set; } /// <see cref="GdsSegmentStatusEnum"/>
    
    [DbBackendColumn(MaxLength = 50, Order = 12)]
    [DataMember]
    public string? ControlNumber { get; set; }

    /// <summary>
    /// Stored in the VehicleTypes column. An empty array is written as null, and reading null back
    /// gives an empty array.
    /// </summary>
    [DbBackendColumn("VehicleTypes", Order = 13)]
    public string? VehicleRentalPrefTypeString
    {
      // For example, {"ICAR","FCAR"} is written as "ICAR,FCAR".
      get => VehicleRentalPrefTypes.Length != 0 ? string.Join(",", VehicleRentalPrefTypes) : null;
      // Empty entries are dropped when splitting, so a stored value of only separators yields an
      // empty array.
      set => VehicleRentalPrefTypes = value?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries)
        ?? Array.Empty<string>();
    }

    [DbBackendColumn(MaxLength = 50, Order = 14)]
    [DataMember]
    public string RateCode { get; set; } /// <see cref="CarRateTypeEnum.Unknown"/>

    [DbBackendColumn(MaxLength = 150, Order = 14)]
    [DataMember]
    public string? RateName { get; set; } /// <see cref="CarRateTypeEnum.Unknown"/>

    [DbBackendColumn(Order = 15, DateTimeKindProcessing = DateTimeKindProcessingEnum.RoundFractionalDigitsUse)]
    [DataMember]
    public DateTime PickupTime { get; set; }

    [DbBackendColumn(MaxLength = 150, Order = 16)]
    [DataMember]
    public string PickupLocation { get; set; }

    [DbBackendColumn(MaxLength = 50, Order = 17)]
    [DataMember]
    public string PickupLocationCode { get; set; }

    [DbBackendColumn(MaxLength = 150, Order = 18, IsNullable = true)]
    [DataMember]
    public string? PickupPhone { get; set; }

    [DbBackendColumn(MaxLength = 150, Order = 19, IsNullable = true)]
    [DataMember]
    public string? PickupFax { get; set; }

    [DbBackendColumn(Order = 25, DateTimeKindProcessing = DateTimeKindProcessingEnum.RoundFractionalDigitsUse)]
    [DataMember]
    public DateTime DropoffTime { get; set; }

    [DbBackendColumn(MaxLength = 150, Order = 26)]
    [DataMember]
    public string DropoffLocation { get; set; }

    [DbBackendColumn(MaxLength = 50, Order = 27, IsNullable = true)]
    [DataMember]
    public string? DropoffLocationCode { get; set; }

    [DbBackendColumn(MaxLength = 150, Order = 28, IsNullable = true)]
    [DataMember]
    public string? DropoffPhone { get; set; }

    [DbBackendColumn(MaxLength = 150, Order = 29, IsNullable = true)]
    [DataMember]
    public string? DropoffFax { get; set; }

    [DbBackendColumn(Order = 30, IsNullable = true)]
    [DataMember]
    public string? Description { get; set; } // Free Text

    /// <summary>
    /// Stored in the column named after RateInfo. When deserialization returns null, the setter
    /// keeps RateInfo as an empty array rather than null.
    /// </summary>
    [DbBackendColumn(nameof(RateInfo), Order = 31, IsNullable = true)]
    public string? RateInfoJson
    {
      get => JsonHelper.ObjectToJson(RateInfo, JsonHelper.CompactSerializerSettings);
      set => RateInfo = JsonHelper.JsonToObject<CarRateInfo[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<CarRateInfo>();
    }

    /// <summary>
    /// Returns the value of the first rate whose type is EstimatedTotal, or null when there is
    /// none.
    /// </summary>
    public MoneyValue? EstimatedTotal => RateInfo
      .FirstOrDefault(x => x.RateType == CarRateTypeEnum.EstimatedTotal)?.Value;

    [DbBackendColumn(Order = 32, IsNullable = true)]
    [DataMember]
    public string? CarModel { get; set; }

    [DbBackendColumn(Order = 33, IsNullable = true)]
    [DataMember]
    public string? VoucherNumber { get; set; }

    /// <summary>
    /// Holds the raw membership text that is stored and serialized. Membership parses it again on
    /// every read, so changing a returned object has no effect until it is assigned back.
    /// </summary>
    [DbBackendColumn(Order = 34, IsNullable = true)]
    [DataMember]
    private string? _membership { get; set; }

    public CarMembership? Membership
    {
      get
      {
        if (string.IsNullOrEmpty(_membership)) return null;
        return CarMembership.Parse(_membership);
      }

      // Stores the object's ToString form, so the round trip depends on CarMembership.Parse
      // accepting that text.
      set => _membership = value != null ? value.ToString() : null;
    }

    [DbBackendColumn(Order = 35, IsNullable = true)]
    [DataMember]
    public string? SpecialInstructions { get; set; }

    /// <summary>
    /// InPast stays null when the drop-off time cannot be converted to UTC. Otherwise it compares
    /// against UnitTestHelpers.UtcNow.
    /// </summary>
    public override void UpdateInPast(DataContext context)
    {
      var dropoffUtc = GetDropoffDateTimeUtc(context);
      if (dropoffUtc == null)
        InPast = null;
      else
        InPast = dropoffUtc < UnitTestHelpers.UtcNow;
    }

    /// <summary>
    /// Uses the pickup code when there is no drop-off code. DropoffTime is treated as local time at
    /// the first place found for that code, and the result is null when no place is found.
    /// </summary>
    private DateTime? GetDropoffDateTimeUtc(DataContext context)
    {
      string iata = DropoffLocationCode ?? PickupLocationCode;
      var places = Place.FindOrCreatePlacesByIataCode(iata, context, true, 'U');
      var place = places.FirstOrDefault();
      return place?.LocalTimeToUtc(context, DropoffTime);
    }

    /// <summary>
    /// For example, segment 3 gives "#3 CAR ZE NCE 05MAR 09MAR ICAR - HK (12)". SegmentName is
    /// right-aligned to a width of 3, the dates are day plus uppercase invariant month, and "
    /// (deleted)" is added when IsMissed is set.
    /// </summary>
    public override string ToString()
    {
      static string fmt(DateTime dt) => dt.Date.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant();

      return $"#{SegmentNumber} {this.SegmentName,3} {CompanyCode} {PickupLocationCode} {fmt(this.PickupTime)} {fmt(this.DropoffTime)} {VehicleRentalPrefTypeString} - {Status} ({Tattoo}){(IsMissed ? " (deleted)" : null)}";
    }

    /// <summary>
    /// The same layout as ToString, but without the segment number, the tattoo and the deleted
    /// marker.
    /// </summary>
    public override string Body()
    {
      static string fmt(DateTime dt) => dt.Date.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant();

      return $"{this.SegmentName,3} {CompanyCode} {PickupLocationCode} {fmt(this.PickupTime)} {fmt(this.DropoffTime)} {VehicleRentalPrefTypeString} - {Status}";
    }

    /// <summary>
    /// Returns the full name of the first passenger whose PaxIndex matches under
    /// PaxTattoosComparer, or null when none matches.
    /// </summary>
    public string? GetPaxName(DataContext context, GdsBooking book)
    {
      return book.GetPassengers(context, false)
        .FirstOrDefault(x => PaxTattoosComparer.Default.Equals(PaxIndex, x.PaxIndex))?.FullName;
    }

    /// <summary>
    /// The asynchronous form of GetPaxName, using the same matching rule.
    /// </summary>
    public async Task<string?> GetPaxNameAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
      return (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false))
        .FirstOrDefault(x => PaxTattoosComparer.Default.Equals(PaxIndex, x.PaxIndex))?.FullName;
    }

    /// <summary>
    /// Two segments are the same only when both the segment number and the tattoo are equal.
    /// </summary>
    public bool Same(GdsCarSegment gdsCarSegment)
    {
      return gdsCarSegment?.SegmentNumber == SegmentNumber && gdsCarSegment.Tattoo == Tattoo;
    }

    /// <summary>
    /// Mutates seg and returns nothing. Codes, locations and special instructions are overwritten
    /// whenever they appear. Rate info, control number, voucher number, times and company name are
    /// set only while they are still unset.
    /// </summary>
    public static void TryToDecodeCarDescription(GdsCarSegment seg)
    {
      string? desc = seg.Description;

      // A blank description leaves the segment unchanged.
      if (string.IsNullOrWhiteSpace(desc))
        return;

      // The second date is the drop-off, and a single date is taken as drop-off too. Both get the
      // pickup year, or the next year when the date falls before pickup, and are applied only
      // while DropoffTime is unset. The pattern is anchored at
      // the start, so cutting match.Length removes exactly the dates.
      var match = DatesRegex().Match(desc);
      if (match.Success)
      {
        // dates in description - first
        if (seg.DropoffTime == DateTime.MinValue)
        {
          // If DdMmm2 cannot parse the date it returns MinValue, so DropoffTime stays unset and
          // the year shift below is skipped.
          if (match.Groups["dt2"].Success)
          {
            // dropoff
            seg.DropoffTime = DdMmm2(match.Groups["dt2"].Value, seg.PickupTime.Year);
          }
          else if (match.Groups["dt1"].Success)
          {
            // single date
            seg.DropoffTime = DdMmm2(match.Groups["dt1"].Value, seg.PickupTime.Year);
          }

          // A drop-off date before the pickup date falls in the following year.
          if (seg.DropoffTime != DateTime.MinValue && seg.DropoffTime < seg.PickupTime.Date)
            seg.DropoffTime = seg.DropoffTime.AddYears(1);
        }

        // shift Description start
        desc = desc[match.Length..];
      }

      // the rest of Description
      string[] descElements = desc.Split('/');

      // Checks run in order and the first match wins. The first element may also hold
      // comma-separated "PICK UP:" and "DROP OFF:" parts.
      for (int i = 0; i < descElements.Length; ++i)
      {
        string s = descElements[i];

        // skip airport name, go for PU-...
        if (i == 0)
        {
          var elements = s.Split(',');
          bool found = false;
          // This local shadows the property. It collects the comma parts that are not locations
          // and joins them back with commas.
          string? CompanyName = null;

          foreach (string value in elements)
          {
            if (value.StartsWith("PICK UP:"))
            {
              seg.PickupLocation = value.Substring("PICK UP:".Length).Trim();
              found = true;
            }
            else if (value.StartsWith("DROP OFF:"))
            {
              seg.DropoffLocation = value.Substring("DROP OFF:".Length).Trim();
              found = true;
            }
            else 
            {
              if (CompanyName == null) CompanyName = value;
              else CompanyName += $",{value}";
            }
          }

          // The first element is consumed only if it held a pickup or drop-off part. Otherwise it
          // falls through to the coded checks below.
          if (found)
          {
            if (string.IsNullOrWhiteSpace(seg.CompanyName)) seg.CompanyName = CompanyName;
            continue;
          }
        }

        // Length checks fix the code size: "CC" gives 2 characters, and "PC", "DC" and "CT" give 3
        // or 4. "DT-1030" has length 7, so it skips the "DT" branch and reaches "DT-". Likewise
        // "CF-" is tested before "CF", so the dash is removed.
        if (string.IsNullOrWhiteSpace(s))
        {
          //simply ignore empty strings
        }
        else if (s.StartsWith("CC") && s.Length == 4)
        {
          seg.CompanyCode = s.Substring(2);
        }
        else if (s.StartsWith("PC") && s.Length == 5)
        {
          seg.PickupLocationCode = s.Substring(2);
        }
        else if (s.StartsWith("PU-") && s.Length > 3)
        {
          seg.PickupLocation = s.Substring(3);
        }
        else if (s.StartsWith("DC") && s.Length == 5)
        {
          seg.DropoffLocationCode = s.Substring(2);
        }
        else if (s.StartsWith("DO-") && s.Length > 3)
        {
          seg.DropoffLocation = s.Substring(3);
        }
        else if (s.StartsWith("RA-") && (seg.RateInfo == null || seg.RateInfo.Length == 0))
        {
          // For "RA-ABC (X)" the code becomes "ABC". Text without "(" is used whole and untrimmed.
          string rateCode = s[3..];
          var idx = rateCode.IndexOf('(');
          string CalcCode = idx >= 0 ? rateCode[..idx].Trim() : rateCode;
          seg.RateInfo = new CarRateInfo[] { new CarRateInfo() { RateType = CarRateTypeEnum.Unknown, Value = new MoneyValue(CalcCode) } };
        }
        else if (s.StartsWith("CT") && s.Length == 6)
        {
          // A new type goes to the front of the list. A type already present is not added twice.
          string t = s.Substring(2);
          
          if (seg.VehicleRentalPrefTypes == null || seg.VehicleRentalPrefTypes.Length == 0)
            seg.VehicleRentalPrefTypes = new string[] { t };
          else if (seg.VehicleRentalPrefTypes.All(x => x != t))
            seg.VehicleRentalPrefTypes = new string[] { t } .Concat(seg.VehicleRentalPrefTypes).ToArray();
        }
        else if (s.StartsWith("CF-") && seg.ControlNumber == null)
        {
          seg.ControlNumber = s.Substring(3);
        }
        else if (s.StartsWith("CF") && seg.ControlNumber == null)
        {
          seg.ControlNumber = s.Substring(2);
        }
        else if (s.StartsWith("ART-") && s.Length == 13)
        {
          // Expects "ART-0930-1700": characters 4 to 7 give the pickup time and 9 to 12 the
          // drop-off time. Each time is applied only when the current time of day is under one
          // second, so a set time is never overwritten.
          if (Math.Abs(seg.PickupTime.TimeOfDay.TotalSeconds) < 1 && DateTime.TryParseExact(s.Substring(4, 4), "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d1))
            seg.PickupTime = seg.PickupTime.Date.Add(d1.TimeOfDay);
          if (Math.Abs(seg.DropoffTime.TimeOfDay.TotalSeconds) < 1 && DateTime.TryParseExact(s.Substring(9, 4), "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d2))
            seg.DropoffTime = seg.DropoffTime.Date.Add(d2.TimeOfDay);
        }
        else if (s.StartsWith("PT") && s.Length == 6)
        {
          if (Math.Abs(seg.PickupTime.TimeOfDay.TotalSeconds) < 1 && DateTime.TryParseExact(s.Substring(2), "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d1))
            seg.PickupTime = seg.PickupTime.Date.Add(d1.TimeOfDay);
        }
        else if (s.StartsWith("ARR-") && s.Length == 8)
        {
          // Sets the pickup time from "ARR-HHmm" under the same midnight-only rule.
          if (Math.Abs(seg.PickupTime.TimeOfDay.TotalSeconds) < 1 && DateTime.TryParseExact(s.Substring(4), "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d1))
            seg.PickupTime = seg.PickupTime.Date.Add(d1.TimeOfDay);
        }
        else if (s.StartsWith("DT") && s.Length == 6)
        {
          if (Math.Abs(seg.DropoffTime.TimeOfDay.TotalSeconds) < 1 && DateTime.TryParseExact(s.Substring(2), "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d1))
            seg.DropoffTime = seg.DropoffTime.Date.Add(d1.TimeOfDay);
        }
        else if (s.StartsWith("DT-") && s.Length == 7)
        {
          if (Math.Abs(seg.DropoffTime.TimeOfDay.TotalSeconds) < 1 && DateTime.TryParseExact(s.Substring(3), "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d1))
            seg.DropoffTime = seg.DropoffTime.Date.Add(d1.TimeOfDay);
        }
        else if (s.StartsWith("EVN-") && seg.VoucherNumber == null)
        {
          seg.VoucherNumber = s.Substring(4);
        }
        else if (s.StartsWith("SI-"))
        {
          seg.SpecialInstructions = s.Substring(3);
        }
      }
    }

    /// <summary>
    /// Anchored at the start. Month names must be uppercase English, and the optional second date
    /// follows a hyphen.
    /// </summary>
    [GeneratedRegex(@"^(?<dt1>\d{1,2}(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC))(?:-(?<dt2>\d{1,2}(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)))?")]
    private static partial Regex DatesRegex();

    /// <summary>
    /// Appends the year and parses "dMMMyyyy" with the invariant culture, so "5MAR" with year Y
    /// gives 5 March Y. Impossible dates such as "31FEB" return MinValue.
    /// </summary>
    internal static DateTime DdMmm2(string value, int year)
    {
      if (DateTime.TryParseExact($"{value}{year}", "dMMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt))
        return dt;
      else
        return DateTime.MinValue;
    }
  }
}
