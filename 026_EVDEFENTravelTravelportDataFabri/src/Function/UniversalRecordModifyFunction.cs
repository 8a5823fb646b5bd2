/*
 * Applies a list of queued operations to a universal record in up to two modify requests, one per
 * phase. Each phase asks every operation for its items, flattens them into numbered commands and
 * sends them against the current record version. The record returned by phase 0 becomes the base
 * for phase 1. A specific version-conflict error raises a flag that tells the caller to reread the
 * record.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    /// <summary>
    /// Sends the queued operations to the universal record, phase by phase (phase 0, then phase 1);
    /// each phase is one modify request against the record version the previous phase returned.
    /// </summary>
    public class UniversalRecordModifyFunction : UapiFunctionBase<UniversalRecordModifyRsp>
    {
        /// <summary>
        /// Phases run strictly in order, 0 then 1. Raising this value makes operations receive
        /// further phase numbers.
        /// </summary>
        private const int PhaseCount = 2;

        private UniversalRecord _record;
        private string _pnr;
        private object[] _items;

        public UniversalRecordModifyFunction(UapiSessionBase session) : base("UniversalRecordModify", GdsFunctionTypeEnum.Write, session)
        {
        }

        /// <summary>
        /// Set when the record was changed by someone else or a wrong version was read. The caller
        /// should reread the record and retry.
        /// </summary>
        public bool RereadUniversalRecord { get; private set; }

        private UniversalRecordModifyReq CreateRequest()
        {
            var req = new UniversalRecordModifyReq();
            req.PrepareRequest(UapiSession, null);
            req.ReturnRecord = true;
            // The version must come from the latest record, which is why each phase replaces
            // _record with the returned one before the next request is built.
            req.Version = _record.Version;
            req.RecordIdentifier = new RecordIdentifier
            {
                UniversalLocatorCode = _record.LocatorCode,
                ProviderCode = UapiSession.GdsCode,
                ProviderLocatorCode = _pnr,
            };
            // Commands are keyed "1", "2", … in the flattened item order, so the key numbering
            // restarts with each phase's request.
            req.UniversalModifyCmd = _items.Select((item, i) => new UniversalModifyCmd { Key = (i + 1).ToString(), Item = item }).ToArray();
            return req;
        }

        private UniversalRecordModifyServiceBinding CreateBinding() =>
            new UniversalRecordModifyServiceBinding { Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/UniversalRecordService".Split('/').Last() };

        protected override UniversalRecordModifyRsp CallService(DataContext context)
        {
            return CreateBinding().Service(UapiSession.SessionSoapClient, CreateRequest(), UapiSession.UapiSessionContext, new SupportedVersions(), GetLogItem(context), null);
        }

        protected override Task<UniversalRecordModifyRsp> CallServiceAsync(DataContext context)
        {
            return CreateBinding().ServiceAsync(UapiSession.SessionSoapClient, CreateRequest(), UapiSession.UapiSessionContext, new SupportedVersions(), GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, UniversalRecordModifyRsp reply)
        {
            if (reply?.ResponseMessage == null || reply.ResponseMessage.Length == 0)
                return null;
            var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
            var errorMessage = string.Join("\r\n", errors.Select(e => e.Value));
            _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessage);
            return !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : null;
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, UniversalRecordModifyRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // The flag is only set, never cleared, here. Modify and ModifyAsync reset it at their
            // start, so it reflects only the latest run.
            if (errorText?.IndexOf("Universal record is being updated by another user or wrong version retrieved.") >= 0)
                RereadUniversalRecord = true;
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Only operations reporting items for this phase take part. The last of them gets true as
        /// its final argument. For example, with A having items in phase 0, B in both phases and C
        /// in phase 1: phase 0 passes true to B, and phase 1 passes true to C.
        /// </summary>
        private List<object[]> CollectPhaseItems(DataContext context, List<TravelportOperationBase> operations, int phase)
        {
            var ops = operations.Where(op => op.HasItems(phase)).ToList();
            // Items are built from the current _record, so phase-1 items see the record as
            // returned by phase 0. Operations returning null add nothing.
            return ops.Select((op, i) => op.GetUniversalModifyItems(context, UapiSession, _record, phase, i == ops.Count - 1))
                      .Where(items => items != null).ToList();
        }

        public UniversalRecordModifyRsp Modify(DataContext context, UniversalRecord record, string pnr, List<TravelportOperationBase> operations)
        {
            // All per-run state is reset or overwritten before the loop, because the instance
            // keeps it between calls.
            RereadUniversalRecord = false;
            _record = record;
            _pnr = pnr;
            UniversalRecordModifyRsp answer = null;
            for (var phase = 0; phase < PhaseCount; phase++)
            {
                _items = CollectPhaseItems(context, operations, phase).SelectMany(x => x).ToArray();
                // A phase with no items sends no request, and the record version stays as it was.
                if (_items.Length == 0) continue;
                answer = Call(context);
                // A missing answer or record stops the run at once. The later phase is not sent,
                // and the caller gets null rather than a partial answer.
                if (answer?.UniversalRecord == null) return null;
                _record = answer.UniversalRecord;
            }
            // When no phase had items, no request was sent and a synthetic response wraps the
            // record that was passed in.
            return answer ?? new UniversalRecordModifyRsp { UniversalRecord = _record };
        }

        /// <summary>
        /// Same phase sequence as Modify, with the calls awaited.
        /// </summary>
        public async Task<UniversalRecordModifyRsp> ModifyAsync(DataContext context, UniversalRecord record, string pnr, List<TravelportOperationBase> operations, CancellationToken ct)
        {
            RereadUniversalRecord = false;
            _record = record;
            _pnr = pnr;
            UniversalRecordModifyRsp answer = null;
            for (var phase = 0; phase < PhaseCount; phase++)
            {
                _items = CollectPhaseItems(context, operations, phase).SelectMany(x => x).ToArray();
                if (_items.Length == 0) continue;
                answer = await CallAsync(context, ct).ConfigureAwait(false);
                if (answer?.UniversalRecord == null) return null;
                _record = answer.UniversalRecord;
            }
            return answer ?? new UniversalRecordModifyRsp { UniversalRecord = _record };
        }
    }
}
