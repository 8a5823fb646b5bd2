/*
 * Reads a universal record from the Universal Record service by its universal locator. The locator
 * is placed in a field by Retrieve or RetrieveAsync before the base call builds the request from
 * it. Only Error-type response messages become error text.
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
    /// Reads a universal record by its universal record locator.
    /// </summary>
    public class UniversalRecordRetrieveFunction : UapiFunctionBase<UniversalRecordRetrieveRsp>
    {
        /// <summary>
        /// Set immediately before each call. Two concurrent retrievals on one instance would share
        /// it.
        /// </summary>
        private string _urLocator;
        private string _pnr;

        public UniversalRecordRetrieveFunction(UapiSessionBase session) : base("UniversalRecordRetrieve", GdsFunctionTypeEnum.Booking, session)
        {
        }

        private UniversalRecordRetrieveReq CreateRequest()
        {
            var req = new UniversalRecordRetrieveReq();
            req.PrepareRequest(UapiSession, null);
            // The request carries only the universal locator. The provider locator passed by
            // callers is not part of it.
            req.Item = _urLocator;
            return req;
        }

        /// <summary>
        /// The appended path is the last segment of the literal, "UniversalRecordService", placed
        /// after the backend base URL.
        /// </summary>
        private UniversalRecordRetrieveServiceBinding CreateBinding() =>
            new UniversalRecordRetrieveServiceBinding { Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/UniversalRecordService".Split('/').Last() };

        protected override UniversalRecordRetrieveRsp CallService(DataContext context)
        {
            return CreateBinding().Service(UapiSession.SessionSoapClient, CreateRequest(), UapiSession.UapiSessionContext, new SupportedVersions(), GetLogItem(context), null);
        }

        protected override Task<UniversalRecordRetrieveRsp> CallServiceAsync(DataContext context)
        {
            return CreateBinding().ServiceAsync(UapiSession.SessionSoapClient, CreateRequest(), UapiSession.UapiSessionContext, new SupportedVersions(), GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, UniversalRecordRetrieveRsp reply)
        {
            // Null means success to the base call. Non-error messages never produce error text.
            if (reply?.ResponseMessage == null || reply.ResponseMessage.Length == 0)
                return null;
            var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
            var errorMessage = string.Join("\r\n", errors.Select(e => e.Value));
            _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessage);
            return !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : null;
        }

        /// <summary>
        /// Call runs after the fields are set, so the request it builds uses this locator.
        /// </summary>
        public UniversalRecordRetrieveRsp Retrieve(DataContext context, string urLocator, string pnr)
        {
            _urLocator = urLocator;
            _pnr = pnr;
            return Call(context);
        }

        public Task<UniversalRecordRetrieveRsp> RetrieveAsync(DataContext context, string urLocator, string pnr, CancellationToken ct)
        {
            _urLocator = urLocator;
            _pnr = pnr;
            return CallAsync(context, ct);
        }
    }
}
