/*
 * Asks the GDS for placement counts on one queue of one pseudo city code and returns the raw
 * reply. GetCounts and GetCountsAsync store the PCC and the queue number in fields, then run the
 * base Call/CallAsync. CreateRequest then builds a request with a single pseudo-city selector
 * holding a single queue selector. GetErrorText treats only Error-type reply messages as a
 * failure.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

// ReSharper disable CommentTypo
// ReSharper disable IdentifierTypo

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
	/// <summary>
	/// Get queue placement counts
	/// </summary>
	public class GdsQueueCountFunction : UapiFunctionBase<GdsQueueCountRsp>
    {
		/// <summary>
		/// Pseudo city code placed in the only QueuePseudoCitySelector. Set per call.
		/// </summary>
		private string _pcc;
		/// <summary>
		/// Queue number held as its decimal string form. For example, queue 9 becomes "9".
		/// </summary>
		private string _queue;


        public GdsQueueCountFunction(UapiSessionBase session) : base("GdsQueueCount", GdsFunctionTypeEnum.NsqueueRead, session)
        {
        }


        #region async methods

        /// <summary>
        /// Builds exactly one selector entry, so one request covers one PCC/queue pair.
        /// PrepareRequest runs after ProviderCode and the selector are filled in.
        /// </summary>
        private GdsQueueCountReq CreateRequest()
		{
			var req = new GdsQueueCountReq
			          {
				          ProviderCode = this._session.GdsCode,
				          QueuePseudoCitySelector = new[]
				                                    {
					                                    new QueuePseudoCitySelector
					                                    {
						                                    PseudoCityCode = this._pcc,
						                                    QueueSelector = new QueueSelector1
						                                                    {
							                                                    Queue = this._queue
						                                                    }
					                                    }
				                                    }
			          };
			req.PrepareRequest(UapiSession);
			return req;
		}

		protected override Task<GdsQueueCountRsp> CallServiceAsync(DataContext context)
		{
			var req = CreateRequest();
			// The URL is the backend base URL plus the literal's last path segment. It is the same
			// service endpoint the other queue functions use.
			var sb = new GdsQueueCountServiceBinding
			         {
				         Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/GdsQueueService".Split('/').Last()
			         };
			return sb.ServiceAsync(UapiSession.SessionSoapClient, req, GetLogItem(context), null, CancellationToken.None);
		}

		protected override string GetErrorText(DataContext context, GdsQueueCountRsp reply)
		{
            // The null-conditional check makes a null ResponseMessage compare as false. That skips
            // the block and returns null.
            if (reply.ResponseMessage?.Length > 0)
            {
                // Error messages are joined with CRLF and returned when non-blank. Warnings and
                // info messages are only logged and never turn the call into a failure.
                var errMsgList = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
                var err = string.Join("\r\n", errMsgList.Select(e => e.Value));
                this._logger.Debug("{Name} error message: {Error}", this.FunctionName, err);

                var warns = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
                this._logger.Debug("{Name} warning messages: {Warn}", this.FunctionName,
                                   string.Join("\r\n", warns.Select(e => e.Value)));

                var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Information);
                this._logger.Debug("{Name} info messages: {Info}", this.FunctionName,
                                   string.Join("\r\n", infos.Select(e => e.Value)));

                if (!string.IsNullOrWhiteSpace(err)) return err;

            }

            return null;
		}

		public GdsQueueCountRsp GetCounts(DataContext context, string pcc, int queueNumber)
		{
			_pcc = pcc;
			// Sets the fields before Call, because CreateRequest reads them.
			_queue = queueNumber.ToString();
			// Returns the whole reply; callers pick the counts out of it. The cancellation token
			// passed here is the default one.
			return this.Call(context, default(CancellationToken));
		}

		public Task<GdsQueueCountRsp> GetCountsAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
		{
			_pcc = pcc;
			_queue = queueNumber.ToString();
			// Mirrors GetCounts but returns the base task without awaiting it.
			return this.CallAsync(context, ct);
		}

		#endregion // async methods
    }
}
