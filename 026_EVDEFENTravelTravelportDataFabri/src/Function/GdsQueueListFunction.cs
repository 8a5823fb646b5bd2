/*
 * Lists the PNR locators on one queue and returns them as GdsQueuePlacementId values. GetPnrs and
 * GetPnrsAsync reset the per-listing state and then call the service in a loop. On each call,
 * CreateRequest normalises the date range and category for the session's GDS and, for Sabre,
 * consumes the saved next-result reference. AnalyzeError turns a "queue empty" message into
 * success and raises the _queueIsEmpty flag. ProcessAnswer appends new locators to a shared list
 * and stores the next reference for the following page. The loop repeats while allPnrs is set and
 * _nextResultReference is non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;


namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
	public class GdsQueueListFunction : UapiFunctionBase<GdsQueueListRsp>
	{
		private int _queueNumber;
		private string _pcc;
		/// <summary>
		/// Set by AnalyzeError when the reply says the queue is empty. Cleared at the start of
		/// every request so that one empty page does not carry over to the next.
		/// </summary>
		private bool _queueIsEmpty;
		private int? _categoryNumber;
		private string _dateRange;

		private string _queueSessionToken;
		/// <summary>
		/// Paging cursor taken from the last reply. It is sent once and cleared in the Sabre branch
		/// of CreateRequest.
		/// </summary>
		private NextResultReference1 _nextResultReference;
		private bool _allPnrs;

		public GdsQueueListFunction(UapiSessionBase session) : base("GdsQueueList", GdsFunctionTypeEnum.NsqueueRead,
		                                                            session)
		{
		}

		#region async

        private GdsQueueListReq CreateRequest()
        {
            this._queueIsEmpty = false;

            // The range is trimmed and one leading "D" is removed; for example, " D12 " becomes
            // "12". The cleaned value is written back to the field.
            this._dateRange = this._dateRange?.Trim();
            if (!(this._dateRange is null) && this._dateRange.StartsWith("D"))
                this._dateRange = this._dateRange.Substring(1);

            // Sabre always gets a category: a missing one becomes 0. Amadeus drops category 0 to
            // null. Because the callers pass the normalised _categoryNumber to ProcessAnswer,
            // every Sabre result ends up with TrustedDescription true.
            if (!this._categoryNumber.HasValue && this._session.GDSType == GdsEnum.Sabre)
                this._categoryNumber = 0;

            if (this._categoryNumber == 0 && this._session.GDSType == GdsEnum.Amadeus) this._categoryNumber = null;

            var req = new GdsQueueListReq();

            // The PCC is passed to PrepareRequest only when it differs from the session's current
            // PCC; otherwise null is passed.
            req.PrepareRequest(UapiSession, this._session.CurrentPCC != this._pcc ? this._pcc : null, null);

            req.ProviderCode = this._session.GdsCode;
            req.GdsQueueSelector = new QueueSelectorType
            {
                Queue = this._queueNumber.ToString(),
                Category = this._categoryNumber.ToString(),
                DateRange = string.IsNullOrWhiteSpace(this._dateRange) ? null : this._dateRange
            };

            // Sabre never asks for everything at once. It pages with the queue session token and a
            // copy of the next-result reference. The field is cleared after copying, so a page is
            // requested only if ProcessAnswer sets it again.
            if (this._session.GDSType == GdsEnum.Sabre)
            {
                req.RetrieveAll = false;
                req.RetrieveAllSpecified = true;

                if (this._queueSessionToken != null) req.QueueSessionToken = this._queueSessionToken;
                if (this._nextResultReference != null)
                {
                    req.NextResultReference = new NextResultReference1
                    {
                        ProviderCode = this._nextResultReference.ProviderCode,
                        Value = this._nextResultReference.Value
                    };
                    this._nextResultReference = null;
                }
            }
            else
            {
                // Other GDS types request the full list in one call when allPnrs is set.
                req.RetrieveAll = this._allPnrs;
                req.RetrieveAllSpecified = true;
            }

            // A non-blank PCC is always set on the request, whatever was passed to PrepareRequest.
            if (!string.IsNullOrWhiteSpace(_pcc))
            {
                req.PseudoCityCode = _pcc;
            }

            return req;
        }

		protected override Task<GdsQueueListRsp> CallServiceAsync(DataContext context)
		{
            var req = CreateRequest();

			var sb = new GdsQueueListServiceBinding
			{
				Url = this.UapiSession.Backend.BaseUrl +
				      "http://localhost:8080/kestrel/GdsQueueService".Split('/').Last()
			};

            return sb.ServiceAsync(UapiSession.SessionSoapClient, req, GetLogItem(context), null, CancellationToken.None);
		}

		protected override string GetErrorText(DataContext context, GdsQueueListRsp reply)
		{
			if (reply.ResponseMessage != null && reply.ResponseMessage.Length > 0)
			{
				var errMsgList = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
				var err = string.Join("\r\n", errMsgList.Select(e => e.Value));
				_logger.Debug("{Name} error message: {Error}", this.FunctionName, err);

				var warns = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
				var warn = string.Join("\r\n", warns.Select(e => e.Value));
				_logger.Debug("{Name} warning messages: {Warn}", this.FunctionName, warn);

				var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Information);
				_logger.Debug("{Name} info messages: {Info}", this.FunctionName,
				              string.Join("\r\n", infos.Select(e => e.Value)));

				// Only Error-type messages become error text. The text is then checked by
				// AnalyzeError.
				if (!string.IsNullOrWhiteSpace(err))
					return err;
			}

			return null;
		}

		protected override AnalyzeErrorResult AnalyzeError(string errorText, GdsQueueListRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
		{
			// The match is case-insensitive on either phrase. A null errorText makes both
			// comparisons false and falls through to the base analysis.
			if (errorText?.IndexOf("QUEUE EMPTY", System.StringComparison.OrdinalIgnoreCase) >= 0 ||
			    errorText?.IndexOf("queue is empty", System.StringComparison.OrdinalIgnoreCase) >= 0)
			{
				this._queueIsEmpty = true;
                // An empty queue counts as success. The callers then skip ProcessAnswer because of
                // the flag, so the result stays empty.
                return AnalyzeErrorResult.Ok();
			}

			return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}

		[Obsolete("Synchronous method will be removed")]
		public GdsQueuePlacementId[] GetPnrs(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs)
		{
			this._queueNumber = queueNumber;
			this._pcc = pcc;
			this._categoryNumber = categoryNumber;
			this._dateRange = dateRange;

			// The name is reset because ProcessAnswer renames it to GdsQueueList_More for later
			// pages.
			this.FunctionName = "GdsQueueList";

			this._queueSessionToken = null;
			this._allPnrs = allPnrs;

			var result = new List<GdsQueuePlacementId>();

			do
			{
				var answer = Call(context, default(CancellationToken));
				// A null reply or an empty queue adds nothing. If no page adds anything, the
				// caller gets an empty array.
				if (answer != null && !this._queueIsEmpty)
				{
					this.ProcessAnswer(pcc, queueNumber, this._categoryNumber, dateRange, answer, result);
				}
			}
			while (allPnrs && this._nextResultReference != null);

			return result.ToArray();
		}

		private void ProcessAnswer(string pcc, int queueNumber, int? categoryNumber, string dateRange, GdsQueueListRsp answer, List<GdsQueuePlacementId> result)
		{
			if (answer.QueueElement != null && answer.QueueElement.Length > 0)
			{
				foreach (var elt in answer.QueueElement)
				{
					// Duplicate locators keep their first occurrence. The check works across pages
					// because the result list is shared by all iterations.
					if (result.Any(i => i.Pnr == elt.ProviderLocatorCode)) continue;

					//основная проблема - события, которые произошли в запросе от GdsQueueCountFunction
					// и сообщены в запросе GdsQueueListFunction будут ошибочно считаться датой постановки в очередь
					DateTime? placementDate = string.IsNullOrWhiteSpace(elt.QueueDate)
						                                     ? (DateTime?) null
						                                     : TravelportDataHelper.GetDate(elt.QueueDate);
					// The time of day from QueueTime is added only when a date was parsed. For
					// example, a parsed midnight plus a QueueTime of 14:30 gives 14:30 that day.
					if (placementDate.HasValue && elt.QueueTimeSpecified)
						placementDate = placementDate.Value.Add(elt.QueueTime.TimeOfDay);
					result.Add(new GdsQueuePlacementId(elt.ProviderLocatorCode, pcc, queueNumber, categoryNumber, dateRange,
					                                   placementDate)
					{
						TrustedDescription = categoryNumber.HasValue
					});
				}
			}

			// A reply with a reference value sets up the next page and the "_More" name. A reply
			// without one clears the session token and leaves _nextResultReference unchanged.
			if (answer.NextResultReference?.Value != null)
			{
				_nextResultReference = answer.NextResultReference;
				this.FunctionName = "GdsQueueList_More";
			}
			else
				_queueSessionToken = null;
		}

		/// <summary>
		/// Same state handling and loop as GetPnrs, but each page is awaited with the caller's
		/// token.
		/// </summary>
		public async Task<GdsQueuePlacementId[]> GetPnrsAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber,
		                                                      string dateRange, bool allPnrs, CancellationToken ct)
		{
			this._queueNumber = queueNumber;
			this._pcc = pcc;
			this._categoryNumber = categoryNumber;
			this._dateRange = dateRange;

			this.FunctionName = "GdsQueueList";

			this._queueSessionToken = null;
			this._allPnrs = allPnrs;

			var result = new List<GdsQueuePlacementId>();

			do
			{
				var answer = await CallAsync(context, ct).ConfigureAwait(false);
				if (answer != null && !this._queueIsEmpty)
				{
					this.ProcessAnswer(pcc, queueNumber, this._categoryNumber, dateRange, answer, result);
				}
			}
			while (allPnrs && this._nextResultReference != null);

			return result.ToArray();
		}

		#endregion // async
	}
}
