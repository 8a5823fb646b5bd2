/*
 * Cancels a PNR by record locator and maps the outcome to CancelPnrResult. AnalyzeError sets two
 * flags when the error text suggests the cancel may have taken effect anyway. CancelPnrAsync reads
 * those flags after CallAsync returns no answer. CallServiceAsync clears them at the start of each
 * attempt, so an earlier failure on the same instance cannot leak into a later result.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public class FlxPNRCancelRQFunction : FlxFunctionBase<PNRCancelRS>
    {
        /// <summary>
        /// Call result
        /// </summary>
        public enum CancelPnrResult
        {
            /// <summary>
            /// All is OK, PNR was Cancelled
            /// </summary>
            Ok = 0,
            
            /// <summary>
            /// PNR was not Cancelled
            /// </summary>
            Error = 1,
            
            /// <summary>
            /// PNR was not Cancelled but we need to persist and recheck it
            /// </summary>
            Check = 2,
            
            /// <summary>
            /// PNR WAS not Cancelled but returned "PNR PREVIOUSLY CANCELLED" and we need to persist and recheck it
            /// </summary>
            CheckPreviouslyCancelled = 3,
        }

        /// <summary>
        /// Built once in the constructor with the record locator; it is sent unchanged on every
        /// attempt.
        /// </summary>
        protected FlxTransaction29 _request;

        /// <summary>
        /// Set by AnalyzeError for a socket timeout, a busy session pool or "PNR previously
        /// cancelled". With a null answer it turns Error into Check.
        /// </summary>
        private bool _needToCheck = false;
        /// <summary>
        /// PNR WAS not Cancelled but returned "PNR PREVIOUSLY CANCELLED" and we need to persist and recheck it
        /// </summary>
        private bool _needToCheckPreviouslyCancelled = false;

        public FlxPNRCancelRQFunction(TelvoniaSession session, string pnr) : base("PNRCancelRQ", "PNRCancelRQ", "FlxPNRCancelService",
            GdsFunctionTypeEnum.UpdatePNR, session, bookChangedPart: GdsBookingPartEnum.CommonAll)
        {
            _request = new FlxTransaction29()
            {
                PNRCancelRQ = new PNRCancelRQ()
                {
                    Version = session.FlxVersion, TransactionIdentifier = GetTransactionId(),
                    RecordLocator = new RecordLocator5 {Value = pnr}
                }
            };
        }

        protected override async Task<PNRCancelRS> CallServiceAsync(DataContext context)
        {
            // Both flags are reset before sending, so only errors from this attempt count.
            _needToCheck = false;
            _needToCheckPreviouslyCancelled = false;
            if (!(_session is TelvoniaSession session))
                throw new ApplicationException($"_session is not {nameof(TelvoniaSession)}");

            var binding = new FlxPNRCancelBinding() {Url = _credentials.BaseUrl};
            var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient,
                _request, GetMessageHeader(), GetLogItem(context), _credentials);
            return ftxTransResult.PNRCancelRS;
        }

        public async Task<CancelPnrResult> CancelPnrAsync(DataContext context, CancellationToken ct)
        {
            var answer = await CallAsync(context, ct).NoCtx();
            // No answer: the flags choose the result. Both set gives CheckPreviouslyCancelled,
            // only _needToCheck gives Check, and neither gives Error.
            if (answer is null)
            {
                if (_needToCheck)
                    return _needToCheckPreviouslyCancelled
                        ? CancelPnrResult.CheckPreviouslyCancelled
                        : CancelPnrResult.Check;
                return CancelPnrResult.Error;
            }

            // Ok needs some ForInfo text containing "CANCELLED" (any case) and a first Status
            // value of "0". Any null along the way counts as false. For example, Status "0"
            // without such a text gives Error.
            var withCancelled = answer.InfoGroup?.ForInfo
                ?.Any(fi => fi.Text?.Any(txt => txt?.Contains("CANCELLED", StringComparison.InvariantCultureIgnoreCase) ??
                                                false) ?? false) ?? false;
            var withStatucOk = answer.Status?.FirstOrDefault()?.Value == "0";
            if (withCancelled && withStatucOk)
                return CancelPnrResult.Ok;
            return CancelPnrResult.Error;
        }

        /// <summary>
        /// Checks run in order and the first match returns. Text with both a socket timeout and
        /// "PNR previously cancelled" therefore only sets _needToCheck and yields Check.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, PNRCancelRS reply,
            DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // A receive timeout leaves the outcome unknown, so it is not repeated and is marked
            // for a later check.
            if (errorText is not null && 
                errorText.Contains("Socket recv timed out", StringComparison.InvariantCultureIgnoreCase))
            {
                _needToCheck = true;
                return AnalyzeErrorResult.NoRepeat("Cancel itinerary in progress, need to check if the flight segments are actually deleted after 3 minutes delay");
            }
            // Both phrases must appear for the busy-pool case. It is handled like the timeout.
            if (errorText is not null && 
                errorText.Contains("xxmetapool", StringComparison.InvariantCultureIgnoreCase) &&
                errorText.Contains("all session nodes are busy", StringComparison.CurrentCultureIgnoreCase))
            {
                _needToCheck = true;
                return AnalyzeErrorResult.NoRepeat("Cancel itinerary in progress, need to check if the flight segments are actually deleted after 3 minutes delay");
            }
            // Sets both flags, so CancelPnrAsync returns CheckPreviouslyCancelled.
            if (errorText is not null && 
                errorText.Contains("PNR previously cancelled", StringComparison.InvariantCultureIgnoreCase))
            {
                _needToCheck = true;
                _needToCheckPreviouslyCancelled = true;
                return AnalyzeErrorResult.NoRepeat("Cancel itinerary previously cancelled, need to check if the flight segments are actually deleted");
            }
            // Any other error, including a null errorText, goes to the base analysis and leaves
            // the flags unchanged.
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }
    }
}
