/*
 * Flattens flight segment valued descriptors into display rows. It prints those rows as a text or
 * HTML table, and it can rebuild descriptors from them. Create formats each descriptor once into
 * the strings of SegmentData. Print then only decides which optional columns to show, based on
 * which rows are filled, and adds cells in the same order as the headers. ToQuasiValuedDescriptors
 * reads those strings back by fixed character positions, so it depends on the exact formats Create
 * writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class FlightSegmentValuedDescriptorVisualizer
{
    /// <summary>
    /// Each descriptor becomes one SegmentData of display strings. A null sequence yields an empty
    /// array, so Print and ToQuasiValuedDescriptors never get a null Data from here. The flight
    /// number is right-aligned to four characters, e.g. carrier XX with flight 12 gives "XX  12".
    /// The date is the day plus an upper-cased three-letter month in invariant culture.
    /// </summary>
    public static FlightSegmentValuedDescriptorVisualizer Create(
        IEnumerable<FlightSegmentValuedDescriptor> descriptors,
        bool withBrandCode = false,
        bool markMatchedBrands = false,
        bool showProblemBaggage = false)
    {
        var visualizer = new FlightSegmentValuedDescriptorVisualizer();
        // Brand is set only when withBrandCode is true and the descriptor has a code. With
        // markMatchedBrands, a matched or probe code gains suffixes, e.g. "AB (use)(probe)" when
        // both flags hold, while a code with neither flag stays bare. A default Cabin becomes
        // null. ProblemBaggage stays null unless showProblemBaggage, and is otherwise its text or
        // "no info".
        visualizer.Data = descriptors?
            .Select(d => new SegmentData
            {
                No = d.SegmentNumber,
                Flight = $"{d.CarrierCode}{d.FlightNumber,4}", BookClass = d.ReservationClassCode, DepArr = d.DepartureCode + d.ArrivalCode,
                Date = d.DepartureDate.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant(),
                Status = d.StatusCode, FareBasis = d.FareBasis,
                Baggage = d.Baggage?.ToString() ?? "no info",
                Brand = withBrandCode && d.BrandCode != null
                    ? !markMatchedBrands || (!d.BrandCodeMatched && !d.BrandCodeProbe) ? d.BrandCode : $"{d.BrandCode} {(d.BrandCodeMatched ? "(use)" : null)}{(d.BrandCodeProbe ? "(probe)" : null)}"
                    : null,
                Cabin = d.Cabin == default ? null : d.Cabin,
                EnforcedFarebasis = d.EnforcedFarebasis,
                ProblemBaggage = showProblemBaggage ? d.ProblemBaggage?.ToHumanString() ?? "no info" : null,
                RoundTheWorld = d.RoundTheWorld
            })
            .ToArray() ?? Array.Empty<SegmentData>();

        return visualizer;
    }

    /// <summary>
    /// Set by Create; Print and ToQuasiValuedDescriptors read it without a null check.
    /// </summary>
    public SegmentData[] Data { get; set; }

    /// <summary>
    /// Builds a table whose first eight columns are always present. It then appends brand, cabin,
    /// required farebasis and required baggage columns, each only when some row has a value for it.
    /// Headers, alignments and row cells must be added in the same order, or values shift under the
    /// wrong heading.
    /// </summary>
    public void Print(GdsEnum gds, StringBuilder sb, int indentLevel = 0, bool asHtml = false)
    {
        // Seven blank headers cover number, flight, class, route, date, status and fare basis; the
        // eighth, added below, heads the baggage column.
        var headers = new List<string>(8) { "", "", "", "", "", "", "" };
        var cellAligns = new List<TextAlignEnum>(8)
        {
            TextAlignEnum.Right, TextAlignEnum.Left, TextAlignEnum.Right, TextAlignEnum.Left, TextAlignEnum.Left, TextAlignEnum.Left, TextAlignEnum.Left,
            TextAlignEnum.Center
        };
        // "no info" is the placeholder Create writes, so rows holding only that do not count. When
        // any row has a real problem, the baggage column gets a heading and a required-baggage
        // column is added at the end.
        bool withBaggage = Data.Any(x => x.ProblemBaggage != null && !string.Equals(x.ProblemBaggage, "no info", StringComparison.Ordinal));
        headers.Add(withBaggage ? "Baggage" : "");
        bool showBrand = false;
        if (Data.Any(x => x.Brand != null))
        {
            headers.Add(GdsSession.BrandName(gds));
            cellAligns.Add(TextAlignEnum.Center);
            showBrand = true;
        }

        bool showCabin = false;
        if (Data.Any(x => x.Cabin.HasValue))
        {
            headers.Add("");
            cellAligns.Add(TextAlignEnum.Center);
            showCabin = true;
        }

        bool showFarebasis = false;
        if (Data.Any(x => x.EnforcedFarebasis != null))
        {
            headers.Add("Required\nfarebasis");
            cellAligns.Add(TextAlignEnum.Left);
            showFarebasis = true;
        }


        if (withBaggage)
        {
            headers.Add("Required\nbaggage");
            cellAligns.Add(TextAlignEnum.Center);
        }

        var textTable = new TextTable(null, 4, headers.ToArray());
        // Alignments are set by index, so the list must hold one entry per column added above.
        for (int i = 0; i < cellAligns.Count; i++)
        {
            textTable.ColumnTextAligns[i] = cellAligns[i];
        }

        for (int i = 0; i < textTable.CellClasses.Length; i++)
        {
            textTable.CellClasses[i] = "hs-monotype";
        }

        // Each optional cell is added under the same flag that added its header, keeping cells in
        // header order.
        foreach (var x in Data)
        {
            var row = new List<string> { x.No.ToString(), x.Flight, x.BookClass, x.DepArr, x.Date, x.Status, x.FareBasis, x.Baggage };
            if (showBrand) row.Add(x.Brand);
            if (showCabin) row.Add(x.Cabin?.ToHumanString());
            if (showFarebasis) row.Add(x.EnforcedFarebasis);
            if (withBaggage) row.Add(x.ProblemBaggage);
            textTable.Add(row.ToArray());
        }

        // HTML output takes the indent level as it is, while the plain-text printer is passed the
        // level multiplied by four.
        if (asHtml) textTable.PrintHtml(sb, false, false, false, indentLevel, "hs-table");
        else textTable.Print(sb, false, false, false, indentLevel * 4, true);
    }

    /// <summary>
    /// Rebuilds descriptors from the display strings by position. The first three characters of
    /// DepArr become the departure code and the rest the arrival code. The first two characters of
    /// Flight become the carrier and the rest the flight number, still holding the padding Create
    /// added, e.g. "XX  12" gives "  12". Strings shorter than those cut points make the range
    /// operators throw. Brand is passed as displayed, including any (use)/(probe) suffixes, and a
    /// null Cabin becomes the enum default.
    /// </summary>
    public IEnumerable<FlightSegmentValuedDescriptor> ToQuasiValuedDescriptors()
    {
        return Data.Select(x => new FlightSegmentValuedDescriptor(
            segmentNumber: x.No,
            departureCode: x.DepArr[..3],
            arrivalCode: x.DepArr[3..],
            carrierCode: x.Flight[..2],
            flightNumber: x.Flight[2..],
            departureDate: ParseDayMonth(x.Date),
            0, 0,
            x.BookClass, x.FareBasis, null, x.Cabin.GetValueOrDefault(), null, null, null, null,
            null, x.Status, x.Brand, false, x.RoundTheWorld, null));
    }

    /// <summary>
    /// A ddMMM string carries no year, so the first parse fills in the current year; when that
    /// fails, the string is parsed again with a year appended. From a non-leap current year the
    /// loop walks forward at most three years. A string that fails both parses throws from
    /// ParseExact.
    /// </summary>
    private static DateTime ParseDayMonth(string date)
    {
        if (DateTime.TryParseExact(date, "ddMMM", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var result))
            return result;
        // A leap day outside a leap year is placed in the next leap year.
        var year = DateTime.Today.Year;
        while (!DateTime.IsLeapYear(year)) year++;
        return DateTime.ParseExact(date + year.ToString("0000", System.Globalization.CultureInfo.InvariantCulture), "ddMMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
    }
    /// <summary>
    /// One table row held as display strings; Brand may carry match suffixes, and ProblemBaggage is
    /// null when it was not requested.
    /// </summary>
    public class SegmentData
    {
        public int No { get; set; }
        public string Flight { get; set; }
        public string BookClass { get; set; }
        public string DepArr { get; set; }
        public string Date { get; set; }
        public string Status { get; set; }
        public string FareBasis { get; set; }
        public string Baggage { get; set; }
        public string Brand { get; set; }
        public CabinClassEnum? Cabin { get; set; }
        public string EnforcedFarebasis { get; set; }
        public string ProblemBaggage { get; set; }
        public bool? RoundTheWorld { get; set; }
    }
}
