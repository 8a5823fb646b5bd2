/*
 * Synchronously reports the proposal with the largest Profit among the booking's active
 * improvement proposals. Mail output receives an object carrying ExistingTotal, ProposedTotal and
 * Profit. Other output types receive one string in the form existing -> proposed (profit). Null is
 * returned when there is no booking or no active proposal.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
    public class PriceOptimizerPossibleCostImprovementTotal : SpotVariable
    {
        public PriceOptimizerPossibleCostImprovementTotal() : base(
            group: "Optimizer",
            name: "PossibleCostImprovement",
            title: "FROM and TO amount of possible fare improvement",
            isDeterministic: true, "1.3")
        {
        }

        public override VariableScope Scope => VariableScope.Booking | VariableScope.WorkItem;

        public override dynamic OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            GdsBooking book = FindObject<GdsBooking>(data);
            if (book != null)
            {
                ImprovementProposalSummary[] possibleImprovements = ImprovementProposalSummary.GetActiveProposals(context, book);
                if (possibleImprovements.Length > 0)
                {
                    // MaxBy returns the whole proposal, not just its Profit, so all three amounts
                    // come from the same proposal. With profits of 300 and 700, the 700 proposal
                    // also supplies the existing and proposed totals.
                    ImprovementProposalSummary worstImprovement = possibleImprovements.MaxBy(x => x.Profit);
                    return outType == OutputTypeEnum.Mail
                        ? new
                        {
                            worstImprovement.ExistingTotal,
                            worstImprovement.ProposedTotal,
                            worstImprovement.Profit
                        }
                        : $"{worstImprovement.ExistingTotal.ToMoneyString(MoneyStyles.InvariantFormat, 0)} -> {worstImprovement.ProposedTotal.ToMoneyString(MoneyStyles.InvariantFormat, 0)} ({worstImprovement.Profit.ToMoneyString(MoneyStyles.InvariantFormat, 0)})";
                }
            }
            return null;
        }
    }
}
