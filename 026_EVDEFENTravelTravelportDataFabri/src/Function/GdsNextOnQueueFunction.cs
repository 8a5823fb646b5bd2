/*
 * Fetches the next record from a GDS queue session and returns the UniversalRecord carried in the
 * reply. Next and NextAsync store the queue session token and the remove-current flag in instance
 * fields and then run the base Call/CallAsync. CallServiceAsync, the override that builds the
 * request, reads those fields back. The fields therefore have to be set before each call.
 * GetErrorText decides which reply messages count as a failure.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;


namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class GdsNextOnQueueFunction : UapiFunctionBase<GdsNextOnQueueRsp>
    {

        /// <summary>
        /// Copied into QueueSessionToken on each request. Overwritten by every Next/NextAsync call.
        /// </summary>
        private string _queueSessionToken;
        /// <summary>
        /// Copied into RemoveCurrent on each request.
        /// </summary>
        private bool _removeFromQueue;


        public GdsNextOnQueueFunction(UapiSessionBase session) : base("GdsNextOnQueue", GdsFunctionTypeEnum.NsqueueRead, session)
        {
        }

        protected override Task<GdsNextOnQueueRsp> CallServiceAsync(DataContext context)
        {
            var req = new GdsNextOnQueueReq();
            // PrepareRequest runs before the token and flag are assigned, so these two values are
            // the ones that end up on the request.
            req.PrepareRequest(UapiSession);
            req.QueueSessionToken = _queueSessionToken;
            req.RemoveCurrent = _removeFromQueue;
            // The URL is the backend base URL plus only the last '/'-separated segment of the
            // literal. The host and port parts of the literal are dropped.
            var sb = new GdsNextOnQueueServiceBinding()
                     {
                         Url = UapiSession.Backend.BaseUrl +
                               "http://localhost:8080/kestrel/GdsQueueService".Split('/').Last()
                     };
            return sb.ServiceAsync(UapiSession.SessionSoapClient, req, GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, GdsNextOnQueueRsp reply)
        {
            // Error messages win: they are joined with CRLF and returned. A warning is returned
            // only when it contains the exact GDSNextOnQueueReq phrase. Any other warning, and all
            // info messages, are only logged. For example, a reply with one unrelated Warning and
            // no Error yields null.
            if (reply.ResponseMessage != null && reply.ResponseMessage.Length > 0)
            {
                var errMsgList = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
                var err = string.Join("\r\n", errMsgList.Select(e => e.Value));
                this._logger.Debug("{Name} error message: {Error}", this.FunctionName, err);

                var warns = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
                var warn = string.Join("\r\n", warns.Select(e => e.Value));
                this._logger.Debug("{Name} warning messages: {Warn}", this.FunctionName, warn);

                var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Information);
                this._logger.Debug("{Name} info messages: {Info}", this.FunctionName,
                                   string.Join("\r\n", infos.Select(e => e.Value)));

                if (!string.IsNullOrWhiteSpace(err)) return err;
                // The ordinal comparison is case-sensitive, so the phrase must match character for
                // character.
                if (!string.IsNullOrWhiteSpace(warn) && warn.IndexOf("Please use GDSNextOnQueueReq to get the next PNR", System.StringComparison.Ordinal) >= 0) return warn;
            }

            return null;
        }

        [Obsolete("Synchronous method will be removed")]
        public UniversalRecord Next(DataContext context, string queueSessionToken, bool removeFromQueue)
        {
            _queueSessionToken = queueSessionToken;
            _removeFromQueue = removeFromQueue;
            var answer = this.Call(context, default(CancellationToken));
            // A null reply gives a null record instead of an exception.
            return answer?.UniversalRecord;
        }

        public async Task<UniversalRecord> NextAsync(DataContext context, string queueSessionToken, bool removeFromQueue,
                                                     CancellationToken ct)
        {
            _queueSessionToken = queueSessionToken;
            _removeFromQueue = removeFromQueue;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer?.UniversalRecord;
        }
    }
}
