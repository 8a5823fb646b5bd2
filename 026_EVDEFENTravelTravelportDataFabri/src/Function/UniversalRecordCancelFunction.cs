/*
 * Cancels a Travelport Universal Record through the UniversalRecordCancel SOAP service.
 * CancelItineraryAsync clears the reread flag, stores the record and starts the base call.
 * CallServiceAsync builds the request from that record's locator code and version. GetErrorText
 * and AnalyzeError treat an already-cancelled record as success and raise RereadUniversalRecord
 * when the service reports a concurrent update or wrong version.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class UniversalRecordCancelFunction : UapiFunctionBase<UniversalRecordCancelRsp>
    {
        /// <summary>
        /// Null until CancelItineraryAsync stores the record whose locator code and version are
        /// sent.
        /// </summary>
        private UniversalRecord _record;

        public UniversalRecordCancelFunction(UapiSessionBase session) : base("UniversalRecordCancel", GdsFunctionTypeEnum.Write, session)
        {
        }
        protected override Task<UniversalRecordCancelRsp> CallServiceAsync(DataContext context)
        {
            var req = new UniversalRecordCancelReq();
            // The request is prepared from the session before the record fields are set.
            req.PrepareRequest(UapiSession, null);
            req.UniversalRecordLocatorCode = _record.LocatorCode;
            // The version from the stored record is sent with the cancel.
            req.Version = _record.Version;

            // Split('/').Last() yields "UniversalRecordService", which is appended to the backend
            // base URL.
            var binding = new UniversalRecordCancelServiceBinding { Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/UniversalRecordService".Split('/').Last() };
            return binding.ServiceAsync(UapiSession.SessionSoapClient, req, GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, UniversalRecordCancelRsp reply)
        {
            if (reply?.ResponseMessage != null && reply.ResponseMessage.Length > 0)
            {
                var errors = reply.ResponseMessage.Where((rm) => rm.Type == ResponseMessageType1.Error).ToArray();
                // Error texts are joined with CRLF; warnings and info messages below are only
                // logged at debug level.
                var errorMessage = string.Join("\r\n", errors.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessage);
                var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
                _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warnings.Select(e => e.Value)));
                var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);
                _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", infos.Select(e => e.Value)));

                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    // An error text holding "has already been cancelled" after its first character
                    // yields null, so the cancel does not count as failed.
                    if (errorMessage.IndexOf("has already been cancelled", System.StringComparison.Ordinal) > 0) return null;
                    return errorMessage;
                }
            }
            return null;
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, UniversalRecordCancelRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (errorText?.IndexOf("Universal record is being updated by another user or wrong version retrieved.") >= 0)
            {
                // Only a flag is set; the result still comes from the checks below.
                RereadUniversalRecord = true;
            }
            if (errorText?.IndexOf("has already been cancelled", System.StringComparison.Ordinal) > 0) return AnalyzeErrorResult.Ok();
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        public bool RereadUniversalRecord { get; private set; }

        public Task<UniversalRecordCancelRsp> CancelItineraryAsync(DataContext context, UniversalRecord record, CancellationToken ct)
        {
            // The flag is reset per call so an earlier conflict does not carry over.
            RereadUniversalRecord = false;
            _record = record;
            return CallAsync(context, ct);
        }

    }
}
