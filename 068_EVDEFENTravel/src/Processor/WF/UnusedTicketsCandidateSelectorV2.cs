using System;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// The second entry of the unused tickets report selector that the ticket scheme offers
    /// (GdsTktSchemeType): the same selection of Active unused-ticket records of the scheme's GDS,
    /// limited by ticketing offices and load date, under its own type so that schemes saved with it
    /// load and run.
    /// </summary>
    public class UnusedTicketsCandidateSelectorV2 : UnusedTicketsCandidateSelector
    {
        public override Type ItemType => typeof(UnusedTicketsCandidateSelectorV2);

        public override string DisplayName => "GDS Unused Tickets Report (v2)";

        public override bool IsSimilar(object otherItem) =>
            otherItem is UnusedTicketsCandidateSelectorV2 && base.IsSimilar(otherItem);
    }
}
