using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession
    {
        /// <summary>
        /// Mini rules of every stored ticket record (TST) of the PNR open in this session.
        /// </summary>
        public Task<MiniRule_GetFromPricingRecReply> GetMiniRulesForAllTstAsync(DataContext context, CancellationToken ct)
            => new MiniRuleGetFromPricingRecFunction(this).GetForAllTstAsync(context, ct);

        /// <summary>
        /// Mini rules of every fare recommendation of the last pricing made in this session.
        /// </summary>
        public Task<MiniRule_GetFromPricingReply> GetMiniRulesForAllRecommendationsAsync(DataContext context, CancellationToken ct)
            => new MiniRuleGetFromPricingFunction(this).GetForAllFareRecommendationsAsync(context, ct);
    }
}
