/*
 * Turns flight segments into compact display rows that can be serialized to JSON and printed as a
 * text or HTML table. Two Create overloads fill the same SegmentData. One works from generic
 * segments and sets a single deleted mark. The other works from GDS segments and sets combined
 * status flags, a tattoo and, optionally, the cabin. Print shows only the optional columns that
 * some row fills, and GetMarkedString turns the stored flag byte back into text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class FlightSegmentVisualizer
{
    /// <summary>
    /// Departure date and time become null when the departure is DateTime.MinValue or MaxValue;
    /// arrival time also becomes null unless keepArrivalTime is set. Marked is 1, the Deleted flag,
    /// for a missed segment, or for segment number 0 when markAsMissed is set. Operating carriers
    /// drop blanks and the marketing carrier and are de-duplicated. A flight the marketing carrier
    /// operates itself therefore yields an empty array, which Print treats like none.
    /// </summary>
    public static FlightSegmentVisualizer Create(IEnumerable<IFlightSegment> segments, bool keepArrivalTime = false, bool markAsMissed=false)
    {
        var visualizer = new FlightSegmentVisualizer
        {
            Data = segments?
                .Select(s => new SegmentData
                {
                    Num = s.SegmentNumber,
                    Flight = $"{s.MarketingCarrierCode}{s.FlightNumber,4}", BookClass = s.ReservationClassCode, DepArr = s.DepartureCode + s.ArrivalCode,
                    DepDate = s.DepartureDateTime == DateTime.MaxValue || s.DepartureDateTime == DateTime.MinValue
                        ? null
                        : s.DepartureDateTime.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant(),
                    DepTime = s.DepartureDateTime == DateTime.MaxValue || s.DepartureDateTime == DateTime.MinValue
                        ? null
                        : s.DepartureDateTime.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant(),
                    ArrTime = !keepArrivalTime || s.ArrivalDateTime == DateTime.MaxValue || s.ArrivalDateTime == DateTime.MinValue
                        ? null
                        : s.ArrivalDateTime.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant(),
                    Status = s.Status,
                    Marked = s.IsMissed || (markAsMissed && s.SegmentNumber == 0) ? (byte)1 : (byte?)null,
                    OpCarriers = s.OperatedByCarrierCodes?.Where(x=>!string.IsNullOrWhiteSpace(x) && x != s.MarketingCarrierCode).Distinct().ToArray()
                })
                .ToArray() ?? Array.Empty<SegmentData>()
        };
        
        return visualizer;
    }
    /// <summary>
    /// Null input gives an empty table, and null entries are skipped. Dates, times and operating
    /// carriers follow the same rules as the other overload; this one adds the tattoo and combined
    /// marks.
    /// </summary>
    public static FlightSegmentVisualizer Create(IEnumerable<GdsFlightSegment> segments, bool keepArrivalTime = false, bool keepCabinClass=false)
    {
        if (segments == null) return new FlightSegmentVisualizer { Data = Array.Empty<SegmentData>() };

        var data = new List<SegmentData>();

        foreach (var s in segments)
        {
            if (s == null) continue;
            
            SpecialMarkEnum special;
            // A missed segment is marked only Deleted, whatever its other conditions.
            if (s.IsMissed)
                special = SpecialMarkEnum.Deleted;
            else if ((s.InPast ?? false) || s.IsTicketable == false || s.IsPassive == true || s.IsNdc == true)
            {
                // The remaining conditions are OR-ed into one value, e.g. a past NDC segment gives
                // Passed | Ndc = 0x12. A null InPast counts as not passed, and IsTicketable,
                // IsPassive and IsNdc set a flag only on an explicit false or true.
                special = 
                    (s.InPast ?? false ? SpecialMarkEnum.Passed : SpecialMarkEnum.None) 
                    | (s.IsTicketable == false ? SpecialMarkEnum.NotETicketable : SpecialMarkEnum.None) 
                    | (s.IsPassive == true ? SpecialMarkEnum.Passive : SpecialMarkEnum.None)
                    | (s.IsNdc == true ? SpecialMarkEnum.Ndc : SpecialMarkEnum.None);
            }
            else 
                special = SpecialMarkEnum.None;
            
            // A segment with no flags stores null in Marked, which keeps the marks column out of
            // Print unless another row has one. The cabin is kept only when keepCabinClass is set.
            data.Add(new SegmentData
            {
                Num = s.SegmentNumber,
                Flight = $"{s.MarketingCarrierCode}{s.FlightNumber,4}", BookClass = s.ReservationClassCode, DepArr = s.DepartureCode + s.ArrivalCode,
                DepDate = s.DepartureDateTime == DateTime.MaxValue || s.DepartureDateTime == DateTime.MinValue
                    ? null
                    : s.DepartureDateTime.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant(),
                DepTime = s.DepartureDateTime == DateTime.MaxValue || s.DepartureDateTime == DateTime.MinValue
                    ? null
                    : s.DepartureDateTime.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant(),
                ArrTime = !keepArrivalTime || s.ArrivalDateTime == DateTime.MaxValue || s.ArrivalDateTime == DateTime.MinValue
                    ? null
                    : s.ArrivalDateTime.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant(),
                Status = s.Status, Tattoo = s.Tattoo,
                Marked = special == SpecialMarkEnum.None ? null : (byte)special,
                OpCarriers = s.OperatedByCarrierCodes?.Where(x=>!string.IsNullOrWhiteSpace(x) && x != s.MarketingCarrierCode).Distinct().ToArray(),
                CabinClass = keepCabinClass ? s.CabinClass : null
            });
        }

        return new FlightSegmentVisualizer { Data = data.ToArray() };
    }

    /// <summary>
    /// Both Create overloads set it, and Count still guards against null.
    /// </summary>
    public required SegmentData[] Data { get; set; }
    /// <summary>
    /// Derived from Data, so it is left out of the JSON.
    /// </summary>
    [JsonIgnore]
    public int Count => Data?.Length ?? 0;

    /// <summary>
    /// When there are no rows, prints "No flight segments" at the indent and stops. Otherwise the
    /// columns are number, flight, class, route, date and time, an optional arrival time, then
    /// status. After those come the optional operated-by, cabin, tattoo and marks columns, each
    /// shown only when some row fills it. Headers and cells are appended under the same flags and
    /// in the same order.
    /// </summary>
    public void Print(StringBuilder sb, int indentLevel = 0, bool asHtml = false)
    {
        if (Count == 0)
        {
            if (indentLevel > 0) sb.Append(' ', indentLevel * 4);
            sb.AppendLine("No flight segments");
            return;
        }

        // Null headers leave these columns untitled; only the cabin column gets a heading.
        var headers = new List<string>(12) { null, null, null, null, null, null };
        bool showArrTime = Data.Any(x => !string.IsNullOrWhiteSpace(x.ArrTime));
        if (showArrTime) headers.Add(null);
        headers.Add(null);

        bool showOpBy = Data.Any(x => x.OpCarriers is {Length: > 0});
        if (showOpBy) headers.Add(null);

        bool showCabinClass = Data.Any(x => x.CabinClass is not null);
        if (showCabinClass) headers.Add("Cabin");

        bool showTattoo = Data.Any(x => !string.IsNullOrWhiteSpace(x.Tattoo));
        if (showTattoo) headers.Add(null);

        bool showMarked = Data.Any(x => x.Marked != null);
        if (showMarked) headers.Add(null);

        var textTable = new TextTable(null, 4, 1, headers.ToArray());
        for (int i = 0; i < textTable.CellClasses.Length; i++)
        {
            textTable.CellClasses[i] = "hs-monotype";
        }

        // The marks column is always appended last, so the last cell class is the one given the
        // muted style.
        if (showMarked)
        {
            string[] s1 = textTable.CellClasses;
            s1[s1.Length-1] = "hs-monotype hs-muted-text";
        }


        foreach (var x in Data)
        {
            var row = new List<string> { $"#{x.Num}", x.Flight, x.BookClass, x.DepArr, x.DepDate, x.DepTime };
            if (showArrTime) row.Add(x.ArrTime);
            row.Add(x.Status);
            if (showOpBy)
            {
                // Rows without operating carriers get an empty cell so the later cells stay in
                // their columns.
                row.Add(x.OpCarriers is { Length: > 0 } ? "Operated by " + string.Join(", ", x.OpCarriers) : string.Empty);
            }
            if (showCabinClass)
            {
                // A row without a cabin shows the text for the enum's default value rather than a
                // blank.
                row.Add(x.CabinClass.GetValueOrDefault().ToHumanString());
            }

            // A tattoo is shown in parentheses, e.g. "(7)"; a blank tattoo gives a null cell.
            if (showTattoo) row.Add(string.IsNullOrWhiteSpace(x.Tattoo)?null:"(" + x.Tattoo + ")");
            if (showMarked) row.Add(GetMarkedString(x.Marked));
            textTable.Add(row.ToArray());
        }

        if (asHtml) textTable.PrintHtml(sb, false, false, false, indentLevel, "hs-table");
        else textTable.Print(sb, false, false, false, indentLevel * 4, true);
    }

    /// <summary>
    /// Casts the stored byte back to flags and appends one label per set flag. The labels come in a
    /// fixed order (deleted, passed, NDC, not e-ticketable, passive) that differs from the bit
    /// order; e.g. 0x12 gives "(passed)(NDC)". Null gives null, and a stored 0 gives an empty
    /// string.
    /// </summary>
    private static string GetMarkedString(byte? marked)
    {
        if (marked == null) return null;
        var special = (SpecialMarkEnum)marked.Value;
        var sb = new StringBuilder();
        if (special.HasFlag(SpecialMarkEnum.Deleted)) sb.Append("(deleted)");
        if (special.HasFlag(SpecialMarkEnum.Passed)) sb.Append("(passed)");
        if (special.HasFlag(SpecialMarkEnum.Ndc)) sb.Append("(NDC)");
        if (special.HasFlag(SpecialMarkEnum.NotETicketable)) sb.Append("(not e-ticketable)");
        if (special.HasFlag(SpecialMarkEnum.Passive)) sb.Append("(passive)");
        return sb.ToString();
    }

    /// <summary>
    /// Short JsonProperty keys keep the serialized form small. Renaming a property leaves the JSON
    /// unchanged, but changing a key changes it, so data serialized earlier would no longer fill
    /// that property.
    /// </summary>
    public class SegmentData
    {
        [JsonProperty("A")] public int Num { get; set; }
        [JsonProperty("B")] public string Flight { get; set; }
        [JsonProperty("C")] public string BookClass { get; set; }
        [JsonProperty("D")] public string DepArr { get; set; }
        [JsonProperty("E")] public string DepDate { get; set; }
        [JsonProperty("F")] public string DepTime { get; set; }
        [JsonProperty("G")] public string ArrTime { get; set; }
        [JsonProperty("H")] public string Status { get; set; }
        [JsonProperty("I")] public string Tattoo { get; set; }
        [JsonProperty("J")] public byte? Marked { get; set; }
        [JsonProperty("O")] public string[] OpCarriers { get; set; }
        [JsonProperty("Ca")] public CabinClassEnum? CabinClass { get; set; }
    }


    /// <summary>
    /// Each mark is a separate bit of a byte, so any combination fits in Marked; all five together
    /// make 0x1F.
    /// </summary>
    [Flags]
    public enum SpecialMarkEnum : byte
    {
        None = 0,
        Deleted = 0x1,
        Passed = 0x2,
        NotETicketable = 0x4,
        Passive = 0x8,
        Ndc = 0x10
    }
}
