/*
 * Supplies, as a money value, the largest Profit among the active improvement proposals for the
 * booking found in the data array. With no booking, or when the booking has no active proposals,
 * the result is null. The variable is offered in booking, client, work item and employee scopes.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor;
using EVDEFEN.Processor.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
    public class PriceOptimizerPossibleCostImprovementDelta : MoneySpotVariable
    {
        public PriceOptimizerPossibleCostImprovementDelta() : base(
            group: "Optimizer",
            name: "PossibleCostImprovementDelta",
            title: "Possible total fare improvement amount " +
                         "\nDA formatting may be used for converting money string output. See example below for formatting variables through Source code." +
                         "\nD = hide thousands delimiter." +
                         "\nA = amount only. " +
                         "\n\nExamples: " +
                         "\n[PossibleCostImprovementDelta] - 1 234 SEK" +
                         "\n[PossibleCostImprovementDelta_DA] - 1234" +
                         "\n[PossibleCostImprovementDelta_A] - 1 234" +
                         "\n[PossibleCostImprovementDelta_D] - 1234 SEK",
            isDeterministic: true, "1.2")
        {
        }

        public override VariableScope Scope => VariableScope.Booking | VariableScope.Client | VariableScope.WorkItem | VariableScope.Employee;

        protected override async Task<dynamic> OnGetMoneyValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsBooking book = FindObject<GdsBooking>(data);
            if (book != null)
            {
                // Only proposals reported as active are used here; unlike the details variable,
                // this one does not fall back to historic proposals.
                ImprovementProposalSummary[] possibleImprovements = await ImprovementProposalSummary.GetActiveProposalsAsync(context, book, ct);
                if (possibleImprovements.Length > 0)
                {
                    // Max keeps the biggest saving. With proposals of 400 and 900 profit the value
                    // is 900, and only that amount is returned, not the proposal it came from.
                    MoneyValue profit = possibleImprovements.Max(x => x.Profit);
                    return profit;
                }
            }

            return null;
        }
    }
}
