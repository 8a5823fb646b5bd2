/*
 * Fetches an existing booking by its locator code and returns the UniversalRecord from the reply.
 * Load and LoadAsync store the locator in `_pnr` and then call the inherited Call or CallAsync.
 * CallService and CallServiceAsync build the same request from that field and the session's GDS
 * code, one blocking and one returning a task. GetErrorText reports only Error messages and logs
 * the warnings and infos.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class BookingDisplayFunction : UapiFunctionBase<BookingDisplayRsp>
    {
        /// <summary>
        /// The locator written by Load or LoadAsync and read when the request is built, so it must
        /// be set before any call.
        /// </summary>
        private string _pnr;

        public BookingDisplayFunction(UapiSessionBase session) : base("BookingDisplay", GdsFunctionTypeEnum.Booking, session)
        {}

        protected override BookingDisplayRsp CallService(DataContext context)
        {
            var req = new BookingDisplayReq();
            req.PrepareRequest(UapiSession);
            // The reservation is looked up by the session's provider code plus the locator; both
            // come from state rather than parameters.
            req.ProviderReservationInfo = new BookingDisplayReqProviderReservationInfo 
            {
                ProviderCode = UapiSession.GdsCode,
                ProviderLocatorCode = _pnr,
            };
            var binding = new BookingDisplayBinding()
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/SharedBookingService".Split('/').Last()
            };
            return binding.Service(UapiSession.SessionSoapClient, req, UapiSession.UapiSessionContext, GetLogItem(context), null);
        }

        protected override Task<BookingDisplayRsp> CallServiceAsync(DataContext context)
        {
            var req = new BookingDisplayReq();
            req.PrepareRequest(UapiSession);
            // This mirrors the synchronous builder above, so any change to the request must be
            // made in both places.
            req.ProviderReservationInfo = new BookingDisplayReqProviderReservationInfo 
            {
                ProviderCode = UapiSession.GdsCode,
                ProviderLocatorCode = _pnr,
            };
            var binding = new BookingDisplayBinding()
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/SharedBookingService".Split('/').Last()
            };
            return binding.ServiceAsync(UapiSession.SessionSoapClient, req, UapiSession.UapiSessionContext, GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, BookingDisplayRsp reply)
        {
            // Returns null for a missing or empty message list, or when the joined error text is
            // blank; for example, errors "X" and "Y" become "X\r\nY".
            if (reply?.ResponseMessage == null || reply.ResponseMessage.Length == 0)
                return null;
            var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
            var errorMessage = string.Join("\r\n", errors.Select(e => e.Value));
            _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessage);
            
            var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
            _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warnings.Select(e => e.Value)));
            
            var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);
            _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", infos.Select(e => e.Value)));

            return !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : null; 
        }

        public UniversalRecord Load(DataContext context, string pnr)
        {
            _pnr = pnr;
            // A null response gives a null record instead of an exception.
            return Call(context)?.UniversalRecord;
        }
        
        public async Task<UniversalRecord> LoadAsync(DataContext context, string pnr, CancellationToken ct)
        {
            _pnr = pnr;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer?.UniversalRecord;
        }
    }
}
