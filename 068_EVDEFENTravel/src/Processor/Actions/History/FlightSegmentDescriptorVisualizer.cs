/*
 * Converts flight segment descriptors into string rows holding route, flight, date, and optionally
 * brand, cabin and required fare basis. Print then lays those rows out as a TextTable, in text or
 * HTML. Create decides for each segment which optional values are filled. Print adds an optional
 * column only when at least one row has a value for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Dient der vereinfachten ausstauschbaren Visualisierung von FlightSegmentDescriptors
    /// </summary>
    public class FlightSegmentDescriptorVisualizer
    {
        public class SegmentData
        {
            public string DepArr { get; set; }
            public string Flight { get; set; }
            public string Date { get; set; }
            public string Brand { get; set; }
            public CabinClassEnum? Cabin { get; set; }
            public string FareBasis { get; set; }
        }

        /// <summary>
        /// Null descriptors give an empty Data array. The flight number is right-aligned to width
        /// 4, so carrier "LH" with number 12 gives "LH  12". The date uses invariant "ddMMM" in
        /// upper case, so 5 March gives "05MAR".
        /// </summary>
        public static FlightSegmentDescriptorVisualizer Create(IEnumerable<FlightSegmentDescriptor> descriptors, 
            bool withBrandCode = false, bool markMatchedBrands = false, bool withCabin = true)
        {
            return new FlightSegmentDescriptorVisualizer
            {
                Data = descriptors?.Select(d => new SegmentData
                {
                    DepArr = d.DepartureCode + d.ArrivalCode,
                    Flight = $"{d.CarrierCode}{d.FlightNumber,4}",
                    Date = d.DepartureDate.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant(),
                    Brand = !withBrandCode || d.BrandCode==null ? null : (!markMatchedBrands || !d.BrandCodeMatched && !d.BrandCodeProbe ? d.BrandCode : d.BrandCode +" "+(d.BrandCodeMatched ? "(assured)":null)+(d.BrandCodeProbe?"(probe)":null)),
                    Cabin = withCabin && d.Cabin != CabinClassEnum.NotSpecified ? d.Cabin : null,
                    FareBasis = d.EnforcedFarebasis
                }).ToArray() ?? Array.Empty<SegmentData>(),
            };
        }

        public SegmentData[] Data { get; set; }
        public int Count => Data?.Length ?? 0;

        /// <summary>
        /// nutzt eine TextTable
        /// </summary>
        public void Print(GdsEnum gds, StringBuilder sb, 
            int indentLevel = 0, bool suppressTitles = false, 
            bool asHtml = false,
            string tableCaption = null)
        {
            // The first three columns have empty titles. Optional columns are appended in the
            // order brand, cabin, fare basis, and the rows below use the same flags and order so
            // cells line up with headers.
            var header = new List<string>(4) { "", "", "" };
            var brand = false;
            if (Data.Any(x => x.Brand != null))
            {
                // With suppressTitles the column is still created, but its header is null.
                header.Add(suppressTitles ? null : GdsSession.BrandName(gds));
                brand = true;
            }

            var cabin = false;
            if (Data.Any(x => x.Cabin.HasValue))
            {
                header.Add(suppressTitles ? null : "Cabin");
                cabin = true;
            }

            var farebasis = false;
            if (Data.Any(x => x.FareBasis != null))
            {
                header.Add(suppressTitles ? null : "Required\nfarebasis");
                farebasis = true;
            }

            var tbl = new TextTable(tableCaption, 4, header.ToArray());
            // Marks every column's cells with the class "hs-monotype".
            for(var cnt=0;cnt<tbl.CellClasses.Length;cnt++)
            {
                tbl.CellClasses[cnt] = "hs-monotype";
            }

            foreach (var d in Data)
            {
                var row = new List<string>(){ d.Flight, d.DepArr, d.Date };
                if (brand) row.Add(d.Brand);
                if(cabin) row.Add(d.Cabin?.ToHumanString());
                if (farebasis) row.Add(d.FareBasis);
                tbl.Add(row.ToArray());
            }
            if(asHtml)
                tbl.PrintHtml(sb, tableIndent: indentLevel, classes: "hs-table");
            else
                tbl.Print(sb, false, false, false, indentLevel * 4, true);
        }
    }
}
