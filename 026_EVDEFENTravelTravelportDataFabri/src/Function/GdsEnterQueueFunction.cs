/*
 * Enters a GDS queue through the uAPI GdsQueueService and returns the universal record found there
 * together with a queue session token. Enter and EnterAsync store the queue number as a string and
 * run the base Call or CallAsync. That builds a GdsEnterQueueReq whose QueueSelector names the
 * queue. A null reply gives a null record and a null token, and GdsEnterQueueFunction_EnterReply
 * carries both values out of the async path.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Session;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class GdsEnterQueueFunction : UapiFunctionBase<GdsEnterQueueRsp>
    {
        public GdsEnterQueueFunction(UapiSessionBase session) : base("GdsEnterQueue", GdsFunctionTypeEnum.Common, session)
        {

        }

        /// <summary>
        /// Queue number in string form, e.g. 12 becomes "12"; set by Enter or EnterAsync and read
        /// by CallServiceAsync.
        /// </summary>
        private string _queueNumber;

        protected override Task<GdsEnterQueueRsp> CallServiceAsync(DataContext context)
        {
            var request = new GdsEnterQueueReq();

            request.PrepareRequest(UapiSession);

            request.QueueSelector = new QueueSelector1()
            {
                Queue = _queueNumber
            };

            // The URL resolves to BaseUrl plus "GdsQueueService", the last '/'-separated piece of
            // the literal.
            var binding = new GdsEnterQueueServiceBinding
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/GdsQueueService".Split('/').Last()
            };

            return binding.ServiceAsync(UapiSession.SessionSoapClient, request, GetLogItem(context), null, CancellationToken.None);
        }

        /// <summary>
        /// Only non-blank Error messages become error text, joined with CRLF; warnings and info
        /// messages are only logged.
        /// </summary>
        protected override string GetErrorText(DataContext context, GdsEnterQueueRsp reply)
        {
            if (reply.ResponseMessage != null && reply.ResponseMessage.Length > 0)
            {
                var error = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
                string errors = string.Join("\r\n", error.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, errors);

                var warn = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
                _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warn.Select(e => e.Value)));

                var info = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Informational);
                _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", info.Select(e => e.Value)));

                if (!string.IsNullOrWhiteSpace(errors))
                    return errors;
            }

            return null;
        }

        /// <summary>
        /// The out token is set to null first, so callers get null for both token and record
        /// whenever Call returns null.
        /// </summary>
        [Obsolete("Synchronous method will be removed")]
        public UniversalRecord Enter(DataContext context, int queueNumber, out string queueSessionToken)
        {
            _queueNumber = queueNumber.ToString();

            queueSessionToken = null;

            var reply = Call(context);
            if (reply != null)
            {
                queueSessionToken = reply.QueueSessionToken;

                return reply.UniversalRecord;
            }

            return null;
        }

        /// <summary>
        /// Enter queue
        /// </summary>
        public async Task<GdsEnterQueueFunction_EnterReply> EnterAsync(DataContext context, int queueNumber, CancellationToken ct)
        {
            _queueNumber = queueNumber.ToString();

            // Starts with both values null, which is what a null reply returns.
            GdsEnterQueueFunction_EnterReply ret = new();

            ret.QueueSessionToken = null;
            ret.Result = null;

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            if (answer == null)
                return ret;

            ret.QueueSessionToken = answer.QueueSessionToken;
            ret.Result = answer.UniversalRecord;

            return ret;
        }
    }


    /// <summary>
    /// Carries the record and token together, since an async method cannot have out parameters;
    /// either may be null.
    /// </summary>
    public class GdsEnterQueueFunction_EnterReply
    {
        public UniversalRecord Result { get; set; }

        public string QueueSessionToken { get; set; }
    }
}
