/*
 * Fetches the change history of a PNR through the TravelItineraryHistory SOAP service.
 * GetHistoryAsync stores the locator in _pnr and runs the base call, whose CallServiceAsync builds
 * the request from that field. When Sabre reports an updated PNR still in AAA, AnalyzeError asks
 * for IgnoreCommand and a repeat of the request. A reply with a Success element marks the
 * session's AAA as holding that PNR.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class TravelItineraryHistoryFunction : SabreFunctionBase<TravelItineraryHistoryRS>
    {
        private string _pnr;
        
        public TravelItineraryHistoryFunction(SabreSession session) : base("TravelItineraryHistoryLLSRQ",
            "TravelItineraryHistoryLLSRQ", GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.All)
        {
            //nothing else to do
        }


        protected override Task<TravelItineraryHistoryRS> CallServiceAsync(DataContext context)
        {
            var request = new TravelItineraryHistoryRQ()
            {
                TimeStamp = DateTime.UtcNow,
                TimeStampSpecified = true,
                UniqueID = new TravelItineraryHistoryRQUniqueID
                {
                    ID = _pnr ?? throw new InvalidOperationException("PNR shouldn't be null")
                }
            };
            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");
            var binding = new TravelItineraryHistorySoapBinding()
            {
                Url = SabreSession.Backend.BaseUrl
            };
            return binding.TravelItineraryHistoryRQAsync(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, TravelItineraryHistoryRS reply)
        {
            // A null reply yields no error text here.
            if (reply == null) return null;
            // Keeps the host command echoed in the reply, so later error reports can name it.
            LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            return GetErrors(reply.ApplicationResults);
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, TravelItineraryHistoryRS reply,
            DataContext context,
            string errorShortMessage = null, string errorDescription = null)
        {
            if (errorText != null && errorText.IndexOf("UPDATED PNR CURRENTLY IN AAA - FINISH OR IGNORE", StringComparison.Ordinal) >= 0)
            {
                // Requests IgnoreCommand with a RepeatLast result, logged at Info level rather
                // than as an error.
                return AnalyzeErrorResult.CallSpecialCommand(errorText, AnalyzeErrorResultEnum.RepeatLast, LogLevelEnum.Info, new IgnoreCommand());
            }
            return base.AnalyzeError(errorText, reply, context, errorShortMessage,
                errorDescription);
        }
        
        public async Task<TravelItineraryHistoryRS> GetHistoryAsync(DataContext context, string pnr, CancellationToken ct)
        {
            _pnr = pnr;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // Only a reply that carries a Success element counts. A null answer, or a reply
            // without Success, leaves the session's AAA state unchanged.
            if (answer?.ApplicationResults?.Success != null)
            {
                SabreGdsSession.AaaFilled(context, pnr);
            }
            return answer;
        }
    }
}
