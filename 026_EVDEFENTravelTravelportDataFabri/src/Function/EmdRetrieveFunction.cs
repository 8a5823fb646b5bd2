/*
 * Retrieves the details of one EMD through the uAPI AirService, with a five-minute per-EMD ban
 * that stops repeated calls after certain failures. Retrieve and RetrieveAsync first ask
 * GdsFunctionBanHelper whether the EMD is banned, then reset _lockedError, store _emdNumber and
 * run the base Call or CallAsync, which builds the request in CallServiceAsync and routes failures
 * through the error hooks below. ExtendErrorMessage records a lock message in _lockedError when a
 * SOAP fault says the EMD is accessed by another transaction. The timeout handlers then ban the
 * EMD only if such a message was recorded, and AnalyzeError bans it after a marshalling error.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class EmdRetrieveFunction : UapiFunctionBase<webservices.travelport.EMDRetrieveRsp>
    {
        public EmdRetrieveFunction(UapiSessionBase session)
            : base("EMDRetrieveReq", GdsFunctionTypeEnum.Common, session)
        {
            
        }

        /// <summary>
        /// EMD number of the current retrieval, overwritten by each Retrieve call; used in the
        /// request, the ban key and the user messages.
        /// </summary>
        private string _emdNumber;
        /// <summary>
        /// Cleared at the start of every retrieval and set by ExtendErrorMessage on a lock fault; a
        /// non-null value is what lets a timeout turn into a ban.
        /// </summary>
        private string _lockedError;

        /// <summary>
        /// The base result is kept unless it carries the Stop flag and a lock fault was seen in
        /// this retrieval; then the EMD is banned for five minutes and the returned NoRepeat
        /// message gives the ban end in universal sortable ("u") format.
        /// </summary>
        protected override AnalyzeErrorResult OnTimeout(DataContext context, Exception ex)
        {
            AnalyzeErrorResult result = base.OnTimeout(context, ex);

            if (result.ErrorResult.HasFlag(AnalyzeErrorResultEnum.Stop) && _lockedError != null)
            {
                DateTime endUtc = GdsFunctionBanHelper.Ban(context, _session.GDSType, FunctionName, _emdNumber, TimeSpan.FromMinutes(5), $"{FunctionName} timeout.");

                return AnalyzeErrorResult.NoRepeat(
                    $"Web service function {FunctionName} caused a timeout while processing." +
                    $"\nUse of this function for the EMD {_emdNumber} is prohibited until {endUtc:u}.");
            }

            return result;
        }

        /// <summary>
        /// Async twin of OnTimeout; it passes the token to BanAsync and splits the message into
        /// text, the short message "Timeout" and a description.
        /// </summary>
        protected override async Task<AnalyzeErrorResult> OnTimeoutAsync(DataContext context, Exception ex, CancellationToken ct)
        {
            AnalyzeErrorResult result = await base.OnTimeoutAsync(context, ex, ct).ConfigureAwait(false);

            if (result.ErrorResult.HasFlag(AnalyzeErrorResultEnum.Stop) && _lockedError != null)
            {
                DateTime endUtc = await GdsFunctionBanHelper.BanAsync(context, _session.GDSType, FunctionName, _emdNumber, ct, TimeSpan.FromMinutes(5), $"{FunctionName} timeout.").ConfigureAwait(false);

                return AnalyzeErrorResult.NoRepeat(
                    $"Web service '{FunctionName}' function caused a timeout while processing.",
                    "Timeout",
                    $"Use of '{FunctionName}' function for the EMD {_emdNumber} is prohibited until {endUtc:u}.");
            }

            return result;
        }

        /// <summary>
        /// Both markers must appear, compared ordinally and case-sensitively. A null err makes the
        /// first test compare null with 0, which is false, so it falls through to the base.
        /// </summary>
        protected override string ExtendErrorMessage(string err)
        {
            if (err?.IndexOf("SOAP fault.", StringComparison.Ordinal) >= 0)
            {
                if (err.IndexOf("Accessed by another transaction.", StringComparison.Ordinal) >= 0)
                {
                    // The exact "Retry later" tail is dropped and a support note appended; text
                    // without that exact tail is kept unchanged apart from the note.
                    _lockedError = err.Replace("Accessed by another transaction.Retry later", "Accessed by another transaction.") +
                                   "\nEMD is locked due to uAPI error. Please contact Travelport uAPI support to have this EMD unlocked.";

                    return _lockedError;
                }
            }

            return base.ExtendErrorMessage(err);
        }

        /// <summary>
        /// Asks for the details of the EMD set by Retrieve, within the provider reservation of the
        /// session's current (or last) universal record when there is one.
        /// </summary>
        protected override Task<webservices.travelport.EMDRetrieveRsp> CallServiceAsync(DataContext context)
        {
            var providerCode = UapiSession.GDSType.ToCode();
            // The locator comes from the first provider reservation whose provider code matches
            // the session's GDS; with no universal record or no match, ProviderLocatorCode is sent
            // as null.
            var providerInfo = UapiSession.CurrentOrLastUniversalRecord?.ProviderReservationInfo?.FirstOrDefault(pri => pri.ProviderCode == providerCode);
            var request = new webservices.travelport.EMDRetrieveReq
            {
                DetailsRetrieve = new webservices.travelport.EMDRetrieveReqDetailsRetrieve
                {
                    ProviderReservationDetail = new webservices.travelport.ProviderReservationDetail1
                    {
                        ProviderCode = providerCode,
                        ProviderLocatorCode = providerInfo?.LocatorCode
                    },
                    EMDNumber = _emdNumber
                }
            };
            request.PrepareRequest(UapiSession);
            // Split('/') on the literal leaves "AirService" as its last piece, so the URL is
            // BaseUrl followed directly by "AirService".
            var binding = new webservices.travelport.EMDRetrieveBinding
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/AirService".Split('/').Last()
            };
            return binding.ServiceAsync(UapiSession.SessionSoapClient, request, GetLogItem(context), null, CancellationToken.None);
        }

        /// <summary>
        /// Only Error messages count as failure; they are joined with CRLF, so errors "A" and "B"
        /// give "A\r\nB". Warnings and informational messages are only logged, and a reply with no
        /// non-blank error yields null.
        /// </summary>
        protected override string GetErrorText(DataContext context, webservices.travelport.EMDRetrieveRsp reply)
        {
            if (reply.ResponseMessage != null && reply.ResponseMessage.Length > 0)
            {
                var error = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Error).ToArray();
                string errors = string.Join("\r\n", error.Select(e => e.Value));
                _logger.Debug("{Name} error message: {Error}", FunctionName, errors);

                var warn = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Warning);
                _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warn.Select(e => e.Value)));

                var info = reply.ResponseMessage.Where(rm => rm.Type == webservices.travelport.ResponseMessageType1.Informational);
                _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", info.Select(e => e.Value)));

                if (!string.IsNullOrWhiteSpace(errors))
                    return errors;
            }

            return null;
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.EMDRetrieveRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // A null errorText yields null from Contains, which ?? turns into false, so it goes to
            // the base analysis.
            if (errorText?.Contains("A general marshalling exception occurred") ?? false)
            {
                DateTime endUtc = GdsFunctionBanHelper.Ban(context, _session.GDSType, FunctionName, _emdNumber, TimeSpan.FromMinutes(5), $"{FunctionName} has internal uAPI error.");

                return AnalyzeErrorResult.NoRepeat(
                    $"Web service function {FunctionName} caused an internal uAPI error while processing." +
                    $"\nUse of this function for the EMD {_emdNumber} is prohibited until {endUtc:u}.");
            }

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        public webservices.travelport.EMDRetrieveRsp Retrieve(DataContext context, string emdNumber)
        {
            // When banned, null is returned at once, without calling the service and without
            // touching _emdNumber or _lockedError.
            if (GdsFunctionBanHelper.IsBanned(context, _session.GDSType, FunctionName, emdNumber))
                return null;

            _lockedError = null;
            _emdNumber = emdNumber;

            return Call(context);
        }

        public async Task<webservices.travelport.EMDRetrieveRsp> RetrieveAsync(DataContext context, string emdNumber, CancellationToken ct)
        {
            // Same order as Retrieve: ban check, then state reset, then the call.
            if (await GdsFunctionBanHelper.IsBannedAsync(context, _session.GDSType, FunctionName, emdNumber, ct).ConfigureAwait(false))
                return null;

            _lockedError = null;
            _emdNumber = emdNumber;

            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
}
