/*
 * Computes the total of a published informational pricing solution for a booking. Both a
 * GdsBookingOptimizationData and a GdsBooking must be present in the data array, or null is
 * returned. The actual pricing solution is fetched or built first and passed on, so the published
 * solution is derived from it. The total is the sum of each pricing parameter's current value.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
    public class PriceOptimizerPublishedFareTotal : MoneySpotVariable
    {
        public PriceOptimizerPublishedFareTotal() : base(
            group: "Optimizer",
            name: "PublishedFareTotal",
            title: "Published fare total " +
                         "\nDA formatting may be used for converting money string output. See example below for formatting variables through Source code." +
                         "\nD = hide thousands delimiter." +
                         "\nA = amount only. " +
                         "\n\nExamples: " +
                         "\n[PublishedFareTotal] - 1 234 SEK" +
                         "\n[PublishedFareTotal_DA] - 1234" +
                         "\n[PublishedFareTotal_A] - 1 234" +
                         "\n[PublishedFareTotal_D] - 1234 SEK",
            isDeterministic: true, "2.1")
        {
        }

        protected override async Task<dynamic> OnGetMoneyValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            GdsBookingOptimizationData optimizationData = FindObject(typeof(GdsBookingOptimizationData), data) as GdsBookingOptimizationData;
            if (optimizationData == null) return null;
            GdsBooking book = FindObject(typeof(GdsBooking), data) as GdsBooking;
            if (book == null) return null;

            // This call has to come first because its result is an input to the published solution
            // lookup on the next line.
            GdsPricingSolution actualPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, optimizationData, ct: ct).ConfigureAwait(false);
            GdsPricingSolution publishedPricingSolution = await GdsPricingSolution.GetOrBuildPublishedInformationalSolutionAsync(context, book, actualPricingSolution, ct).ConfigureAwait(false);

            // Each parameter is valued through the context at evaluation time. For example,
            // parameters worth 1 000 and 250 give a total of 1 250.
            MoneyValue total = publishedPricingSolution.PricingParameters.Sum(p => p.GetCurrentValue(context));
            return total;
        }
    }
}
