/*
 * Reports whether any of the booking's latest PQs marks a credit card as disallowed for payment,
 * after narrowing those PQs through each GdsConditionRestriction supplied. A PQ whose CardDisabled
 * is null counts as allowed. The result is returned as an already completed task.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "Fare", Order = 9)]
	public class CardFopDisabledCondition : GdsBookingCondition
	{
		public CardFopDisabledCondition()
			: base("Fare", false)
		{
		}

		public override bool HasProperties => false;

		public override string DisplayName => "Credit card not allowed as FOP";

		public override string Description
		{
			get { return "Allows to check if the PQ contains a restriction on using CC as FOP."; }
		}

		public override string[] Tags => new[] { "fop", "form of payment", "credit card" };

		protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			var pqs = book.GetLastPQs(context, false);

			// Apply restrictions on PQs.
			if (restrictions != null && restrictions.Count > 0)
			{
				// Restrictions are applied in list order, each one receiving the previous one's
				// output; entries that are not GdsConditionRestriction are skipped, and a null or
				// empty list leaves pqs unchanged.
				restrictions.OfType<GdsConditionRestriction>().ForEach(restriction => { pqs = restriction.ApplyToPqs(pqs); });
			}

			// If one of the PQS is CardDisabled
			var res = pqs.Any(pq => pq.CardDisabled.GetValueOrDefault());

			// Don't write CardDisabledCondition to history because it can be Polled too often
			return Task.FromResult<ConditionResultEx>(TrueFalse(res));
		}
	}
}
