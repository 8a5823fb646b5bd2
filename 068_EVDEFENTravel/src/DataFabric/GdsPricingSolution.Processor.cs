using System.Linq;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    public partial class GdsPricingSolution
    {
        /// <summary>
        /// For each real pricing of the solution, the cheapest of its test pricings (same segments
        /// and passengers) by current value; the real pricing itself when no test pricing has a
        /// value.
        /// </summary>
        public GdsPricing[] GetBestTestPricingParameters(DataContext context)
        {
            var all = PricingParameters ?? [];
            var tests = all.Where(p => p.IsTestPricing == true).ToArray();
            return all.Where(p => p.IsTestPricing != true)
                .Select(pricing => tests
                    .Where(t => t.IsSamePricingSegmentsAndPaxes(pricing))
                    .Select(t => (Pricing: t, Value: t.GetCurrentValue(context)))
                    .Where(x => x.Value != null)
                    .OrderBy(x => x.Value.Amount)
                    .Select(x => x.Pricing)
                    .FirstOrDefault() ?? pricing)
                .ToArray();
        }
    }
}
