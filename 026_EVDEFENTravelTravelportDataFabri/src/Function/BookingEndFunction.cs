/*
 * Ends the current booking session, either discarding its changes or ending it normally, and
 * returns the UniversalRecord from the reply. The public methods set `_endActivity` and then call
 * the inherited Call or CallAsync. The service builders copy that field into the request's
 * SessionActivity. Whenever a response comes back, the session's UapiSessionId is cleared, so
 * later calls on that session do not reuse the ended session. GetErrorText collects the error
 * texts and logs the warnings and infos.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class BookingEndFunction : UapiFunctionBase<BookingEndRsp>
    {
        /// <summary>
        /// Chooses whether the session is ignored or ended; the public methods overwrite it before
        /// each call.
        /// </summary>
        private BookingEndReqSessionActivity _endActivity;
        
        public BookingEndFunction(UapiSessionBase session) : base("BookingEnd", GdsFunctionTypeEnum.Booking, session)
        {
            // Defaults to Ignore so that a call made through the base class without a public
            // method discards rather than ends.
            _endActivity = BookingEndReqSessionActivity.Ignore;
        }

        protected override BookingEndRsp CallService(DataContext context)
        {
            var req = new BookingEndReq();
            req.PrepareRequest(UapiSession);
            // The activity chosen by Ignore or Commit is what the service acts on.
            req.SessionActivity = _endActivity;
            
            var binding = new BookingEndBinding()
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/SharedBookingService".Split('/').Last()
            };
            return binding.Service(UapiSession.SessionSoapClient, req, UapiSession.UapiSessionContext, GetLogItem(context), null);
        }

        protected override Task<BookingEndRsp> CallServiceAsync(DataContext context)
        {
            var req = new BookingEndReq();
            req.PrepareRequest(UapiSession);
            req.SessionActivity = _endActivity;
            
            var binding = new BookingEndBinding()
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/SharedBookingService".Split('/').Last()
            };
            return binding.ServiceAsync(UapiSession.SessionSoapClient, req, UapiSession.UapiSessionContext, GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, BookingEndRsp reply)
        {
            if (reply?.ResponseMessage == null || reply.ResponseMessage.Length == 0)
                return null;
            var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
            var errorMessage = string.Join("\r\n", errors.Select(e => e.Value));
            _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessage);
            
            var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
            _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warnings.Select(e => e.Value)));
            
            var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);
            _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", infos.Select(e => e.Value)));

            // Blank error text counts as no error, so a reply with only warnings returns null.
            return !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : null; 
        }
        
        public async Task<UniversalRecord> IgnoreAsync(DataContext context, CancellationToken ct)
        {
            _endActivity = BookingEndReqSessionActivity.Ignore;
            var response = await CallAsync(context, ct).ConfigureAwait(false);
            // The session id is cleared only for a non-null response; if the call yields null, the
            // id is kept.
            if (response != null)
                UapiSession.UapiSessionId = null;
            return response?.UniversalRecord;
        }
        
        public UniversalRecord Ignore(DataContext context)
        {
            _endActivity = BookingEndReqSessionActivity.Ignore;
            var response = Call(context);
            if (response != null)
                UapiSession.UapiSessionId = null;
            return response?.UniversalRecord;
        }

        public UniversalRecord Commit(DataContext context)
        {
            // Commit sends End instead of Ignore and otherwise follows the same path, including
            // clearing the session id on a response.
            _endActivity = BookingEndReqSessionActivity.End;
            var response = Call(context);
            if (response != null)
                UapiSession.UapiSessionId = null;
            return response?.UniversalRecord;
        }
        
        public async Task<UniversalRecord> CommitAsync(DataContext context, CancellationToken ct)
        {
            _endActivity = BookingEndReqSessionActivity.End;
            var response = await CallAsync(context, ct).ConfigureAwait(false);
            if (response != null)
                UapiSession.UapiSessionId = null;
            return response?.UniversalRecord;
        }
    }
}
