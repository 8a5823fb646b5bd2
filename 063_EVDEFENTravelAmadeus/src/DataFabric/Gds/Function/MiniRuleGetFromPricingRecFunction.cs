/*
 * Fetches mini rules from Amadeus for all records of type TST. GetForAllTstAsync puts a single
 * TST/ALL reference into _request and returns the base CallAsync task directly. CallServiceAsync
 * sends that request with the session's headers. GetErrorText builds error text in the same
 * qualifier, colon, lines form as the pricing lookup.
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

    public class MiniRuleGetFromPricingRecFunction : AmadeusFunctionBase<MiniRule_GetFromPricingRecReply>
    {

        /// <summary>
        /// Null until GetForAllTstAsync runs; each call replaces it.
        /// </summary>
        private MiniRule_GetFromPricingRec _request;

        public MiniRuleGetFromPricingRecFunction(AmadeusSession session)
            : base("MiniRule_GetFromPricingRec", GdsFunctionTypeEnum.Pnr, session)
        {
        }

        protected override Task<MiniRule_GetFromPricingRecReply> CallServiceAsync(DataContext context)
        {
            if (ASession == null)
                throw new ApplicationException($"_session is not AmadeusSession");

            var ws = new AmadeusWebServicesBinding { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
            ASession.PrepareHeaders(context, out var h1, out var h2, out var h3);
            return ws.MiniRule_GetFromPricingRecAsync(ASession.SessionSoapClient, _request, h1, h2, h3, GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, MiniRule_GetFromPricingRecReply reply)
        {
            if (reply?.errorWarningGroup?.errorWarningDescription?.freeText != null)
            {
                // A reply with free text ["A", "B"] and qualifier "Q" yields "Q:A\r\nB"; a reply
                // without free text yields null.
                return $"{reply.errorWarningGroup.errorWarningDescription.freeTextDetails.textSubjectQualifier}:{string.Join("\r\n", reply.errorWarningGroup.errorWarningDescription.freeText)}";
            }

            return null;
        }

        public Task<MiniRule_GetFromPricingRecReply> GetForAllTstAsync(DataContext context, CancellationToken ct)
        {
            _request = new MiniRule_GetFromPricingRec
            {
                recordId = new[] { new ItemReferencesAndVersionsType11 {referenceType = "TST", uniqueReference = "ALL"} }
            };
            return CallAsync(context, ct);
        }
    }
}
