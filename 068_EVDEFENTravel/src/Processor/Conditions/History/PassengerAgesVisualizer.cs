/*
 * Builds a leg-by-leg history view of passenger ages on departure and arrival and renders it as a
 * plain-text or HTML table. Create folds the flat age records into RouteParts keyed by carrier,
 * departure, arrival and both local dates, attaches the booking passenger found for each tattoo,
 * and sorts the legs by departure date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class PassengerAgesVisualizer
{
    public static PassengerAgesVisualizer Create(DataContext context,GdsBooking book,PassengerAgeOnTravelPoints[] paxAges)
    {
        var allPax = book.GetPassengers(context,false);

        List<RoutePart> routeParts = new ();
        // The outer loop meets each record, but only the first record of a key creates a leg; the
        // inner loop then gathers all records of that key in input order.
        foreach (var paxAge in paxAges)
        {
            var part = routeParts.FirstOrDefault(x =>
                x.Carrier == paxAge.Carrier &&
                x.Dep == paxAge.Departure &&
                x.Arr == paxAge.Arrival &&
                x.DepDate == paxAge.DepartureDateLocal &&
                x.ArrDate == paxAge.ArrivalDateLocal);

            // Example: records for leg A with pax 1 and 2 and leg B with pax 1 give two legs of
            // two and one ages, the second leg-A record being skipped here.
            if(part != null)
                continue;

            part = new RoutePart()
            {
                Carrier = paxAge.Carrier,
                Dep = paxAge.Departure,
                Arr = paxAge.Arrival,
                DepDate = paxAge.DepartureDateLocal,
                ArrDate = paxAge.ArrivalDateLocal
            };

            routeParts.Add(part);

            List<PaxAge> ages = new List<PaxAge>();
            foreach (var x in paxAges)
            {
                if (x.Carrier != paxAge.Carrier || x.Departure != paxAge.Departure || x.Arrival != paxAge.Arrival || x.DepartureDateLocal != paxAge.DepartureDateLocal || x.ArrivalDateLocal != paxAge.ArrivalDateLocal)
                    continue;

                // PaxTattoosComparer decides the match; an unmatched tattoo leaves IdxCryptic and
                // Name null.
                var pax=allPax.FirstOrDefault(pax => PaxTattoosComparer.Default.Equals(x.PassengerTattoo, pax.PaxIndex));

                ages.Add(new PaxAge()
                {
                    Idx = x.PassengerTattoo,
                    IdxCryptic = pax?.PaxIndexCryptic,

                    Name = pax?.FullName,

                    DepAge = x.AgeOnDeparture,
                    ArrAge = x.AgeOnArrival,
                    PaxType = x.PricingPaxType
                });
            }

            part.PaxAges = ages.ToArray();
        }

        // The sort is stable, so legs with equal departure dates keep their first-seen order.
        return new PassengerAgesVisualizer()
        {
            Parts = routeParts
                    .OrderBy(x=>x.DepDate)
                    .ToArray()
        };
    }


    public RoutePart[] Parts { get; set; }

    public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        bool anyPaxDataUpdated = false;

        // Every name is replaced, matched or not: a destroyed record's PrintName when one matches
        // the tattoo, otherwise the fixed placeholder text. The returned task is already
        // completed; its result is true once any row was touched and false for null or empty
        // Parts.
        if (Parts!=null && Parts.Length > 0)
        {
            foreach (var part in Parts)
                foreach (var paxData in part.PaxAges)
                {
                    DestroyedPaxData destroyedData = destroyed.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, paxData.Idx));
                    paxData.Name = destroyedData?.PrintName ?? "Passenger data removed";
                    anyPaxDataUpdated = true;
                }
        }

        return Task.FromResult(anyPaxDataUpdated);
    }

    public void Print(StringBuilder sb, int indentLevel = 0, bool asHtml = false, string tableCaption = null)
    {
        foreach (var part in Parts)
        {
            if (asHtml)
                sb.Line($"{part.Carrier} {part.Dep}{part.Arr} {part.DepDate:yyyy-MM-dd} {part.ArrDate:yyyy-MM-dd}", indentLevel, HistoryHtmlStyleEnum.Header);
            else
            {
                Indent();
                sb.AppendLine($"{part.Carrier} {part.Dep}{part.Arr} {part.DepDate:yyyy-MM-dd} {part.ArrDate:yyyy-MM-dd}");
            }
                

            // Five columns: index, name, pax type and the two ages; only the age columns carry
            // headers and are right-aligned, and the name column gets the prewrap class.
            var table = new TextTable(tableCaption,["", "", "", "On departure", "On arrival"]);

            table.CellClasses[0] = "hs-muted-text prewrap";
            table.CellClasses[1] = "prewrap";

            table.ColumnTextAligns[3] = TextAlignEnum.Right;
            table.ColumnTextAligns[4] = TextAlignEnum.Right;

            foreach (var paxAge in part.PaxAges)
            {
                // Shows the cryptic index when present, else the tattoo; ages print as "30 y.o."
                // or "-" when unknown.
                table.Add(paxAge.IdxCryptic ?? paxAge.Idx, paxAge.Name, paxAge.PaxType,
                    paxAge.DepAge.HasValue ? $"{paxAge.DepAge.Value} y.o." : "-",
                    paxAge.ArrAge.HasValue ? $"{paxAge.ArrAge.Value} y.o." : "-");
            }

            if (asHtml)
                table.PrintHtml(sb, false, false, true, indentLevel+1, "hs-table");
            else
                table.Print(sb, false, false, true, indentLevel+1, true);
        }

        // Adds four spaces per level, none at level 0; tables go one level deeper than headers.
        void Indent()
        {
            if (indentLevel == 0)
                return;

            sb.Append(' ', indentLevel * 4);
        }
    }

    public class RoutePart
    {
        public string Carrier { get; set; }

        public string Dep { get; set; }

        public string Arr { get; set; }

        public DateTime DepDate { get; set; }

        public DateTime ArrDate { get; set; }

        public PaxAge[] PaxAges { get; set; }
    }

    public class PaxAge
    {
        public string Idx { get; set; }
        public string IdxCryptic { get; set; }

        public string Name { get; set; }

        public string PaxType { get; set; }

        public Int32? DepAge { get; set; }

        public Int32? ArrAge { get; set; }
    }
}
