/*
 * Turns flight segment descriptors, GDS segments and coupons into text: readable lists,
 * order-independent identity strings and an HTML table. A segment's identity string joins carrier,
 * MMdd departure date and the two airport codes. The collection forms sort these per-segment
 * strings and join them with spaces, so the order of segments does not change the result.
 * FlightSegmentGroup builds its equality and hash code on those collection strings.
 * ParseSegmentHash reads the fields back out of one such string.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds;

public static class FlightSegmentDescriptorHelper {
  /// <summary>
  /// Each descriptor is formatted by its own ToString with the given flags, and the pieces are
  /// joined with joinString; a null or empty array gives null, not an empty string.
  /// </summary>
  public static string ToHumanString(
    this FlightSegmentDescriptor[] values,
    bool fullVersion = false,
    string joinString = ", ",
    bool showBrandCode = false,
    GdsEnum gds = GdsEnum.Unknown,
    bool showProblemBaggage = false,
    bool markMatchedBrands = false) {
    return values == null || values.Length == 0
      ? null
      : string.Join(
          joinString,
          values.Select(
            d =>
              d.ToString(
                fullVersion,
                showBrandCode,
                gds,
                showProblemBaggage,
                markMatchedBrands)));
  }

  public static string ToHumanString(
    this FlightSegmentValuedDescriptor[] values,
    bool fullVersion = false,
    string joinString = ", ") {
    return values == null || values.Length == 0
      ? null
      : string.Join(joinString, values.Select(d => d.ToString(fullVersion)));
  }

  /// <summary>
  /// Flight number and year are not included, so two flights by one carrier on one route and day
  /// give the same string; for example LH, 5 March, FRA to JFK gives "LH0305FRAJFK".
  /// </summary>
  public static string GetStringHash(this GdsFlightSegment seg) =>
    $"{seg.MarketingCarrierCode}{seg.DepartureDateTime:MMdd}{seg.DepartureCode}{seg.ArrivalCode}";

  public static string GetStringHash(this FlightSegmentDescriptor d) =>
    $"{d.CarrierCode}{d.DepartureDate:MMdd}{d.DepartureCode}{d.ArrivalCode}";

  /// <summary>
  /// The flight number goes through int parsing, so leading zeros drop out ("0123" becomes 123,
  /// giving "LH1230305FRAJFK"), and a number that does not parse is written as 0.
  /// </summary>
  public static string GetStrongStringHash(this FlightSegmentDescriptor d) {
    int.TryParse(d.FlightNumber, out var fn);
    return $"{d.CarrierCode}{fn}{d.DepartureDate:MMdd}{d.DepartureCode}{d.ArrivalCode}";
  }

  public static string GetStringHash(this IFlightSegment seg) =>
    $"{seg.MarketingCarrierCode}{seg.DepartureDateTime:MMdd}{seg.DepartureCode}{seg.ArrivalCode}";

  public static string GetStrongStringHash(this IFlightSegment seg) {
    int.TryParse(seg.FlightNumber, out var fn);
    return
      $"{seg.MarketingCarrierCode}{fn}{seg.DepartureDateTime:MMdd}{seg.DepartureCode}{seg.ArrivalCode}";
  }

  /// <summary>
  /// All outputs are set to null first, so every failure path leaves them null. The pattern is not
  /// anchored, so only the first place in the string where it fits is used. For a joined collection
  /// string, that is the first segment in sorted order. Month and day are not range-checked.
  /// </summary>
  public static bool ParseSegmentHash(
    this string hash,
    [NotNullWhen(true)] out string? carrierCode,
    [NotNullWhen(true)] out string? departureCode,
    [NotNullWhen(true)] out string? arrivalCode,
    [NotNullWhen(true)] out int? departureMonth,
    [NotNullWhen(true)] out int? departureDay) {
    carrierCode = null;
    departureCode = null;
    arrivalCode = null;
    departureDay = null;
    departureMonth = null;

    if (string.IsNullOrWhiteSpace(hash)) {
      return false;
    }

    // "\w\w" accepts letters, digits or underscore for the carrier, while both airport codes must
    // be three uppercase Latin letters.
    var m = Regex.Match(hash, @"(?<carrier>\w\w)(?<date>\d{4})(?<dep>[A-Z]{3})(?<arr>[A-Z]{3})");

    if (!m.Success) {
      return false;
    }

    carrierCode = m.Groups["carrier"].Value;
    departureCode = m.Groups["dep"].Value;
    arrivalCode = m.Groups["arr"].Value;

    var date = m.Groups["date"].Value;

    departureMonth = int.TryParse(date?.Substring(0, 2), out var parsedMonth) ? parsedMonth : 0;
    departureDay = int.TryParse(date?.Substring(2), out var parsedDay) ? parsedDay : 0;

    return true;
  }

  /// <summary>
  /// Sorting makes the result independent of input order: "SU0101SVOLED" and "LH0305FRAJFK" in
  /// either order give "LH0305FRAJFK SU0101SVOLED". An empty sequence gives "".
  /// </summary>
  public static string? GetStringHash(this IEnumerable<GdsFlightSegment> values) =>
    values != null ? string.Join(" ", values.Select(seg => seg.GetStringHash()).OrderBy(s => s))
    : null;

  /// <summary>
  /// A null segment contributes an empty string, which sorts first and so leaves a leading space in
  /// the joined result.
  /// </summary>
  [return: NotNullIfNotNull("values")]
  public static string? GetStringHash(this IEnumerable<IFlightSegment> values) =>
    values != null
      ? string.Join(" ", values.Select(seg => seg?.GetStringHash() ?? "").OrderBy(s => s))
      : null;

  [return: NotNullIfNotNull("values")]
  public static string? GetStringHash(this IEnumerable<FlightSegmentDescriptor> values) =>
    values != null ? string.Join(" ", values.Select(d => d.GetStringHash()).OrderBy(s => s))
    : null;

  /// <summary>
  /// OfType keeps only the elements that are FlightSegmentDescriptor instances and drops nulls, so
  /// other elements add nothing to the string.
  /// </summary>
  public static string? GetStringHash(this IEnumerable<FlightSegmentValuedDescriptor> values) =>
    values != null ? values.OfType<FlightSegmentDescriptor>().GetStringHash() : null;

  public static string? GetStrongStringHash(this IEnumerable<FlightSegmentDescriptor> values) =>
    values != null ? string.Join(" ", values.Select(d => d.GetStrongStringHash()).OrderBy(s => s))
    : null;

  public static string? GetStrongStringHash(this IEnumerable<FlightSegmentValuedDescriptor> values
  ) => values != null ? values.OfType<FlightSegmentDescriptor>().GetStrongStringHash() : null;

  [return: NotNullIfNotNull("values")]
  public static string? GetStringHash(this IEnumerable<GdsTicketCoupon> values) =>
    values != null ? string.Join(" ", values.Select(d => d.GetStringHash()).OrderBy(s => s)) : null;

  /// <summary>
  /// The tattoo strings are sorted with the default string comparer and joined with commas, so
  /// their order follows the sort, not the order of values.
  /// </summary>
  public static string? GetSegmentTattooString(
    this IEnumerable<FlightSegmentDescriptor> values,
    GdsFlightSegment[] flightSegments) =>
    values != null
      ? string.Join(
        ",",
        values.Select(d => d.GetTattoo(flightSegments)).OrderBy(s => s))
      : null;

  /// <summary>
  /// Unlike the hash strings, this keeps the input order, and a segment with no baggage shows as
  /// "no info".
  /// </summary>
  public static string? GetBaggageString(this IEnumerable<FlightSegmentValuedDescriptor> values) =>
    values == null ? null : string.Join(",", values.Select(d => d.Baggage?.ToString() ?? "no info"));

  /// <summary>
  /// A code is returned only when the sequence has exactly one distinct PricingBrandCode. Null
  /// input, an empty sequence or mixed codes give null, and so does a sequence whose codes are all
  /// null.
  /// </summary>
  public static string? UnifiedBrandCode(this IEnumerable<FlightSegmentDescriptor> values) {
    var res = values?.Select(x => x.PricingBrandCode).Distinct().ToArray();

    return res is { Length: 1 } ? res[0] : null;
  }

  public static string? UnifiedBrandCode(this IEnumerable<FlightSegmentValuedDescriptor> values) =>
    values?.OfType<FlightSegmentDescriptor>().UnifiedBrandCode();

  /// <summary>
  /// The columns are fixed before any row is written, so the header and every body row always have
  /// the same cells. A null or empty array gives null.
  /// </summary>
  public static string? ToHtmlTable(
    this FlightSegmentValuedDescriptor[] values,
    bool showBrandCode = false,
    GdsEnum gds = GdsEnum.Unknown,
    bool showProblemBaggage = false,
    bool markMatchedBrands = false,
    bool showFarebasis = false) {
    if (values == null || values.Length == 0) {
      return null;
    }

    var stringBuilder = new StringBuilder();

    stringBuilder.Append(
      "<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"margin:0; padding:0 15pt;\">");

    // The brand column appears when either flag asks for it or any row has a non-blank brand code.
    var hasBrand = showBrandCode || markMatchedBrands ||
                   values.Any(x => !string.IsNullOrWhiteSpace(x.BrandCode));
    var hasCabin = values.Any(x => x.Cabin != CabinClassEnum.Unknown);
    var hasEnforcedFarebasis = values.Any(x => !string.IsNullOrWhiteSpace(x.EnforcedFarebasis));

    // The "#" header and the five blank headers sit over the six fixed body cells: number, flight,
    // class, route, date and status.
    stringBuilder.Append("<tr>");
    AppendHeaderCell(stringBuilder, "#");
    AppendHeaderCell(stringBuilder, "&nbsp;&nbsp;");
    AppendHeaderCell(stringBuilder, "&nbsp;&nbsp;&nbsp;");
    AppendHeaderCell(stringBuilder, "&nbsp;&nbsp;&nbsp;");
    AppendHeaderCell(stringBuilder, "&nbsp;&nbsp;&nbsp;");
    AppendHeaderCell(stringBuilder, "&nbsp;&nbsp;&nbsp;");
    if (showFarebasis) AppendHeaderCell(stringBuilder, "Farebasis");
    AppendHeaderCell(stringBuilder, "Baggage");
    if (showProblemBaggage) AppendHeaderCell(stringBuilder, "Required<br/>baggage");
    if (hasBrand) AppendHeaderCell(stringBuilder, GdsSession.BrandName(gds));
    if (hasCabin) AppendHeaderCell(stringBuilder, "Cabin");
    if (hasEnforcedFarebasis) AppendHeaderCell(stringBuilder, "Required<br/>farebasis");
    stringBuilder.Append("</tr>");

    foreach (var bag in values) {
      stringBuilder.Append("<tr>");
      AppendBodyCell(stringBuilder, $"{bag.SegmentNumber}");
      // The flight number is left-padded to four characters so flights line up in the monospace
      // font. "12" renders as "LH  12", and a null number leaves only the carrier code.
      AppendBodyCell(stringBuilder, bag.CarrierCode + bag.FlightNumber?.PadLeft(4));
      AppendBodyCell(stringBuilder, bag.ReservationClassCode);
      AppendBodyCell(stringBuilder, bag.DepartureCode + bag.ArrivalCode);
      // The invariant culture keeps month names in English, so 5 March becomes "05MAR" on any
      // server.
      AppendBodyCell(
        stringBuilder,
        bag.DepartureDate.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant());
      AppendBodyCell(stringBuilder, bag.StatusCode);
      if (showFarebasis) AppendBodyCell(stringBuilder, bag.FareBasis);
      AppendBodyCellCentered(stringBuilder, bag.Baggage?.Value ?? "no info");
      if (showProblemBaggage) AppendBodyCellCentered(stringBuilder, bag.ProblemBaggage?.ToString());

      // A missing code shows "none". A matched code gets " (use)". " (probe)" is added only when
      // the code is not matched, markMatchedBrands is set and the row is a probe.
      if (hasBrand) {
        var value = bag.BrandCode ?? "none";

        if (bag.BrandCode != null) {
          if (bag.BrandCodeMatched) value += " (use)";
          else if (markMatchedBrands && bag.BrandCodeProbe) {
            value += " (probe)";
          }
        }

        AppendBodyCellCentered(stringBuilder, value);
      }

      if (hasCabin) AppendBodyCell(stringBuilder, bag.Cabin.ToHumanString());

      if (hasEnforcedFarebasis) AppendBodyCell(stringBuilder, bag.EnforcedFarebasis);

      stringBuilder.Append("</tr>");
    }

    stringBuilder.Append("</table>");

    return stringBuilder.ToString();
  }

  /// <summary>
  /// The text is appended as given, so markup such as "&lt;br/&gt;" in a label is rendered. A blank
  /// label becomes a non-breaking space so the cell does not collapse.
  /// </summary>
  internal static void AppendHeaderCell(StringBuilder stringBuilder, string s) {
    stringBuilder.Append(
      "<th style=\"padding: 5px; text-align:center; vertical-align: bottom;\"><span style=\"padding-top: 10pt;font-size:12px;font-weight: bold;\">");
    stringBuilder.Append(string.IsNullOrWhiteSpace(s) ? "&nbsp;" : s);
    stringBuilder.Append("</span></th>");
  }

  /// <summary>
  /// Body text uses a monospace font with "white-space: pre" so padding spaces, such as those in
  /// flight numbers, survive in the output.
  /// </summary>
  internal static void AppendBodyCell(StringBuilder stringBuilder, string s) {
    stringBuilder.Append(
      "<td style=\"padding: 0 5px;\"><span style=\"padding-top: 10pt;font-family: Lucida Console, Monaco, Courier, monospace;font-size:12px;white-space: pre;\">");
    stringBuilder.Append(string.IsNullOrWhiteSpace(s) ? "&nbsp;" : s);
    stringBuilder.Append("</span></td>");
  }

  /// <summary>
  /// Identical to AppendBodyCell except that the text is centred.
  /// </summary>
  internal static void AppendBodyCellCentered(StringBuilder stringBuilder, string s) {
    stringBuilder.Append(
      "<td style=\"padding: 0 5px; text-align:center;\"><span style=\"padding-top: 10pt;font-family: Lucida Console, Monaco, Courier, monospace;font-size:12px;white-space: pre;\">");
    stringBuilder.Append(string.IsNullOrWhiteSpace(s) ? "&nbsp;" : s);
    stringBuilder.Append("</span></td>");
  }
}

/// <summary>
/// Groups are equal when their sorted per-segment strings match. Segment order and flight numbers
/// are therefore ignored.
/// </summary>
public class FlightSegmentGroup
  : IEquatable<FlightSegmentGroup>,
    IEquatable<FlightSegmentDescriptor[]>,
    IEquatable<FlightSegmentValuedDescriptor[]> {
  /// <summary>
  /// Each valued descriptor is copied into a new FlightSegmentDescriptor; a null array makes Select
  /// throw.
  /// </summary>
  public FlightSegmentGroup(FlightSegmentValuedDescriptor[] flightSegmentValuedDescriptors) {
    Descriptors = flightSegmentValuedDescriptors.Select(
        x => new FlightSegmentDescriptor(x))
      .ToArray();
  }

  /// <summary>
  /// The array reference is stored as given, so later changes to that array also change this
  /// group's equality and hash code.
  /// </summary>
  [Newtonsoft.Json.JsonConstructor]
  public FlightSegmentGroup(FlightSegmentDescriptor[] descriptors) {
    Descriptors = descriptors;
  }

  public FlightSegmentDescriptor[] Descriptors { get; }

  public bool Equals(FlightSegmentGroup? other) {
    if (other == null) {
      return false;
    }

    if (ReferenceEquals(this, other)) {
      return true;
    }

    // The comparison works on the joined identity strings, not on the descriptors' own Equals.
    return string.Equals(
      Descriptors.GetStringHash(),
      other.Descriptors.GetStringHash());
  }

  public bool Equals(FlightSegmentDescriptor[]? others) {
    if (others == null) {
      return false;
    }

    if (Descriptors == others) {
      return true;
    }

    return string.Equals(
      Descriptors.GetStringHash(),
      others.GetStringHash());
  }

  public bool Equals(FlightSegmentValuedDescriptor[]? others) {
    if (others == null) {
      return false;
    }

    if (Descriptors == others) {
      return true;
    }

    return string.Equals(
      Descriptors.GetStringHash(),
      others.GetStringHash());
  }

  public override bool Equals(object? obj) {
    if (obj == null) {
      return false;
    }

    if (ReferenceEquals(this, obj)) {
      return true;
    }

    if (obj is FlightSegmentGroup groupObj) {
      return Equals(groupObj);
    }

    if (obj is FlightSegmentValuedDescriptor[] valuesObj) {
      return Equals(valuesObj);
    }

    if (obj is FlightSegmentDescriptor[] descriptorsObj) {
      return Equals(descriptorsObj);
    }

    return false;
  }

  /// <summary>
  /// This uses the same string as Equals, so equal groups get equal hash codes. A null Descriptors
  /// gives 0. String hash codes can differ between processes, so this value should not be stored.
  /// </summary>
  public override int GetHashCode() => Descriptors?.GetStringHash().GetHashCode() ?? 0;

  /// <summary>
  /// Returns true as soon as any own descriptor equals any element of others under the descriptor's
  /// Equals. Every pair may be compared, so the cost grows with the product of the two lengths.
  /// </summary>
  public bool HasAnySegment(FlightSegmentValuedDescriptor[] others) {
    if (others == null) {
      return false;
    }

    if (Descriptors == others) {
      return true;
    }

    return Descriptors.Any(d => others.Any(d.Equals));
  }
}
