/*
 * Holds fare-increase entries (PaxCostsIncrease) that compare a booking's actual GDS price quotes
 * with its previous ones, and derives booking-wide totals from them. The main constructor goes
 * through each passenger. It pairs that passenger's current quotes with earlier quotes in three
 * progressively looser passes, and it merges entries that differ only by passenger.
 * CreateSegmentationPairs matches old segment groups to new ones in the same staged way. Parse
 * reads the totals back from a legacy text format into private fields; when those fields are
 * unset, the totals are recomputed from the entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Because this is a List, entries can be added or removed directly, but the stored totals are
    /// only set by Parse, so after such edits the total properties still return the parsed values.
    /// </summary>
    public class PaxCostsIncreases: List<PaxCostsIncrease>
    {
        public PaxCostsIncreases()
        {}

        public PaxCostsIncreases(IEnumerable<PaxCostsIncrease> collection) : base(collection)
        {}

        /// <summary>
        /// Each previous quote is used at most once per passenger, because a match is removed from
        /// prevPax. The passes are exact SameSegments, then SameSegmentsByPoints, then leftover
        /// actual quotes paired with the first unused previous quote or null. In the first two
        /// passes, an existing entry that is equal except for the passenger absorbs the passenger
        /// via AddPax instead of a duplicate being added.
        /// </summary>
        public PaxCostsIncreases(DataContext context, GdsBooking book, GdsPQ[] actual, GdsPQ[] previous, string operationalCurrency)
        {
            var pss = book.GetPassengers(context, true);
            for (int i = 0; i < pss.Length; i++)
            {
                var pax = pss[i];
                GdsPQ[] actualPax = actual.Where(x => x.HasPax(pax)).ToArray();
                // When previous is null, prevPax stays null and every actual quote falls through
                // to the last pass with a null previous quote.
                List<GdsPQ> prevPax = previous?.Where(x => x.HasPax(pax)).ToList();
                List<GdsPQ> tempSeg = new List<GdsPQ>();
                foreach (var actualPaxValue in actualPax)
                {
                    GdsPQ prevPaxValue = prevPax?.FirstOrDefault(x => x.SameSegments(actualPaxValue));
                    if (prevPaxValue != null)
                    {
                        PaxCostsIncrease newPg = new PaxCostsIncrease(context, pax, actualPaxValue, prevPaxValue, operationalCurrency);
                        PaxCostsIncrease foundPg = this.FirstOrDefault(x => x.SameExceptPax(newPg));
                        if (foundPg != null)
                            foundPg.AddPax(pax);
                        else
                            Add(newPg);
                        prevPax.Remove(prevPaxValue);
                    }
                    else
                    {
                        tempSeg.Add(actualPaxValue);
                    }
                }
                // Only quotes left unmatched by the first pass are retried, and tempSeg is reused
                // to collect those still unmatched after the second.
                actualPax = tempSeg.ToArray();
                tempSeg.Clear();
                foreach (var actualPaxValue in actualPax)
                {
                    GdsPQ prevPaxValue = prevPax?.FirstOrDefault(x => x.SameSegmentsByPoints(actualPaxValue));
                    if (prevPaxValue != null)
                    {
                        PaxCostsIncrease newPg = new PaxCostsIncrease(context, pax, actualPaxValue, prevPaxValue, operationalCurrency);
                        PaxCostsIncrease foundPg = this.FirstOrDefault(x => x.SameExceptPax(newPg));
                        if (foundPg != null)
                            foundPg.AddPax(pax);
                        else
                            Add(newPg);
                        prevPax.Remove(prevPaxValue);
                    }
                    else
                    {
                        tempSeg.Add(actualPaxValue);
                    }
                }
                // No merge with an existing entry is tried here, so each leftover quote yields its
                // own entry; for example, two leftover quotes and one remaining previous quote
                // give the pairs (q1, p1) and (q2, null).
                foreach (var actualPaxValue in tempSeg)
                {
                    GdsPQ prevPaxValue = prevPax?.FirstOrDefault();
                    PaxCostsIncrease newPg = new PaxCostsIncrease(context, pax, actualPaxValue, prevPaxValue, operationalCurrency);
                    Add(newPg);
                    if (prevPax != null && prevPaxValue != null)
                        prevPax.Remove(prevPaxValue);
                }
            }
        }

        /// <summary>
        /// Pairs one previous segment group with the group it became; both are comma-separated
        /// tattoo lists as compared in CreateSegmentationPairs, and actualSegs stays null until a
        /// match is found.
        /// </summary>
        public class SegmentationPair
        {
            public string previousSegs;
            public string actualSegs;

            public override string ToString()
            {
                return $"{previousSegs}->{actualSegs}";
            }
        }

        /// <summary>
        /// Returns null when any input is null or the counts differ. Matched groups are removed
        /// from the caller's actualSegmentation list. The passes run only while unmatched groups
        /// remain: exact string, then a shared tattoo, then a shared departure+arrival code, then
        /// leftovers in order. Counts start equal and each match removes one group, so every pair
        /// ends up filled. For example, previous ["1,2","3"] and actual ["3","1,4"] give
        /// "1,2-&gt;1,4" and "3-&gt;3".
        /// </summary>
        public static SegmentationPair[] CreateSegmentationPairs(DataContext context, GdsBooking book, string[] previousSegmentation, List<string> actualSegmentation)
        {
            if (book == null || previousSegmentation == null || actualSegmentation == null || previousSegmentation.Length != actualSegmentation.Count)
                return null;
            SegmentationPair[] v = new SegmentationPair[previousSegmentation.Length];
            for (int i = 0; i < previousSegmentation.Length; i++)
            {
                string prevSeg = previousSegmentation[i];
                v[i] = new SegmentationPair {previousSegs = prevSeg};
                string actualSeg = actualSegmentation.FirstOrDefault(s => s == prevSeg);
                if (actualSeg != null)
                {
                    v[i].actualSegs = actualSeg;
                    actualSegmentation.Remove(actualSeg);
                }
            }
            if (actualSegmentation.Count > 0)
            {
                for (int i = 0; i < previousSegmentation.Length; i++)
                {
                    if (v[i].actualSegs != null)
                        continue;
                    var prevSegs = v[i].previousSegs.Split(',');
                    string actualSeg = actualSegmentation.FirstOrDefault(s => s.Split(',').Any(n => prevSegs.Any(pn => pn == n)));
                    if (actualSeg != null)
                    {
                        v[i].actualSegs = actualSeg;
                        actualSegmentation.Remove(actualSeg);
                    }
                }
            }
            if (actualSegmentation.Count > 0)
            {
                // Maps a tattoo to the departure code followed by the arrival code of the
                // GdsFlightSegment with that tattoo, or null if there is none; GetSegments is
                // called again on every use.
                Func<string, string> segmentCode = n =>
                {
                    var segment = book.GetSegments(context)
                        .OfType<GdsFlightSegment>()
                        .FirstOrDefault(bs => bs.Tattoo.ToString() == n);
                    return segment != null ? segment.DepartureCode + segment.ArrivalCode : null;
                };
                for (int i = 0; i < previousSegmentation.Length; i++)
                {
                    if (v[i].actualSegs != null)
                        continue;
                    var prevSegCodes = v[i]
                        .previousSegs.Split(',')
                        .Select(segmentCode).ToArray();
                    string actualSeg = actualSegmentation.FirstOrDefault(s => s.Split(',').Select(segmentCode).Any(segCode => prevSegCodes.Any(psc => psc == segCode)));
                    if (actualSeg != null)
                    {
                        v[i].actualSegs = actualSeg;
                        actualSegmentation.Remove(actualSeg);
                    }
                }
            }
            if (actualSegmentation.Count > 0)
            {
                for (int i = 0; i < previousSegmentation.Length; i++)
                {
                    if (v[i].actualSegs != null)
                        continue;
                    // Leftovers are taken from the front of the list in previous-group order, so
                    // list position alone decides these pairings.
                    string actualSeg = actualSegmentation[0];
                    v[i].actualSegs = actualSeg;
                    actualSegmentation.Remove(actualSeg);
                }
            }
            return v;
        }

        /// <summary>
        /// Keeps entries whose PaxTatoos contain the PaxIndex of any adult, so an entry covering
        /// both an adult and a child is included; adults is a deferred query evaluated again for
        /// each check.
        /// </summary>
        public PaxCostsIncrease[] GetAdult(IEnumerable<GdsPassenger> passengers)
        {
            var adults = passengers.Where(p => p.IsAdult).Select(p => p.PaxIndex);
            return this.Where(c => c.PaxTatoos.Any(pt => adults.Any(a => a == pt))).ToArray();
        }

        /// <summary>
        /// Marked obsolete as an error, so calls to it don't compile. The TOTAL line is written
        /// only when both stored totals are set, and one line follows per entry.
        /// </summary>
        [Obsolete("Use Json", true)]
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (_bookingTotalAbsoluteIncrease != null && _bookingTotalPercentIncrease.HasValue)
            {
                sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "TOTAL:{0}:{1}\r\n", _bookingTotalAbsoluteIncrease.ToString(), _bookingTotalPercentIncrease);
            }
            foreach (var pg in this)
            {
                sb.AppendLine(pg.ToString());
            }
            return sb.ToString();
        }

        [Obsolete("Use Json")]
        public static PaxCostsIncreases Parse(string value)
        {
            PaxCostsIncreases pgs = new PaxCostsIncreases();
            if (!String.IsNullOrWhiteSpace(value))
            {
                var values = value.Split(new char[] {'\r', '\n'}, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < values.Length; i++)
                {
                    var seg = values[i];
                    if (seg.StartsWith("TOTAL:"))
                    {
                        string[] parts = seg.Split(':');
                        pgs._bookingTotalAbsoluteIncrease = MoneyValue.Parse(parts[1]);
                        pgs._bookingTotalPercentIncrease = decimal.Parse(parts[2], System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else if (seg.StartsWith("P", StringComparison.Ordinal))
                    {
                        // At most one continuation line is joined, and only when it starts with a
                        // digit or '|'.
                        if (i + 1 < values.Length)
                        {
                            if (values[i + 1].IndexOfAny(new[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '|'}) == 0)
                            { // следующая строка - продолжение данной
                                seg += values[i + 1];
                                i++;
                            }
                        }
                        PaxCostsIncrease pg = PaxCostsIncrease.Parse(seg);
                        if (pg != null)
                            pgs.Add(pg);
                    }
                    else
                    {
                        PaxCostsIncrease pg = PaxCostsIncrease.Parse(seg);
                        if (pg != null)
                            pgs.Add(pg);
                    }
                }
            }
            return pgs;
        }

        /// <summary>
        /// A total stored by Parse takes precedence. Otherwise each entry's per-passenger increase
        /// times its passenger count is summed onto a new MoneyValue, which is also the result for
        /// an empty list.
        /// </summary>
        public MoneyValue BookingTotalAbsoluteIncrease
        {
            get
            {
                if (_bookingTotalAbsoluteIncrease != null)
                    return _bookingTotalAbsoluteIncrease;
                MoneyValue v = new MoneyValue();
                foreach (var pg in this)
                {
                    v += pg.TotalAbsoluteIncrease * pg.PaxCount;
                }
                return v;
            }
        }

        private MoneyValue _bookingTotalAbsoluteIncrease;
        private decimal? _bookingTotalPercentIncrease;
        public decimal BookingTotalPercentIncrease
        {
            get
            {
                // A parsed percentage is returned unchanged, even if the entries were edited
                // afterwards.
                if (_bookingTotalPercentIncrease.HasValue)
                    return _bookingTotalPercentIncrease.Value;
                if (BookingTotalAbsoluteIncrease.Amount.Value == 0 || this.Any(a => a.TotalPercentIncrease == 0))
                    return 0M;
                // The percentage is weighted by each entry's base, recovered as absolute times
                // passenger count / percent. For example, 10 at 5% and 30 at 10% give 40 / (2 + 3) = 8. A zero
                // percent on any entry would divide by zero, which is why the line above returns 0
                // first.
                return BookingTotalAbsoluteIncrease.Amount.Value / this.Sum(a => a.TotalAbsoluteIncrease.Amount.Value * a.PaxCount / a.TotalPercentIncrease);
            }
        }

        /// <summary>
        /// An empty list counts as all zeroes, because All holds vacuously.
        /// </summary>
        public bool IsZeroes => this.All(p => p.IsZero);

        /// <summary>
        /// Both null gives null. If only a is null, the result holds b's entries negated; if only b
        /// is null, it holds a's own entries. Otherwise one difference is made per passenger type
        /// found in either list, using only the first entry of that type on each side, so one
        /// operand is null when a type is missing. The result carries no stored totals, so they are
        /// recomputed.
        /// </summary>
        public static PaxCostsIncreases operator - (PaxCostsIncreases a, PaxCostsIncreases b)
        {
            if (a == null && b == null)
                return null;
            else
            {
                List<PaxCostsIncrease> ps = new List<PaxCostsIncrease>();
                if (a == null)
                {
                    foreach (var paxCostsIncrease in b)
                    {
                        ps.Add(-paxCostsIncrease);
                    }
                }
                else if (b == null)
                {
                    ps.AddRange(a);
                }
                else
                {
                    string[] paxTypes = a.Select(i => i.PaxType).Union(b.Select(i => i.PaxType)).Distinct().ToArray();
                    foreach (var paxType in paxTypes)
                    {
                        PaxCostsIncrease i1 = a.FirstOrDefault(ci => ci.PaxType == paxType);
                        PaxCostsIncrease i2 = b.FirstOrDefault(ci => ci.PaxType == paxType);
                        ps.Add(i1 - i2);
                    }
                }
                return new PaxCostsIncreases(ps);
            }
        }
    }
}
