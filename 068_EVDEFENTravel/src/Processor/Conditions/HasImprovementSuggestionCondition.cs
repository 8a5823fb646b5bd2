/*
 * Passes when the booking has at least one active improvement proposal, optionally limited to a
 * single ImprovementType. Proposals are loaded through ImprovementProposalSummary. With no
 * proposals the result is False whatever the filter, and with no type selected any proposal is
 * enough.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Fare", Order = 5)]
    public class HasImprovementSuggestionCondition : GdsBookingCondition
    {
        public HasImprovementSuggestionCondition() : base("Fare", false)
        {
        }

        ///<Summary>
        /// Restriction based on the type of change suggested.
        /// Rebook is based on the change of class of service.
        /// BetterPrice is based on the change of fare basis.
        ///</Summary>
        [DataMember]
        [Similar]
        public ImprovementEnum? ImprovementType { get; set; }

        /// <inheritdoc />
        public override bool HasProperties => true;

        public override string NameOfBlock => "Potential optimization detected";

        /// <summary>
        /// A null ImprovementType, or any value not listed here, falls through to the generic
        /// title.
        /// </summary>
        public override string DisplayName => ImprovementType switch
        {
            ImprovementEnum.Rebook => "Potential optimization by changing the booking class detected",
            ImprovementEnum.BetterPrice => "Potential optimization without changing the booking class detected",
            ImprovementEnum.Split => "Potential optimization by splitting the PNR detected",
            _ => "Potential optimization in any way detected",
        };

        /// <inheritdoc />
        public override string Description => "Checks if the «Lower fare is available» condition was met for this PNR and potential optimization was found using the selected method.";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item,
            GdsBooking book,
            EVDEFEN.Travel.DataFabric.Gds.GdsSession _,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            // Only proposals that are active for this booking are considered.
            var proposals = await ImprovementProposalSummary.GetActiveProposalsAsync(context, book, ct).ConfigureAwait(false);

            if (proposals.Length == 0)
                return False;

            // With a type set, True needs at least one proposal of exactly that type; for example,
            // proposals of types Rebook and Split with the filter set to BetterPrice give False.
            return ImprovementType.HasValue ? TrueFalse(proposals.Any(x => x.ImprovementType == ImprovementType)) : True;
        }
    }
}
