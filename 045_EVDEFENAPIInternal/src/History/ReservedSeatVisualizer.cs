/*
 * Turns the reserved seats of a booking into rows of flight, route, date and seat text and prints
 * them as a plain-text or HTML table. Create resolves each seat to its flight segment, SeatInfo
 * formats that segment once into strings, and Print only lays out the stored strings.
 */
using System.Globalization;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.API.Internal.History
{
    public partial class ReservedSeatVisualizer
    {

        public static ReservedSeatVisualizer Create(DataContext context, GdsReservedSeat[] reservedSeats, GdsBooking book)
        {
            GdsFlightSegment[] allSegments = book.GetAllFlightSegments(context, false);

            return new ReservedSeatVisualizer(reservedSeats
                .Select(x => {
                    // Seats are matched to segments by tattoo through SegmentTattoosComparer. A
                    // seat with no matching segment gets a null segment, so only its seat number
                    // is kept.
                    GdsFlightSegment seg = allSegments.FirstOrDefault(seg => SegmentTattoosComparer.Default.Equals(seg.Tattoo, x.SegmentTattoo));
                    return new SeatInfo(seg, x.SeatNumber);
                })
                .ToArray());
        }

        public ReservedSeatVisualizer(SeatInfo[] data)
        {
            Data = data;
        }

        public SeatInfo[] Data { get; set; }

        public int Count => Data.Length;
        public void Print(StringBuilder sb, bool isHtml, int indent)
        {
            // The table has four columns, each cell tagged with the hs-monotype class; the rows
            // below go in the order flight, route, date, seat.
            var table = new TextTable(null, 4, new string[4]);
            for (int i = 0; i < table.CellClasses.Length; i++)
            {
                table.CellClasses[i] = "hs-monotype";
            }

            foreach (SeatInfo si in Data)
                table.Add(si.Flight, si.DepArr, si.Date, si.Seat);

            // HTML takes the indent level as it is, while plain text turns it into spaces, so
            // indent 1 becomes 4.
            if (isHtml)
                table.PrintHtml(sb, false, false, false, indent, classes: "hs-table");
            else
                table.Print(sb, false, false, false, indent * 4);
        }

        public partial class SeatInfo
        {
            /// <summary>
            /// Formats the segment into display strings. For example, departure AAA, arrival BBB,
            /// carrier XX, flight 12 and a 5 March departure give "AAABBB", "XX  12" and "05MAR",
            /// with the flight number right-aligned to four characters. A null segment leaves all
            /// three null.
            /// </summary>
            public SeatInfo(GdsFlightSegment seg, string seat) 
                : this(seg == null ? null : $"{seg.DepartureCode}{seg.ArrivalCode}", seg == null ? null : $"{seg.MarketingCarrierCode}{seg.FlightNumber,4}",
                      seg == null ? null : seg.DepartureDateTime.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant(), seat)
            {}

            public SeatInfo(string depArr, string flight, string date, string seat)
            {
                DepArr = depArr;
                Flight = flight;
                Date = date;
                Seat = seat;
            }

            public string DepArr { get; set; }
            public string Flight { get; set; }
            public string Date { get; set; }
            public string Seat { get; set; }
        }
    }
}
