/*
 * Accepts a GDS booking according to its part in a PNR split: any entry in SplitFacts marks a
 * split to another PNR, a non-blank SplitFromPnr marks a split from one, and SplitCheckType
 * selects which of these count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrProperties", Order = 9)]
    public class SplitPnrCondition : GdsBookingCondition
    {
        public SplitPnrCondition() : base("PNR_Props", false)
        {
        }

        [Similar]
        public SplitCheckTypeEnum SplitCheckType { get; set; }

        /// <summary>
        /// An out-of-range SplitCheckType leaves the gap in this title empty, while OnIsAcceptAsync
        /// throws for the same value.
        /// </summary>
        public override string DisplayName => $"This PNR was split {SplitCheckType switch 
        { 
            SplitCheckTypeEnum.Any => "from or to", 
            SplitCheckTypeEnum.SplitFrom => "from", 
            SplitCheckTypeEnum.SplitTo => "to", 
            _ => "" } } another PNR.";
        public override string NameOfBlock => "Split PNR";
        public override string Description => "Allows to check if the reservation processed by the scheme is a split reservation.";

        public override bool HasProperties => true;


        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context,
            List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // Returns false early for a null booking or one with neither split marker, so the
            // switch below only sees bookings that are split one way or the other; for example,
            // SplitFrom with only SplitFacts set gives false.
            if (book == null || !(book.SplitFacts?.Any() ?? false) && string.IsNullOrWhiteSpace(book?.SplitFromPnr))
                return Task.FromResult(False);

            // Any returns true whenever either marker is present, SplitTo needs SplitFacts to have
            // an entry, and SplitFrom needs a non-blank SplitFromPnr.
            return SplitCheckType switch
            {
                SplitCheckTypeEnum.Any => Task.FromResult(new ConditionResultEx(this, (book?.SplitFacts?.Any() ?? false) || !string.IsNullOrWhiteSpace(book?.SplitFromPnr))),
                SplitCheckTypeEnum.SplitTo => Task.FromResult(new ConditionResultEx(this, book?.SplitFacts?.Any() ?? false)),
                SplitCheckTypeEnum.SplitFrom => Task.FromResult(new ConditionResultEx(this, !string.IsNullOrWhiteSpace(book?.SplitFromPnr))),
                _ => throw new ArgumentOutOfRangeException(),
            };
        }
    }
}
