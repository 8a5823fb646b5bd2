/*
 * Places one loaded UniversalRecord onto one or more queues and reports success as a non-null
 * reply. PlaceToQueue and PlaceToQueueAsync stop early on a null record: they store an error on
 * the session and return false. Otherwise they keep the record and the placement list in fields
 * for CallServiceAsync. The request takes the locator from the provider reservation that matches
 * the session's GDS code. It uses the first placement's office id as the pseudo city code and one
 * queue selector per placement.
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
	public class GdsQueuePlaceFunction : UapiFunctionBase<GdsQueuePlaceRsp>
	{
		private UniversalRecord _record;
		/// <summary>
		/// Must hold at least one element, because element 0 supplies the pseudo city code.
		/// </summary>
		private GdsQueuePlacementId[] _placementIds;


		public GdsQueuePlaceFunction(UapiSessionBase session) : base("GdsQueuePlace", GdsFunctionTypeEnum.NsqueueRead, session)
		{
		}

		#region async

		protected override Task<GdsQueuePlaceRsp> CallServiceAsync(DataContext context)
		{
			var req = new GdsQueuePlaceReq();
			req.PrepareRequest(UapiSession);
			// For Sabre, OverridePCC is cleared after PrepareRequest, so whatever PrepareRequest
			// put there is not sent.
			if (this._session.GDSType == GdsEnum.Sabre)
                req.OverridePCC = null;
            // First throws if no reservation info carries the session's GDS code. A null
            // ProviderReservationInfo also throws.
            var providerInfo = this._record.ProviderReservationInfo.First(pri => pri.ProviderCode == this._session.GDSType.ToCode());
            req.ProviderCode = providerInfo.ProviderCode;
            req.ProviderLocatorCode = providerInfo.LocatorCode;
            // Every selector goes to the office of the first placement, even when later placements
            // carry a different office id.
            req.PseudoCityCode = this._placementIds[0].OfficeId;
            req.QueueSelector = new QueueSelector1[this._placementIds.Length];
            for (int i = 0; i < this._placementIds.Length; i++)
			{
				var qs = new QueueSelector1();
				req.QueueSelector[i] = qs;
				qs.Queue = this._placementIds[i].QueueNumber.ToString();
				// Without a category, only the queue number is sent.
				if (this._placementIds[i].CategoryNumber.HasValue)
				{
					qs.Category = this._placementIds[i].CategoryNumber.ToString();
                    // For Amadeus and Progress, category 0 is omitted and 1 to 9 are sent as two
                    // digits; for example, 5 becomes "05" and 12 stays "12". Other GDS types send
                    // the plain number.
                    if (this._session.GDSType == GdsEnum.Amadeus || this._session.GDSType == GdsEnum.Progress)
                    {
                        if (this._placementIds[i].CategoryNumber == 0)
                            qs.Category = null;
                        else if (this._placementIds[i].CategoryNumber < 10)
                            qs.Category = this._placementIds[i].CategoryNumber.ToString().PadLeft(2, '0');
                    }
				}
			}
			var sb = new GdsQueuePlaceServiceBinding
			{
				Url = UapiSession.Backend.BaseUrl +
				      "http://localhost:8080/kestrel/GdsQueueService".Split('/').Last()
			};
			return sb.ServiceAsync(UapiSession.SessionSoapClient, req, new SupportedVersions(), GetLogItem(context), null, CancellationToken.None);
		}

		protected override string GetErrorText(DataContext context, GdsQueuePlaceRsp reply)
		{
			if (reply.ResponseMessage != null && reply.ResponseMessage.Length > 0)
			{
				var errMsgList = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
				var err = string.Join("\r\n", errMsgList.Select(e => e.Value));
				this._logger.Debug("{Name} error message: {Error}", this.FunctionName, err);

				var warns = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
				this._logger.Debug("{Name} warning messages: {Warn}", this.FunctionName,
				              string.Join("\r\n", warns.Select(e => e.Value)));

				var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Information);
                this._logger.Debug("{Name} info messages: {Info}", this.FunctionName,
				              string.Join("\r\n", infos.Select(e => e.Value)));

				// Only Error-type messages fail the placement. Warnings and info messages are
				// logged only.
				if (!string.IsNullOrWhiteSpace(err))
					return err;
			}

			return null;
		}


		[Obsolete("Synchronous method will be removed")]
		public bool PlaceToQueue(DataContext context, UniversalRecord record, GdsQueuePlacementId[] placementIds)
		{
			if (record == null)
			{
				// Records the failure under this function's name with NoRepeatInfo, and no service
				// call is made.
				_session.SetLastCommandError(FunctionName,
				                             AnalyzeErrorResult.NoRepeatInfo("No UniversalRecord loaded"));
				return false;
			}
			this._record = record;
			this._placementIds = placementIds;
			var answer = this.Call(context, default(CancellationToken));
			// Any non-null reply counts as success. A reply whose only messages are warnings still
			// returns true.
			return answer != null;
		}

		public async Task<bool> PlaceToQueueAsync(DataContext context, UniversalRecord record,
		                                          GdsQueuePlacementId[] placementIds, CancellationToken ct)
		{
			if (record == null)
			{
				_session.SetLastCommandError(FunctionName,
				                             AnalyzeErrorResult.NoRepeatInfo("No UniversalRecord loaded"));
				return false;
			}

			this._record = record;
			this._placementIds = placementIds;
			// The caller's cancellation token reaches CallAsync.
			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer != null;
		}

		#endregion // async
	}
}
