/*
 * Asks Amadeus for mini rules from pricing, covering every fare recommendation at once.
 * GetForAllFareRecommendationsAsync fills _request and awaits the base class's CallAsync.
 * CallServiceAsync then sends that request over a new binding with the session's prepared headers.
 * GetErrorText flattens the reply's error-or-warning group into one string.
 */
namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    #region Usings

    using System;

    using System.Threading;
    using System.Threading.Tasks;
    using webservices.amadeus;
    using BrivoLio;
    using EVDEFEN.Travel.DataFabric.Gds;

    #endregion

    public class MiniRuleGetFromPricingFunction : AmadeusFunctionBase<MiniRule_GetFromPricingReply>
    {

        private MiniRule_GetFromPricing _request;

        public MiniRuleGetFromPricingFunction(AmadeusSession session)
            : base("MiniRule_GetFromPricing", GdsFunctionTypeEnum.Pnr, session)
        {
        }

        protected override Task<MiniRule_GetFromPricingReply> CallServiceAsync(DataContext context)
        {
            // Throws when ASession is null; otherwise the endpoint is rebuilt from the backend's
            // base URL and WSAP part, and the headers are passed in the order PrepareHeaders
            // produces them.
            if (ASession == null)
                throw new ApplicationException($"_session is not AmadeusSession");

            var ws = new AmadeusWebServicesBinding { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
            ASession.PrepareHeaders(context, out var h1, out var h2, out var h3);
            return ws.MiniRule_GetFromPricingAsync(ASession.SessionSoapClient, _request, h1, h2, h3, GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, MiniRule_GetFromPricingReply reply)
        {
            // Only replies whose free text is present count as errors. The subject qualifier
            // leads, then a colon, then the lines joined by CRLF, so qualifier "Q" with text ["A",
            // "B"] gives "Q:A\r\nB".
            if (reply?.errorWarningGroup?.errorWarningDescription?.freeText != null)
            {
                return $"{reply.errorWarningGroup.errorWarningDescription.freeTextDetails.textSubjectQualifier}:{string.Join("\r\n", reply.errorWarningGroup.errorWarningDescription.freeText)}";
            }

            return null;
        }

        public async Task<MiniRule_GetFromPricingReply> GetForAllFareRecommendationsAsync(DataContext context,
            CancellationToken ct)
        {
            // A single reference of type "FRN" with value "ALL" asks for every fare recommendation
            // rather than one by id.
            _request = new MiniRule_GetFromPricing
            {
                fareRecommendationId = new[]
                {
                    new ItemReferencesAndVersionsType9 { referenceType = "FRN", uniqueReference = "ALL" }
                }
            };
            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
