/*
 * Sends an acknowledge-schedule-change request for the provider reservation in a universal record
 * and sorts the provider's reply messages into errors and outcomes. Accept or AcceptAsync stores
 * the record and then starts the base call. CallServiceAsync builds the request from that stored
 * record. GetErrorText collects Error messages, with any warnings appended, into one text.
 * AnalyzeError reads that text and sets three public flags. QuasiOk decides whether the caller
 * gets back the record it passed in or the record from the reply.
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
    /// <summary>
    /// Akceptuje změny v PNR, které se týkají změn letů
    /// </summary>
    public class AcceptScheduleChangesFunction : UapiFunctionBase<AckScheduleChangeRsp>
    {
        /// <summary>
        /// PNR, ve kterém chceme akceptovat změny
        /// </summary>
        private UniversalRecord _record;

        /// <summary>
        /// Set by AnalyzeError when the error text contains either of two provider messages that
        /// are treated as success. When it is true, Accept and AcceptAsync return the input record
        /// instead of the reply's record.
        /// </summary>
        public bool QuasiOk { get; private set; }

        /// <summary>
        /// Set when the reply reports that the record was updated concurrently or the wrong version
        /// was read. Setting it does not end the analysis: the error still goes through the
        /// remaining checks and the base analysis.
        /// </summary>
        public bool RereadUniversalRecord { get; private set; }

        /// <summary>
        /// Set when the provider demands an infant SSR for each segment. In that case AnalyzeError
        /// marks the error as not to be repeated.
        /// </summary>
        public bool NeedSsrInft { get; private set; }

        #region Construction

        public AcceptScheduleChangesFunction(UapiSessionBase session) : base("AckScheduleChange", GdsFunctionTypeEnum.Actions,
            session)
        {
        }

        #endregion

        /// <summary>
        /// Builds the request from _record, so _record must be set by Accept or AcceptAsync before
        /// the base class calls this.
        /// </summary>
        protected override Task<AckScheduleChangeRsp> CallServiceAsync(DataContext context)
        {
            // Both flags are cleared on every service call, so after a repeated call they reflect
            // only the latest reply.
            RereadUniversalRecord = false;
            NeedSsrInft = false;
            AckScheduleChangeReq req = new AckScheduleChangeReq();
            req.PrepareRequest(UapiSession, null, null);

            req.Version = _record.Version;
            req.UniversalRecordLocatorCode = _record.LocatorCode;

            // First throws if the record holds no provider reservation whose code matches the
            // session's GDS.
            var pri = _record.ProviderReservationInfo
                .First(pri => pri.ProviderCode == _session.GDSType.ToCode());

            req.ProviderCode = pri.ProviderCode;
            req.ProviderLocatorCode = pri.LocatorCode;

            AckScheduleChangeServiceBinding webService = new AckScheduleChangeServiceBinding();
            // The endpoint is the backend base URL followed by the last path segment of the
            // literal, which is "ScheduleChangeService".
            webService.Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/ScheduleChangeService".Split('/').Last();

            return webService.ServiceAsync(UapiSession.SessionSoapClient, req, new SupportedVersions(),
                GetLogItem(context), null, CancellationToken.None);

        }

        /// <summary>
        /// Pokud má odpověď v nějakém z response messages typ Error, vrátí je jako chybu.
        /// </summary>
        protected override string GetErrorText(DataContext context, AckScheduleChangeRsp reply)
        {
            // Returns null when the reply has no messages at all. Info messages are only logged.
            if (reply?.ResponseMessage != null && reply.ResponseMessage.Length > 0)
            {
                var errors = reply.ResponseMessage
                    .Where(rm => rm.Type == ResponseMessageType1.Error)
                    .ToArray();
                var errorText = string.Join("\r\n", errors.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, errorText);
                var warnings = reply.ResponseMessage
                    .Where(rm => rm.Type == ResponseMessageType1.Warning);
                var warningText = string.Join("\r\n", warnings.Select(e => "Warning: " + e.Value));
                _logger.Debug("{Name} warning messages: {Warnings}", FunctionName, warningText);
                var infos = reply.ResponseMessage
                    .Where(rm => rm.Type == ResponseMessageType1.Info);
                _logger.Debug("{Name} info messages: {Info}", FunctionName,
                    string.Join("\r\n", infos.Select(e => e.Value)));

                // Warnings on their own never produce an error text. When there are errors, the
                // warnings follow after a newline. For example, error "X" and warning "Y" give
                // "X\nWarning: Y".
                if (!string.IsNullOrWhiteSpace(errorText))
                {
                    if (!string.IsNullOrWhiteSpace(warningText))
                        return errorText + "\n" + warningText;
                    return errorText;
                }
            }

            return null;
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, AckScheduleChangeRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (errorText?.IndexOf("Universal record is being updated by another user or wrong version retrieved.") >= 0)
            {
                RereadUniversalRecord = true; // vyčistit datovou cache, reload a začít znovu
            }

            // This check comes before the quasi-ok tests, so QuasiOk keeps the false value that
            // Accept set.
            if (errorText?.IndexOf("NEED SSRINFT FOR EACH INFANT SEGMENT") >= 0)
            {
                NeedSsrInft = true;
                return AnalyzeErrorResult.NoRepeat(errorText);
            }

            // When errorText is null, the lifted comparison null >= 0 is false, so QuasiOk becomes
            // false.
            QuasiOk = errorText?.IndexOf("TRANS ERROR - PNR DATA LOST", StringComparison.Ordinal) >= 0;
            if (QuasiOk)
                return AnalyzeErrorResult.Ok();

            // QuasiOk is overwritten here. Execution only reaches this line when the previous test
            // was false.
            QuasiOk = errorText?.IndexOf("NO ITEMS TO UPDATE", StringComparison.Ordinal) >= 0;
            if (QuasiOk)
                return AnalyzeErrorResult.Ok();

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        #region Operation control

        /// <summary>
        /// QuasiOk is reset before the call because AnalyzeError only sets it on some paths.
        /// Returns null when the call produced no reply.
        /// </summary>
        public UniversalRecord Accept(DataContext context, UniversalRecord record)
        {
            QuasiOk = false;
            _record = record;
            var ret = Call(context);
            return QuasiOk ? _record : ret?.UniversalRecord;
        }

        /// <summary>
        /// Same flow as Accept, but it awaits CallAsync with the given cancellation token.
        /// ConfigureAwait(false) avoids resuming on the caller's context.
        /// </summary>
        public async Task<UniversalRecord> AcceptAsync(DataContext context, UniversalRecord record, CancellationToken ct)
        {
            QuasiOk = false;
            _record = record;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return QuasiOk ? _record : answer?.UniversalRecord;
        }

        #endregion
    }
}
