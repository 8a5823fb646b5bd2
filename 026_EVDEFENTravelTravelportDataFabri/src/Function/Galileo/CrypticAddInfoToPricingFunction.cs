using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Adds ticketing modifiers to a filed fare: the IT base fare, the endorsement box and the tour
    /// code.
    /// </summary>
    public class CrypticAddInfoToPricingFunction : CrypticPricingModifierFunction
    {
        public CrypticAddInfoToPricingFunction(UapiSessionBase session) : base("TMU", session)
        {
        }

        /// <summary>"TMU1IT": the fare is printed as IT on the ticket.</summary>
        public Task<bool> AddBaseFareAsItAsync(DataContext context, string sessionToken, string pricingTattoo, CancellationToken ct) =>
            UpdateAsync(context, sessionToken, pricingTattoo, "IT", ct);

        /// <summary>"TMU1EB/TEXT": the endorsement box.</summary>
        public Task<bool> AddEndoAsync(DataContext context, string sessionToken, string pricingTattoo, string endorsement, CancellationToken ct) =>
            UpdateAsync(context, sessionToken, pricingTattoo, "EB/" + endorsement, ct);

        /// <summary>"TMU1TCCODE": the tour code, given with its "TC" prefix.</summary>
        public Task<bool> AddTourCodeAsync(DataContext context, string sessionToken, string pricingTattoo, string tourCode, CancellationToken ct) =>
            UpdateAsync(context, sessionToken, pricingTattoo, tourCode, ct);
    }
}
