/*
 * Builds the list of carrier booking references for a booking, optionally narrowed to one ticket.
 * References come first from the booking's supplier references, preferring active ones and falling
 * back to the latest deleted set. Only when that yields nothing are they taken from the flight
 * segments' own reference values. Either source gives JSON objects of carrier code and reference,
 * or text lines grouped by reference and laid out by GetResult according to _parametersRawStr.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using Serilog.Context;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TextTemplates
{
    public class BookGDSAirlineReferencesField : SpotVariable
    {
        public BookGDSAirlineReferencesField()
            : base(new[] { "PNR", "PNR (ticket processing)" }, "AirlineReferences", "List of carrier references\nParameters:\nL to display only the locator - [AirlineReferences(L)]\n1 to display in 'Reference (Carrier)' format (default format) - [AirlineReferences(1)]\n2 to display in 'Carrier1, Carrier2: Reference' format - [AirlineReferences(2)]\n3 to display in 'Carrier1: Reference, Carrier2: Reference' - [AirlineReferences(3)]\nThe difference between 1 and 2 is visible when different carriers have the same reference\n", true, "3.2")
        {
        }

        /// <summary>
        /// Returns null when no booking is in the data or no flight segments are left to read. The
        /// segment path returns an empty sequence when segments exist but none carry a usable
        /// reference.
        /// </summary>
        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsFlightSegment[] flightSegments = null;
            string[] issuingCodes = null;

            if (FindObject(typeof(GdsBooking), data) is GdsBooking book)
            {
                // A reference counts as active unless Deleted is true; a null flag is treated as
                // not deleted.
                var supRefs = book.SupplierRefs.Where(x => !x.Deleted.GetValueOrDefault()).ToArray();

                if (supRefs.Length == 0 && book.SupplierRefs.Length != 0) //нет действующих служебных, но есть удаленные
                {
                    // This fallback runs only when every reference is deleted. With a snapshot,
                    // references created at or after its ValidUntilUtc are kept; a null
                    // CreateDateTime never passes that comparison.
                    if (book.Snapshot != null) //последние по снапшоту, или самые последние по дате
                        supRefs = book.SupplierRefs.Where(x => x.CreateDateTime >= book.Snapshot.ValidUntilUtc).ToArray();
                    else
                    {
                        // Without a snapshot, only references sharing the newest creation
                        // timestamp are kept, e.g. times 10:00, 10:00 and 09:00 keep the two
                        // created at 10:00.
                        var dates = book.SupplierRefs.Where(x => x.CreateDateTime != null).Select(x => x.CreateDateTime.Value).Distinct().OrderByDescending(x => x).ToArray();

                        if (dates.Length != 0)
                            supRefs = book.SupplierRefs.Where(x => x.CreateDateTime == dates[0]).ToArray();
                    }

                    // If neither rule selects anything, all references are used, deleted ones
                    // included.
                    if (supRefs.Length == 0)
                    {
                        Log.ForContext<BookGDSAirlineReferencesField>().Information("Cannot determine last airline references");
                        supRefs = book.SupplierRefs;
                    }
                }

                if (supRefs.Length != 0)
                {
                    // For a ticket, only references whose supplier is the ticket issuer or the
                    // carrier of any coupon remain. If that leaves none, control continues to the
                    // segment path instead of returning.
                    if (data.Length > 1 && data[1] is GdsTicket ticket)
                    {
                        //если служебный поставщик является выдавшей авиакомпанией или последняя авиакомпания в билете - 
                        //объединяем это в один блок
                        supRefs = supRefs.Where(x => x.SupplierCode == ticket.IssuerCode || ticket.Coupons.Any(cpn => cpn.CarrierCode == x.SupplierCode)).ToArray();
                    }

                    if (supRefs.Length != 0)
                    {
                        // JSON output lists one object per reference entry, without grouping.
                        if (outType == OutputTypeEnum.JSON)
                            return supRefs.Select(p => new
                            {
                                CarrierCode = p.SupplierCode,
                                Reference = p.Reference
                            });

                        List<string> result = new List<string>();

                        // Entries are grouped by reference, so one reference held by two suppliers
                        // gives one line naming both. Supplier codes are deduplicated and shown as
                        // carrier names, or as the raw code when no carrier is found.
                        foreach (IGrouping<string, SupplierRef> supRef in supRefs.GroupBy(x => x.Reference))
                        {
                            result.Add(GetResult(supRef.Key, supRef.Select(x => x.SupplierCode).Distinct().Select(x => Carrier.GetCarrier(x, context)?.Name ?? x).ToArray()));
                        }

                        return result;
                    }
                }

                // For a ticket, the ticket's carrier is the only issuing code, and only non-missed
                // flight segments matching one of its coupons are read.
                if (data.Length > 1 && data[1] is GdsTicket tkt)
                {
                    //1. обычная ситуация для билета 
                    issuingCodes = new string[] { tkt.CarrierCode };
                    //2. не всегда соответствует общей схеме
                    //Пример:
                    //BookingReference="PNR1" SupplierCode="1W">X79EW8</SupplierRef>
                    //BookingReference="PNR1" SupplierCode="SU"></SupplierRef>
                    //BookingReference="PNR1" SupplierCode="S7">P9YG2G</SupplierRef>
                    //В этом случае выдавал не только S7, но и 1W
                    flightSegments = book.GetSegments(context).OfType<GdsFlightSegment>()
                        .Where(x => !x.IsMissed && tkt.Coupons.Any(c => c.SameSegment(context, x))).ToArray();
                }
                else
                {
                    issuingCodes = book.GetIssuingCarrierCodes(context);
                    flightSegments = book.GetSegments(context).OfType<GdsFlightSegment>().Where(x => !x.IsMissed).ToArray();
                }
            }

            if (flightSegments?.Length > 0)
            {
                List<ValueTuple<string, string>> pairs = new List<ValueTuple<string, string>>();

                foreach (var seg in flightSegments)
                {
                    if (!string.IsNullOrWhiteSpace(seg.SupplierRef))
                    {
                        string segSupRef;

                        // With '@', the text before the first '@' is kept; with '*', the text
                        // after the first '*', so 1V*J9W2FW gives J9W2FW and a trailing '*' gives
                        // an empty string. The value is then skipped if blank, or if it had no
                        // separator and contains the segment's marketing carrier code.
                        if (seg.SupplierRef.Contains("@")) //OS@P20205
                            segSupRef = seg.SupplierRef.Split('@')[0];
                        else
                        if (seg.SupplierRef.Contains("*")) //1V*J9W2FW
                            segSupRef = seg.SupplierRef.Split('*')[1];
                        else
                            segSupRef = seg.SupplierRef;

                        //SS+не подтвержден Sabre    и у него 
                        //ReferenceFormat для сегмента
                        //      формат - это только бронирование, но вставлено в сегмент, не подтвер, удаляем это сп, чтобы не было неверных всплывающих подсказок
                        if (string.IsNullOrWhiteSpace(segSupRef) || (segSupRef == seg.SupplierRef && segSupRef.Contains(seg.MarketingCarrierCode)))
                            continue;

                        var p = (seg.MarketingCarrierCode, segSupRef);
                        if (!pairs.Exists(t => t.Item1 == p.Item1 && t.Item2 == p.Item2))
                        {
                            // Pairs for issuing carriers go to the front: with issuer S7, segments
                            // SU/AAA then S7/BBB give S7/BBB first. Because each is inserted at
                            // index 0, several issuing pairs end up in reverse order.
                            if (issuingCodes.Any(c => c == seg.MarketingCarrierCode))
                                pairs.Insert(0, p);
                            else
                                pairs.Add(p);
                        }
                    }
                }

                if (outType == OutputTypeEnum.JSON)
                {
                    return pairs.Select(p => new
                    {
                        CarrierCode = p.Item1,
                        Reference = p.Item2
                    });
                }

                // Groups keep the order in which each reference first appears, so the issuing
                // carriers' references lead. Pairs are already unique, so carriers within a group
                // do not repeat. The query is deferred, so carrier names are looked up only when
                // the result is enumerated.
                IEnumerable<string> result =
                    from pp in pairs
                    group pp by pp.Item2 into g
                    select GetResult(g.Key, g.Select(x => Carrier.GetCarrier(x.Item1, context)?.Name ?? x.Item1).ToArray());

                return result;
            }

            return null;
        }

        /// <summary>
        /// Formats one reference with its carrier names, e.g. R1 with A and B: 'L' gives R1, '1'
        /// gives R1 (A, B), '2' gives A, B: R1, and '3' gives A: R1, B: R1.
        /// </summary>
        private string GetResult(string reference, string[] carriers)
        {
            switch (_parametersRawStr)
            {
                case "L": 
                    return reference ?? ""; //локатор производителя
                case "1": //локатор производителя (вер)
                    {
                        return reference + " (" + string.Join(", ", carriers) + ")";
                    }
                case "2":
                    return string.Join(", ", carriers) + ": " + reference;
                case "3":
                    return string.Join(", ", carriers.Select(x => x + ": " + reference));
                // Any other modifier, including a null one, falls back to the '1' layout.
                default: 
                    goto case "1";
            }
        }
    }
}
