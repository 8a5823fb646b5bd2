/*
 * Supplies a money value for the booking found in the data array: the sum of the non-zero
 * NonServiceIncrease amounts across all optimization records stored for that booking, with the
 * sign flipped. Null is returned when there is no booking, when no record carries a
 * NonServiceIncrease, or when every such amount is zero.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
    public class PriceOptimizerNonServiceProfitField : MoneySpotVariable
    {
        public PriceOptimizerNonServiceProfitField() : base(
            group: "Optimizer",
            name: "NonServiceProfit",
            title: "Non service profit" +
                         "\nDA formatting may be used for converting money string output. See example below for formatting variables through Source code." +
                         "\nD = hide thousands delimiter." +
                         "\nA = amount only. " +
                         "\n\nExamples: " +
                         "\n[NonServiceProfit] - 1 234 SEK" +
                         "\n[NonServiceProfit_DA] - 1234" +
                         "\n[NonServiceProfit_A] - 1 234" +
                         "\n[NonServiceProfit_D] - 1234 SEK",
            isDeterministic: true, "3.2")
        {
        }

        public override VariableScope Scope => VariableScope.Booking | VariableScope.Client;

        protected override async Task<dynamic> OnGetMoneyValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsBooking book = FindObject<GdsBooking>(data);
            if (book != null)
            {
                GdsBookingOptimizationData[] allOptFacts = await GdsBookingOptimizationData.FindAsync(context, book, ct).ConfigureAwait(false);
                // The outer check only needs one record with a non-null NonServiceIncrease, so a
                // set in which all such values are zero still passes here and ends in null below.
                if (allOptFacts?.Any(optimizationData => optimizationData.NonServiceIncrease != null) == true)
                {
                    // Zero amounts are filtered out before summing. For example, records holding
                    // -300, -200 and zero sum to -500, and the negation on return turns that into
                    // 500.
                    var nonServiceIncrease = allOptFacts?.Any(optData => optData?.NonServiceIncrease?.IsZero == false) == true ? allOptFacts.Where(optData => optData?.NonServiceIncrease?.IsZero == false).Sum(optData => optData.NonServiceIncrease ?? MoneyValue.Empty) : null;
                    if (nonServiceIncrease != null)
                        return nonServiceIncrease * -1;
                }
            }

            return null;
        }
    }
}
