/*
 * Looks up one reference data item of a given type, by code or by name, through the reference data
 * lookup service. SearchAsync, or the obsolete synchronous Search, stores the type, code and name
 * in fields and runs the base call, which builds the request in CallServiceAsync from those
 * fields. The response goes back to the caller unprocessed. GetErrorText turns the reply's error
 * messages into the error text, while warnings and information messages are only logged.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using BrivoLio;
    using EVDEFEN.Travel.DataFabric.Gds;
    using System.Threading;

    /// <summary>
    /// Посылает запрос поиска места по коду
    /// </summary>
    public class ReferenceDataSearchFunction : UapiFunctionBase<webservices.travelport.ReferenceDataSearchRsp>
    {
        /// <summary>
        /// Search inputs read by CallServiceAsync; both public search methods overwrite all three
        /// before each call.
        /// </summary>
        private webservices.travelport.ReferenceDataSearchItemType _searchType;
        private string _code;
        private string _name;

        /// <summary>
        /// Constructor for function sending ReferenceDataSearchReq request
        /// </summary>
        /// <param name="session"></param>
        public ReferenceDataSearchFunction(UapiSessionBase session)
            : base("ReferenceDataSearch", GdsFunctionTypeEnum.Read, session)
        {
        }

        /// <summary>
        /// Method fills and execute request
        /// </summary>
        /// <param name="context"></param>
        /// <returns>RefernceDataSearchRsp object</returns>
        protected override Task<webservices.travelport.ReferenceDataSearchRsp> CallServiceAsync(DataContext context)
        {
            var req = new webservices.travelport.ReferenceDataSearchReq();
            req.PrepareRequest(UapiSession);
            // The request asks for provider reservation details and carries exactly one search
            // item.
            req.RetrieveProviderReservationDetails = true;
            req.ReferenceDataSearchItem = new webservices.travelport.ReferenceDataSearchItem[1];
            var item = new webservices.travelport.ReferenceDataSearchItem();
            req.ReferenceDataSearchItem[0] = item;
            item.Type = _searchType;
            // The code wins whenever it has non-whitespace content, and the name is then ignored;
            // otherwise the name is sent even if it is null or empty, and the element name tells
            // the service which of the two the value is.
            if (!string.IsNullOrWhiteSpace(_code))
            {
                item.Item = _code;
                item.ItemElementName = webservices.travelport.ItemChoiceType19.Code;
            }
            else
            {
                item.Item = _name;
                item.ItemElementName = webservices.travelport.ItemChoiceType19.Name;
            }

            // The endpoint is the backend base URL plus the service name, which is the last path
            // segment of the literal.
            var serviceBinding = new webservices.travelport.ReferenceDataLookupBinding
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/ReferenceDataLookupService".Split('/').Last()
            };
            return serviceBinding.ServiceAsync(UapiSession.SessionSoapClient, req, GetLogItem(context));
        }

        /// <summary>
        /// Method collects error message by response
        /// </summary>
        /// <param name="reply">response object</param>
        /// <returns>error message</returns>
        protected override string GetErrorText(DataContext context, webservices.travelport.ReferenceDataSearchRsp reply)
        {
            if (reply.ResponseMessage != null && reply.ResponseMessage.Length > 0)
            {
                var errors = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Error).ToArray();
                var first = string.Join("\r\n", errors.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, first);
                var warnings = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Warning);
                _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warnings.Select(e => e.Value)));
                var info = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Information);
                _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", info.Select(e => e.Value)));
                // Returns the joined error texts, or null when there are none, even if warnings
                // were present.
                if (!string.IsNullOrWhiteSpace(first))
                {
                    return first;
                }
            }

            return null;
        }

        [Obsolete("Synchronous method will be removed")]
        public webservices.travelport.ReferenceDataSearchRsp Search(DataContext context, webservices.travelport.ReferenceDataSearchItemType searchType, string searchCode, string searchName)
        {
            // Same field setup as SearchAsync, but the blocking base call is used, and the reply
            // is returned as that call gives it.
            _searchType = searchType;
            _code = searchCode;
            _name = searchName;
            var answer = Call(context);
            return answer;
        }

        public Task<webservices.travelport.ReferenceDataSearchRsp> SearchAsync(DataContext context, webservices.travelport.ReferenceDataSearchItemType searchType, string searchCode, string searchName, CancellationToken ct)
        {
            // The fields are set before CallAsync starts, and its task is returned without
            // awaiting, so results and exceptions come straight from the base call.
            _searchType = searchType;
            _code = searchCode;
            _name = searchName;
            return CallAsync(context, ct);
        }
    }
}
