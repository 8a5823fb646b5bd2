/*
 * Passes a booking when any of its latest price quotes carries a flag disabling credit cards as
 * form of payment, after narrowing those quotes by any GDS restrictions supplied.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Fare", Order = 9)]
    public class CardFopDisabledCondition : GdsBookingCondition
    {
		public CardFopDisabledCondition() : base("Fare")
		{
		}

		public override bool HasProperties => false;
		public override string DisplayName => "Credit card not allowed as FOP";
		public override string Description => "Allows to check if the PQ contains a restriction on using CC as FOP.";
		public override string[] Tags => new[] { "fop", "form of payment", "credit card" };

		protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			var pqs = book.GetLastPQs(context, false);
			// Each GdsConditionRestriction filters the output of the previous one, so restrictions
			// combine in order; restrictions of other types are ignored.
			if (restrictions is not null && restrictions.Count > 0)
			{
				restrictions.OfType<GdsConditionRestriction>()
							.ForEach(restriction => { pqs = restriction.ApplyToPqs(pqs); });
			}
			// A quote whose CardDisabled is null counts as not disabled, and if no quotes remain
			// the result is False.
			var acceptStatus = pqs.Any(pq => pq.CardDisabled ?? false);
            return Task.FromResult(TrueFalse(acceptStatus));
		}
	}
}
