/*
 * Deletes price quotes, given by their tattoo numbers, through DeletePriceQuoteLLSRQ, flagged as a
 * modification of the PriceQuote part. RemovePriceQuotes and its async twin store the numbers in
 * _pqTattoos and then run Call or CallAsync. The overridden service methods build the request with
 * PrepareRequest and send it over a SOAP binding on the session. GetErrorText records the echoed
 * host command and extracts the error text.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class DeletePriceQuoteFunction : SabreFunctionBase<DeletePriceQuoteRS>
    {
        private string[] _pqTattoos;

        public DeletePriceQuoteFunction(SabreSession session) : base("DeletePriceQuoteLLSRQ", "DeletePriceQuoteLLSRQ", GdsFunctionTypeEnum.Modification, session, GdsBookingPartEnum.PriceQuote)
        {
        }

        protected override string? GetErrorText(DataContext context, DeletePriceQuoteRS reply)
        {
            // ReturnHostCommand in the request makes the reply carry the host command, which is
            // copied here into LastSabreCommand.
            LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            return GetErrors(reply?.ApplicationResults);
        }

        protected override DeletePriceQuoteRS? CallService(DataContext context)
        {
            // The request is built before the session type is checked, so a null _pqTattoos throws
            // before the ApplicationException check is reached.
            var request = PrepareRequest();

            if (SabreGdsSession is not SabreSession session)
                throw new ApplicationException("_session is not SabreSession");

            var binding = new DeletePriceQuoteSoapBinding { Url = SabreSession.Backend.BaseUrl };

            var answer = binding.DeletePriceQuoteRQ(
                session.SessionSoapClient,
                request,
                GetMessageHeader(),
                session.GetSecurityHeader(),
                GetLogItem(context), null);

            return answer;
        }

        protected override Task<DeletePriceQuoteRS?> CallServiceAsync(DataContext context)
        {
            var request = PrepareRequest();

            if (SabreGdsSession is not SabreSession session)
                throw new ApplicationException("_session is not SabreSession");

            var binding = new DeletePriceQuoteSoapBinding { Url = SabreSession.Backend.BaseUrl };

            return binding.DeletePriceQuoteRQAsync(
                session.SessionSoapClient,
                request,
                GetMessageHeader(),
                session.GetSecurityHeader(),
                GetLogItem(context), 
                null, 
                CancellationToken.None);
        }

        /// <summary>
        /// One Record is made for each entry in _pqTattoos, in the same order. An empty array
        /// yields an empty record list, and a null one makes Select throw ArgumentNullException.
        /// </summary>
        private DeletePriceQuoteRQ PrepareRequest()
        {
            var req = new DeletePriceQuoteRQ
            {
                ReturnHostCommand = true,
                ReturnHostCommandSpecified = true,
                TimeStamp = DateTime.UtcNow,
                TimeStampSpecified = true,
                AirItineraryPricingInfo = new()
                {
                    Record = _pqTattoos.Select(x => new DeletePriceQuoteRQAirItineraryPricingInfoRecord { Number = x }).ToArray()
                }
            };
            return req;
        }

        /// <summary>
        /// Returns true when Call yields a reply and false when it yields null.
        /// </summary>
        public bool RemovePriceQuotes(DataContext context, string[] toRemovePqs)
        {
            _pqTattoos = toRemovePqs;
            return Call(context) != null;
        }

        public async Task<bool> RemovePriceQuotesAsync(DataContext context, string[] toRemovePqs, CancellationToken ct)
        {
            _pqTattoos = toRemovePqs;
            return await CallAsync(context, ct).ConfigureAwait(false) != null;
        }
    }
}
