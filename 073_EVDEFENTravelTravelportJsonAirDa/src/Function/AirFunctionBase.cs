/*
 * Runs one Travelport JSON air call and turns its reply into a FunctionResultEx that the
 * GdsFunctionBase error handling can classify. CallAsync stores the cancellation token, then
 * CallServiceAsync gets an auth token from the session and builds a log item and a Kiota request
 * adapter over the session's HttpClient. A derived function sends the actual request through the
 * ApiClient and the request configuration it is given. The raw response text and the error data
 * held in the answer's AdditionalData are parsed with the same JSON options and wrapped together
 * with the answer. Failures are logged against the log item and rethrown. The error-reaction lists
 * and repeat timings are read from TravelportJsonAirSettings.
 */
using LoggedHttp;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Http.HttpClientLibrary;
using Serilog;
using SimpleSOAPClient.Exceptions;
using System.Text;
using System.Text.Json;
using System.Web;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.KiotaExt;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.KiotaFix;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;
using static LoggedHttp.HttpCallLogItem;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function {
    /// <summary>
    /// TAnswer must be an IAdditionalDataHolder, because the raw response and error data are read
    /// back from its AdditionalData.
    /// </summary>
    public abstract class AirFunctionBase<TAnswer, TQueryParameters, TCallServiceParams>
        : GdsFunctionBase<FunctionResultEx<TAnswer>>
        where TAnswer : class, IAdditionalDataHolder, new()
        where TQueryParameters : class, new()
        where TCallServiceParams : class, new()
    {
        protected readonly string _FunctionNameInitial;

        protected TCallServiceParams Csp { get; set; } = new TCallServiceParams();

        /// <summary>
        /// The lock and the two cached arrays below are static, so each closed generic type shares
        /// one set among all its instances.
        /// </summary>
        private readonly static object _initLock = new object();

        private static GdsPostponeSymptom[] _postponeCustomResponses;

        private static GdsPostponeSymptom[] _freezeGdsCustomResponses;

        /// <summary>
        /// One name fills all three name parameters of the base constructor, and the function
        /// always covers every booking part.
        /// </summary>
        protected AirFunctionBase(
            string functionName,
            GdsFunctionTypeEnum functionType,
            TravelportJsonAirSession session)
                : base(functionName, functionName, functionName, 
                      functionType, session, GdsBookingPartEnum.All) {
            _FunctionNameInitial = functionName;
        }

        /// <summary>
        /// The cast throws InvalidCastException if _session holds a different session type.
        /// </summary>
        protected TravelportJsonAirSession TravelportJsonAirSession
            => (TravelportJsonAirSession)_session;

        /// <summary>
        /// Cancellation token of the call in progress, for the token request and the cancellation
        /// checks inside CallServiceAsync.
        /// </summary>
        private CancellationToken _ct;

        /// <summary>
        /// Hides the base method rather than overriding it, so _ct is set only when the call is
        /// made through this class's type; otherwise the token request and the cancellation filter
        /// see the default token.
        /// </summary>
        protected new Task<FunctionResultEx<TAnswer>> CallAsync(DataContext context, CancellationToken ct)
        {
            _ct = ct;
            return base.CallAsync(context, ct);
        }

        private GdsEnum GdsType => _session.GDSType;

        protected override GdsSpecialCommandSymptom[] SpecialCommandBuiltInResponses
            => [];


        protected override string[] BrokenConnectionBuiltinResponses
            => TravelportJsonAirSettings.BrokenConnectionBuiltInResponses;

        protected override string[] TerminateConnectionBuiltInResponses
            => TravelportJsonAirSettings.TerminateConnectionBuiltinResponses;

        protected override string[] NoBookingBuiltInResponses
            => TravelportJsonAirSettings.NoBookingBuiltInResponses;

        protected override string[] ToStopFurtherProcessingCustomResponses
            => [];

        protected override string[] ToStopFurtherProcessingBuiltInResponses
            => TravelportJsonAirSettings.ToStopFurtherProcessingBuiltInResponses;

        protected override string[] NoRepeatCustomResponses 
            => TravelportJsonAirSettings.NoRepeatCustomResponses.ToArray();

        protected override string[] NoRepeatBuiltInResponses 
            => TravelportJsonAirSettings.NoRepeatBuiltInResponses;

        protected override string[] ToRepeatWithoutErrorBuiltInResponses
            => TravelportJsonAirSettings.ToRepeatWithoutErrorBuiltInResponses;

        protected override string[] ToRepeatWithoutErrorCustomResponses
            => [];

        protected override string[] ToRepeatWithDelayCustomResponses
            => [];

        protected override string[] ToRepeatWithDelayBuiltInResponses
            => TravelportJsonAirSettings.ToRepeatWithDelayBuiltInResponses;

        protected override string[] ToRepeatWithLargeDelayBuiltInResponses
            => TravelportJsonAirSettings.ToRepeatWithLargeDelayBuiltInResponses;

        protected override string[] BreakProcessingCustomResponses
            => [.. TravelportJsonAirSettings.BreakProcessingCustomResponses];

        protected override string[] BreakProcessingBuiltInResponses
            => TravelportJsonAirSettings.BreakProcessingBuiltInResponses;

        protected override string[] EmailNotifiedErrorResponses
            => TravelportJsonAirSettings.EmailNotifiedErrorResponses;

        protected override string[] LogAsWarningResponses
            => TravelportJsonAirSettings.LogAsWarningResponses;

        protected override string[] SimultaneousChangesResponses
            => TravelportJsonAirSettings.SimultaneousChangesResponses;

        /// <summary>
        /// Only a session of type G gets reopen-PNR responses; every other GDS type gets an empty
        /// list.
        /// </summary>
        protected override string[] ReopenPnrBuiltinResponses 
            => GdsType switch {
                GdsEnum.G => GalileoSettings.ReopenPnrBuiltinResponses,
                _ => []
            };

        /// <summary>
        /// Rebuilt on every read, one symptom per setting; a MaxPostponeMinutes of 0 gives a zero
        /// limit, and only a negative value takes the common default maximum.
        /// </summary>
        protected override GdsPostponeSymptom[] PostponeBuiltInResponses
            => TravelportJsonAirSettings.PostponeBuiltInResponses
            .Select(setting => new {
                setting,
                maxDelay = setting.MaxPostponeMinutes >= 0
                    ? TimeSpan.FromMinutes(setting.MaxPostponeMinutes)
                    : GDSCommonSettings.DefaultPostponeDelayMax
            })
            .Select(a => new GdsPostponeSymptom(
                [a.setting.Error], errMsg => new GdsPostponeSymptom.PostponeResult {
                    PostponeDelay = TimeSpan.FromSeconds(a.setting.PostponeSeconds),
                    PostponeToFatalStopInterval = a.maxDelay
                })
            ).ToArray();

        /// <summary>
        /// Double-checked creation under the static lock, so threads racing on the first read still
        /// see one array.
        /// </summary>
        protected override GdsPostponeSymptom[] PostponeCustomResponses {
            get {
                if (_postponeCustomResponses == null) {
                    lock (_initLock) {
                        if (_postponeCustomResponses == null)
                            _postponeCustomResponses = [];
                    }
                }
                return _postponeCustomResponses;
            }
        }

        protected override GdsErrorReactionSetting[] FreezeGdsBuiltInResponses 
            => TravelportJsonAirSettings.FreezeGdsBuiltInResponses;

        protected override GdsPostponeSymptom[] FreezeGdsCustomResponses {
            get {
                if (_freezeGdsCustomResponses == null) {
                    lock (_initLock) {
                        if (_freezeGdsCustomResponses == null)
                            _freezeGdsCustomResponses = [];
                    }
                }
                return _freezeGdsCustomResponses;
            }
        }


        /// <summary>
        /// Settings hold seconds; a value of 5 gives a five-second repeat interval.
        /// </summary>
        protected override TimeSpan RepeatInterval =>
        TimeSpan.FromSeconds(TravelportJsonAirSettings.TravelportJsonAirResponsesRepeatInterval);


        protected override TimeSpan LargeRepeatInterval =>
        TimeSpan.FromSeconds(TravelportJsonAirSettings.TravelportJsonAirResponsesLargeRepeatInterval);



        protected override int MaxRepeatCount =>
        TravelportJsonAirSettings.TravelportJsonAirResponsesRepeats;


        protected override string ExtendErrorMessage(string err) {
            return base.ExtendErrorMessage(err);
        }

        /// <summary>
        /// Any ResultStatusEx other than AllGood adds a STATUS line before the ERROR and WARNING
        /// lines; ResultStatus can be null at that point, which prints STATUS=NULL.
        /// </summary>
        protected override string GetErrorText(DataContext context, FunctionResultEx<TAnswer> reply) {
            StringBuilder retVal = new StringBuilder();
            if (!(reply.ResultStatusEx == ResultStatusEnum.AllGood)) {
                string status = reply.ResultStatus?.ToString() ?? "NULL";
                retVal.AppendLine($"STATUS={status}");
            }
            foreach (ErrorDetail err in reply.ResultErrors) {
                string errMsg = $"ERROR Category={err.Category}" +
                    $" StatusCode={err.StatusCode}" +
                    $" Message={err.Message}" +
                    $" SourceID={err.SourceID}" +
                    $" SourceCode={err.SourceCode}";

                retVal.AppendLine(errMsg);
            }
            foreach (WarningDetail err in reply.ResultWarnings) {
                string errMsg = $"WARNING Category={err.Category}" +
                    $" StatusCode={err.StatusCode}" +
                    $" Message={err.Message}" +
                    $" SourceID={err.SourceID}" +
                    $" SourceCode={err.SourceCode}";
                retVal.AppendLine(errMsg);
            }
            return retVal.ToString();
        }

        /// <summary>
        /// The request adapter in CallServiceAsync sends every request through the HttpClient the
        /// session exposes.
        /// </summary>
        protected HttpClient GetHttpClient(DataContext context) {
            var retVal = TravelportJsonAirSession.SessionSoapClient;
            return retVal;
        }

        private void FixJsonSerializerSettings(Newtonsoft.Json.JsonSerializerSettings settings) {
            settings.Formatting = Newtonsoft.Json.Formatting.Indented;
        }

        /// <summary>
        /// Reads the answer through the derived CallServiceAsync overload and wraps it in a
        /// FunctionResultEx; every exception is logged and rethrown, so the caller's repeat
        /// handling sees the original failure.
        /// </summary>
        protected override async Task<FunctionResultEx<TAnswer>> CallServiceAsync(DataContext context) {
            // A cached token may be reused, and the token request honours the token stored by
            // CallAsync.
            string authToken = await TravelportJsonAirSession.GetAuthTokenAsync(0, getFromCache: true, context, _ct).ConfigureAwait(false);

            

            // Headers are attached to each request log, and every response header is added to
            // every request log.
            LoggedHttp.HttpCallLogItem logItem = new LoggedHttp.HttpCallLogItem {
                GDSCallType = "Travelport JSON API",
                GDSCallModuleName = "Travelport JSON",
                GDSCallSubModuleName = FunctionName,
                CallType = LoggedHttp.HttpCallLogItem.HttpCallTypeEnum.Rest,
                GDSPCC = _session.CurrentPCC,
                LogHeadersEnum = HeaderAttachingEnum.OnlyForEachRequest | HeaderAttachingEnum.AttachAllResponseHeadersToAllRequestLogs
            };

            // Suffixes are appended in order; for a dry run with OverrideSubFunctionName "X", the
            // name becomes FunctionName + " [TEST] [X]".
            if (_session.IsDryRun(context)) { // test (dry-run) processing
                logItem.GDSCallSubModuleName += " [TEST]";
            }
            if (context.OverrideSubFunctionName != null) {
                logItem.GDSCallSubModuleName += $" [{context.OverrideSubFunctionName}]";
            }

            logItem.ReplaceRequestTraceHeaders(context.TraceHeaders);
           
            HttpClient hret = GetHttpClient(context);
            // The anonymous provider adds no credentials, so the bearer token is added by hand in
            // the request configuration below.
            var authProvider = new AnonymousAuthenticationProvider();
            // These options are reused to parse the raw response and the error data, so both
            // follow the same lenient rules: case-insensitive names, trailing commas, skipped
            // comments and camelCase dictionary keys.
            var options = new JsonSerializerOptions {
                PropertyNameCaseInsensitive = true,
                AllowTrailingCommas = true,
                DictionaryKeyPolicy = JsonNamingPolicy.CamelCase,
                ReadCommentHandling = JsonCommentHandling.Skip,
            };
            var writerFactory = new TravelportJsonWriterFactory(options);
            // Responses are parsed by KiotaFixJsonParseNodeFactory and requests written through
            // TravelportJsonWriterFactory with the options above.
            var requestAdapter = new HttpClientRequestAdapter(authProvider, parseNodeFactory: KiotaFixJsonParseNodeFactory.Instance, serializationWriterFactory: writerFactory, httpClient: hret);
            var apiClient = new ApiClient(requestAdapter);
           

            // TryAdd leaves a header in place if it is already set; the log item goes in as a
            // request option so it travels with every request the derived call makes.
            Action<RequestConfiguration<TQueryParameters>> requestConfiguration = (c) => {
                c.Options.Add(logItem);
                c.Headers.TryAdd("Authorization", $"Bearer {authToken}");
                // The value is the session PCC followed by "_1G"; for PCC P1 it reads P1_1G.
                c.Headers.TryAdd("TVP-PCC-Core", $"{TravelportJsonAirSession.CurrentPCC}_1G");
                c.Headers.TryAdd("User-Agent", $"TPJsonAirKT");
            };

            // Declared outside the try so the catch handlers can report how far the call got.
            TAnswer answer = default;
            FunctionResultEx<TAnswer> retVal = null;
            try {

                answer = await CallServiceAsync(context, apiClient, requestConfiguration).ConfigureAwait(false);
                
                var baseResponse = GetBaseResponse(answer);

                // The raw response text is kept in the answer's AdditionalData and parsed here
                // into the generalized result that supplies status, errors and warnings.
                var generalizedResponse = KiotaExt.GeneralizedResponse.FromString(baseResponse.AdditionalData[TpJsonAdditionalHackNames.OriginalResponseData] as string, options);

                // When the stored error data is null, an empty string or not a string, it is taken
                // as an ErrorResponse object if it is one; a non-empty string gives null here.
                var errorResponse = 
                    String.IsNullOrEmpty(baseResponse.AdditionalData[TpJsonAdditionalHackNames.ErrorResponseData] as string)
                    ? baseResponse.AdditionalData[TpJsonAdditionalHackNames.ErrorResponseData] as ErrorResponse
                    : null;

                // A non-empty error string is deserialized with the shared options.
                if (errorResponse == null) {
                    var errorReponseDataStr = baseResponse.AdditionalData[TpJsonAdditionalHackNames.ErrorResponseData] as string;
                    if(errorReponseDataStr != null) {
                        errorResponse = JsonDeserializer.Deserialize<ErrorResponse>(errorReponseDataStr, options);
                    }
                }

                retVal = new FunctionResultEx<TAnswer>(answer, generalizedResponse, errorResponse);

                // Exceptions from the derived hook are ignored, so the result is still returned.
                try {
                    PreAnalizeCallServiceResult(retVal);
                } catch {
                }
                // The log item is disposed here only when the reply carries errors or warnings.
                if (retVal.ResultErrors.Length != 0 || retVal.ResultWarnings.Length != 0) {
                    // explicit call for async funcs log writing
                    logItem?.Dispose(Log.Logger);
                }
                return retVal;
            } catch (OperationCanceledException ex) when (logItem.TaskCanceledDetected(ex, "Airshopping by getting answer from response async", context, _ct,
            out OperationCanceledException bookingIsExpectedWithNewTimeLimitEx, out OperationCanceledException jobCanceledEx,
            out OperationCanceledException timeoutEx, out OperationCanceledException timeLimitUpdatedEx, out OperationCanceledException jobIsStoppingEx)) {
                // This handler runs only when TaskCanceledDetected accepts the exception;
                // otherwise it falls to the general Exception handler below, which also records
                // the failure.
                logItem?.Dispose(Log.Logger);
                throw;
            } catch (HttpRequestException ex) {
                // The failure is recorded on the log item before disposal, and throw keeps the
                // original stack trace.
                LogTravelportGdsResult(answer, ex, logItem, retVal);
                // A transport failure is logged and rethrown (this tree keeps no call reviewer to mark).
                logItem?.Dispose(Log.Logger);
                throw;
            } catch (Exception ex) {
                LogTravelportGdsResult(answer, ex, logItem, retVal);
                logItem?.Dispose(Log.Logger);
                throw;
            }


        }

        /// <summary>
        /// A failed call: the log item is marked failed with the exception, and the failure is
        /// logged with the reply's errors when the reply was already analysed.
        /// </summary>
        private void LogTravelportGdsResult(TAnswer? answer, Exception ex, LoggedHttp.HttpCallLogItem? logItem, FunctionResultEx<TAnswer>? result) {
            if (logItem != null) {
                logItem.IsOk = false;
                logItem.Error = ex.Message;
                logItem.Exception = ex;
            }
            // The result is set only after the answer has been wrapped, so the text names the
            // stage: a failure inside the derived call leaves "no answer", a failure while reading
            // the response data gives "answer not analysed", and a failure after wrapping lists
            // the error messages joined by "; ".
            var errors = result != null
                ? string.Join("; ", result.ResultErrors.Select(e => e.Message))
                : answer == null ? "no answer" : "answer not analysed";
            Log.Error(ex, "Travelport JSON {Function} failed for PCC {Pcc}: {Errors}", FunctionName, _session.CurrentPCC, errors);
        }

        /// <summary>
        /// Runs on the built result before the logging decision; the caller ignores any exception
        /// it throws.
        /// </summary>
        protected virtual void PreAnalizeCallServiceResult(FunctionResultEx<TAnswer> resultEx) {
        }

        /// <summary>
        /// The derived request must apply requestConfiguration, since it carries the auth and PCC
        /// headers and attaches the log item.
        /// </summary>
        protected abstract Task<TAnswer> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<TQueryParameters>> requestConfiguration);

        /// <summary>
        /// Must return the object whose AdditionalData holds the original response data and error
        /// data entries read after the call.
        /// </summary>
        protected abstract BaseResponse GetBaseResponse(TAnswer answer);

        protected override AnalyzeErrorResult AnalyzeError(string errorText, FunctionResultEx<TAnswer> reply, 
            DataContext context, string errorShortMessage = null, string errorDescription = null) {
            if (reply != null) {
                // Without braces, the Ok result needs both a status of AllGood or no status at
                // all, and an empty error list.
                if (reply.ResultStatus == ResultStatusEnum.AllGood ||
                    !reply.ResultStatus.HasValue)
                    if (!reply.ResultErrors.Any()) {
                        return AnalyzeErrorResult.Ok();
                    }
                // All() is true for an empty list, but Any() then finds nothing, so only errors
                // that all have StatusCode 200 and include a VALIDATION category stop repeats.
                if (reply.ResultErrors.All(e => e.StatusCode == 200)) {
                    if (reply.ResultErrors.Any(e => e.Category?.Equals("VALIDATION", StringComparison.InvariantCultureIgnoreCase) ?? false)) {
                        return AnalyzeErrorResult.NoRepeat(errorText);
                    }
                }
            }
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }
    } //class


} //namespace
