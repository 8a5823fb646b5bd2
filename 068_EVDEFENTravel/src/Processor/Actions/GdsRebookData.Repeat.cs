/*
 * Captures a booking's segments and total before a rebooking step and compares them afterwards,
 * giving the changed flight-segment properties and the price difference. Before stores one
 * snapshot per segment, keyed by tattoo, with each flight segment kept as JSON, plus the starting
 * total. After re-reads the segments, diffs each flight segment against its stored copy, and fills
 * FlightSegmentChanges and TotalIncrease. Before must run first on the same instance, since After
 * reads the snapshot list it creates.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsRebookData : ActionResultAnswer
    {
        public class SegmentChanges
        {
            public string Tatoo { get; set; }
            public int    Number { get; set; }
            public ObjectChanges Changes { get; set; }
            
            /// <summary>
            /// JSON copy of the flight segment taken in Before; it stays empty for non-flight
            /// segments, and After skips those.
            /// </summary>
            internal string OldFlightSegmentString { get; set; }
        }

        private List<SegmentChanges> _segmentChanges;
        private MoneyValue _oldTotal;

        public GdsRebookData()
        {
            RebookingFacts = new List<GdsRebookingFact>();
        }

        public List<SegmentChanges>            FlightSegmentChanges { get; set; }
        public MoneyValue                      TotalIncrease        { get; set; } 
        public List<GdsRebookingFact>          RebookingFacts       { get; set; }
        public GdsSegmentRebookList            RebookingSegments    { get; set; }
        public GdsPricingSolution              PricingSolution      { get; set; }
        public GdsPricing[]                    Pricings             { get; set; }
        public List<ImprovementProposalSummary> Proposals            { get; set; }

        public void Before(DataContext context, GdsBookingOptimizationData optimizationData, GdsBooking book)
        {
            _segmentChanges = new List<SegmentChanges>();
            foreach (var seg in book.GetSegments(context))
            {
                var sc = new SegmentChanges();
                sc.Tatoo = seg.Tattoo;
                sc.Number = seg.SegmentNumber;
                if (seg is GdsFlightSegment ofs)
                {
                    sc.OldFlightSegmentString = JsonHelper.ObjectToJson(ofs, new JsonHelperSettings() { MaxDepth = 1 });
                }
                
                _segmentChanges.Add(sc);
            }

            if (optimizationData != null)
                _oldTotal = optimizationData.ActualValues.GrandTotal();
            else
                _oldTotal = book.CurrentBookingValue;
        }

        public void After(DataContext context, GdsBooking book, MoneyValue actualTotal)
        {
            FlightSegmentChanges = new List<SegmentChanges>();
            foreach (var seg in book.GetSegments(context))
            {
                // Segments are paired by tattoo rather than segment number, so a renumbered
                // segment still finds its snapshot; a segment added after Before has no snapshot
                // and is ignored, and with duplicate tattoos the first snapshot is used.
                var sc = _segmentChanges.FirstOrDefault(sc => sc.Tatoo == seg.Tattoo);
                if (sc != null)
                {
                    if (seg is GdsFlightSegment ofs)
                    {
                        if (!string.IsNullOrWhiteSpace(sc.OldFlightSegmentString))
                        {
                            var oldSegment = sc.OldFlightSegmentString.Deserialize<GdsFlightSegment>();

                            var changes = ObjectChanges.CalculateChanges(oldSegment, ofs);
                            if (changes.PropertyChanges.Any())
                            {
                                // The snapshot object itself is filled in and reported, so the
                                // entry keeps the Tatoo and Number captured in Before.
                                sc.Changes = changes;
                                
                                FlightSegmentChanges.Add(sc);
                            }
                        }
                    }  
                }
            }

            // A zero actual total gives Empty rather than a negative difference; otherwise, for
            // example, an old total of 100 and an actual total of 120 give an increase of 20.
            TotalIncrease = actualTotal.IsZero ? MoneyValue.Empty : (actualTotal - _oldTotal);
        }
    }
}
