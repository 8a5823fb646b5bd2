/*
 * Supplies a money value for the booking found in the data array: the sum of the non-zero
 * ServiceIncrease amounts across all optimization records stored for that booking, negated. It
 * mirrors the non-service profit variable but reads ServiceIncrease instead. It returns null when
 * there is no booking, when no record carries a ServiceIncrease, or when all such amounts are
 * zero.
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
    public class PriceOptimizerServiceProfitField : MoneySpotVariable
    {
        public PriceOptimizerServiceProfitField() : base(
            group: "Optimizer",
            name: "ServiceProfit",
            title: "Service profit" +
                         "\nDA formatting may be used for converting money string output. See example below for formatting variables through Source code." +
                         "\nD = hide thousands delimiter." +
                         "\nA = amount only. " +
                         "\n\nExamples: " +
                         "\n[ServiceProfit] - 1 234 SEK" +
                         "\n[ServiceProfit_DA] - 1234" +
                         "\n[ServiceProfit_A] - 1 234" +
                         "\n[ServiceProfit_D] - 1234 SEK",
            isDeterministic: true, "3.1")
        {
        }

        public override VariableScope Scope => VariableScope.Booking | VariableScope.Client;

        protected override async Task<dynamic> OnGetMoneyValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsBooking book = FindObject<GdsBooking>(data);
            if (book != null)
            {
                GdsBookingOptimizationData[] allOptFacts = await GdsBookingOptimizationData.FindAsync(context, book, ct).ConfigureAwait(false);
                // Passing this check only means that some record has a non-null ServiceIncrease.
                // Zero values are still excluded below, so an all-zero set ends in null.
                if (allOptFacts?.Any(optimizationData => optimizationData.ServiceIncrease != null) == true)
                {
                    // For example, records holding -120, -80 and zero sum to -200, and the
                    // negation on return makes the variable show 200.
                    var serviceIncrease = allOptFacts?.Any(optData => optData?.ServiceIncrease?.IsZero == false) == true ? allOptFacts.Where(optData => optData?.ServiceIncrease?.IsZero == false).Sum(optData => optData.ServiceIncrease ?? MoneyValue.Empty) : null;
                    if (serviceIncrease != null)
                        return serviceIncrease * -1;
                }
            }

            return null;
        }
    }
}
