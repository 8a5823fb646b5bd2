/*
 * Holds one ticketing record: its number, covered segment numbers, date, signature and passenger
 * types. The constructor expands a segment list into single numbers. Equal compares those numbers
 * and the passenger types with a stored fare.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticTr
{
    public CrypticTr(int number, string segments, DateTime date, string signature, string paxTypes)
    {
        Number = number;
        if (string.IsNullOrEmpty(segments))
            SegmentNumbers = null;
        else
        {
            var lst = new List<int>();
            // Parts are split on '.' and '/', and each part is one number or an inclusive range,
            // so "1-3.5" gives 1, 2, 3, 5. A reversed range adds nothing. A part with two dashes
            // throws ArgumentException, and a blank or non-numeric part makes int.Parse throw.
            var segs = segments.Split('.', '/');
            foreach (var seg in segs)
            {
                var r = seg.Split('-');
                if (r.Length == 1)
                    lst.Add(int.Parse(r[0]));
                else if (r.Length == 2)
                {
                    var f = int.Parse(r[0]);
                    var t = int.Parse(r[1]);
                    for (var i = f; i <= t; i++)
                    {
                        lst.Add(i);
                    }
                }
                else
                {
                    throw new ArgumentException("Cannot parse segments: " + segments, nameof(segments));
                }
            }

            SegmentNumbers = lst.ToArray();
        }

        Date = date;
        Signature = signature;
        PaxTypes = paxTypes;
    }

    public int Number { set; get; }

    /// <summary>
    /// Если таймлимит, то запись будет считаться только напоминанием
    /// </summary>
    public bool IsTicketRecord { set; get; }

    /// <summary>
    /// Null if PNR level
    /// </summary>
    public int[] SegmentNumbers { set; get; }

    public DateTime? Date { set; get; }
    public string Signature { set; get; }
    public string Command { set; get; }
    public string PaxTypes { get; }

    /// <summary>
    /// A PNR-level record matches when the fare covers as many segments as the booking has real
    /// flight segments. Otherwise the counts must match and every fare segment must be listed. An
    /// empty PaxTypes accepts any passenger type; if not empty, a substring check is used.
    /// </summary>
    public bool Equal(DataContext context, GdsFixedPQ pq, GdsBooking book)
    {
        return (SegmentNumbers == null && pq.FlightSegmentValuedDescriptors.Length == book.GetRealFlightSegments(context).Length
                || SegmentNumbers != null && pq.FlightSegmentValuedDescriptors.Length == SegmentNumbers.Length
                    && pq.FlightSegmentValuedDescriptors.All(x => SegmentNumbers.Any(y => y == x.SegmentNumber)))
               && (string.IsNullOrEmpty(PaxTypes) || PaxTypes.Contains(pq.PaxType));
    }
}
