/*
 * Asks the Universal Record service to import a host reservation, identified by the session's GDS
 * code and a locator. The locator is stored in a field by Import or ImportAsync and then read when
 * the base call builds the request. Error text is taken only from response messages of type Error.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    /// <summary>
    /// Imports a host reservation, by its provider locator, into a universal record.
    /// </summary>
    public class UniversalRecordImportFunction : UapiFunctionBase<UniversalRecordImportRsp>
    {
        /// <summary>
        /// Shared by the request builder for one call. Concurrent imports on the same instance
        /// would overwrite each other's locator.
        /// </summary>
        private string _pnr;

        public UniversalRecordImportFunction(UapiSessionBase session) : base("UniversalRecordImport", GdsFunctionTypeEnum.Booking, session)
        {
        }

        private UniversalRecordImportReq CreateRequest()
        {
            var req = new UniversalRecordImportReq();
            req.PrepareRequest(UapiSession, null);
            req.ProviderCode = UapiSession.GdsCode;
            req.ProviderLocatorCode = _pnr;
            return req;
        }

        /// <summary>
        /// Only the last path segment of the literal, "UniversalRecordService", is appended to the
        /// backend base URL. The host part of the literal never reaches the request.
        /// </summary>
        private UniversalRecordImportServiceBinding CreateBinding() =>
            new UniversalRecordImportServiceBinding { Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/UniversalRecordService".Split('/').Last() };

        protected override UniversalRecordImportRsp CallService(DataContext context)
        {
            return CreateBinding().Service(UapiSession.SessionSoapClient, CreateRequest(), new SupportedVersions(), GetLogItem(context), null);
        }

        protected override Task<UniversalRecordImportRsp> CallServiceAsync(DataContext context)
        {
            return CreateBinding().ServiceAsync(UapiSession.SessionSoapClient, CreateRequest(), new SupportedVersions(), GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, UniversalRecordImportRsp reply)
        {
            // Null here tells the base call that no error was found.
            if (reply?.ResponseMessage == null || reply.ResponseMessage.Length == 0)
                return null;
            // Warnings and informational messages are ignored. If no Error-type message has text,
            // the result is null even though messages were returned.
            var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
            var errorMessage = string.Join("\r\n", errors.Select(e => e.Value));
            _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessage);
            return !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : null;
        }

        public UniversalRecordImportRsp Import(DataContext context, string pnr)
        {
            _pnr = pnr;
            return Call(context);
        }

        public Task<UniversalRecordImportRsp> ImportAsync(DataContext context, string pnr, CancellationToken ct)
        {
            _pnr = pnr;
            return CallAsync(context, ct);
        }
    }
}
