/*
 * Supplies the error-reaction settings, repeat timings, error text and error analysis that this
 * air function passes to GdsFunctionBase through overrides. Every reaction list and repeat value
 * is read from GalileoNDCSettings through the GdsSettings alias. GetErrorText turns a
 * FunctionResultEx reply into STATUS, ERROR and WARNING lines. AnalyzeError settles plain success
 * and all-200 validation errors itself and hands every other case to the base analysis. Derived
 * functions issue the request through CallServiceAsync and name, through GetBaseResponse, the part
 * of the answer that carries the response data.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;

using Newtonsoft.Json;

using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using EVDEFEN.Travel.DataFabric.Gds;

using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;

using GdsSettings = BrivoLio.Settings.GalileoNDCSettings;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

/// <summary>
/// TAnswer must be an IAdditionalDataHolder with a parameterless constructor, which the
/// FunctionResultEx&lt;TAnswer&gt; wrapper requires.
/// </summary>
public abstract class AirFunctionBase<TAnswer, TQueryParameters, TCallServiceParams>
    : GdsFunctionBase<FunctionResultEx<TAnswer>>
    where TAnswer : class, IAdditionalDataHolder, new()
    where TQueryParameters : class, new()
    where TCallServiceParams : class, new()
{
    /// <summary>
    /// The field is static in a generic class, so each closed type gets its own lock and its own
    /// cached custom arrays.
    /// </summary>
    private static object _initLock = new();

    /// <summary>
    /// Call parameters for derived functions, starting as a fresh instance; AllowNull lets derived
    /// code assign null without a nullable warning.
    /// </summary>
    [AllowNull]
    protected TCallServiceParams Csp { get; set; } = new TCallServiceParams();

    protected readonly string _FunctionNameInitial;

    /// <summary>
    /// One name fills all three name parameters of the base constructor, and the function always
    /// covers every booking part.
    /// </summary>
    protected AirFunctionBase (string functionName, GdsFunctionTypeEnum functionType, TravelportJsonAirSession session)
            : base(functionName, functionName, functionName, functionType, session, GdsBookingPartEnum.All)
    {
        _FunctionNameInitial = functionName;
    }

    /// <summary>
    /// The cast throws InvalidCastException if _session holds a different session type.
    /// </summary>
    protected TravelportJsonAirSession TravelportJsonAirSession => (TravelportJsonAirSession)_session;

    private GdsEnum GdsType => _session.GDSType;

    protected abstract Task<TAnswer> CallServiceAsync(
        DataContext context,
        ApiClient apiClient,
        Action<RequestConfiguration<TQueryParameters>>? requestConfiguration);

    protected abstract BaseResponse GetBaseResponse(TAnswer answer);

    protected override GdsSpecialCommandSymptom[] SpecialCommandBuiltInResponses => Array.Empty<GdsSpecialCommandSymptom>();
    protected override string[] BrokenConnectionBuiltinResponses => GdsSettings.BrokenConnectionBuiltInResponses;
    protected override string[] TerminateConnectionBuiltInResponses => GdsSettings.TerminateConnectionBuiltinResponses;

    protected override string[] NoBookingBuiltInResponses => GdsSettings.NoBookingBuiltInResponses;

    protected override string[] ToStopFurtherProcessingCustomResponses => Array.Empty<string>();
    protected override string[] ToStopFurtherProcessingBuiltInResponses => GdsSettings.ToStopFurtherProcessingBuiltInResponses;

    /// <summary>
    /// Custom lists are copied into a new array on each read, while built-in lists are passed
    /// through from the settings as they are.
    /// </summary>
    protected override string[] NoRepeatCustomResponses => GdsSettings.NoRepeatCustomResponses.ToArray();
    
    protected override string[] NoRepeatBuiltInResponses => GdsSettings.NoRepeatBuiltInResponses;

    protected override string[] ToRepeatWithoutErrorBuiltInResponses => GdsSettings.ToRepeatWithoutErrorBuiltInResponses;

    protected override string[] ToRepeatWithoutErrorCustomResponses => Array.Empty<string>();

    protected override string[] ToRepeatWithDelayCustomResponses => Array.Empty<string>();

    protected override string[] ToRepeatWithDelayBuiltInResponses => GdsSettings.ToRepeatWithDelayBuiltInResponses;

    protected override string[] ToRepeatWithLargeDelayBuiltInResponses => GdsSettings.ToRepeatWithLargeDelayBuiltInResponses;

    protected override string[] BreakProcessingCustomResponses => GdsSettings.BreakProcessingCustomResponses.ToArray();

    protected override string[] BreakProcessingBuiltInResponses => GdsSettings.BreakProcessingBuiltInResponses;

    protected override string[] EmailNotifiedErrorResponses => GdsSettings.EmailNotifiedErrorResponses;
    
    protected override string[] LogAsWarningResponses => GdsSettings.LogAsWarningResponses;

    protected override string[] SimultaneousChangesResponses => GdsSettings.SimultaneousChangesResponses;

    /// <summary>
    /// Only a Galileo session gets reopen-PNR responses; every other GDS type gets an empty list.
    /// </summary>
    protected override string[] ReopenPnrBuiltinResponses => GdsType switch
    {
        GdsEnum.Galileo => GalileoSettings.ReopenPnrBuiltinResponses,
        _ => Array.Empty<string>()
    };

    /// <summary>
    /// Rebuilt on every read, with one symptom per setting matching that setting's Error text; for
    /// example, PostponeSeconds 30 and MaxPostponeMinutes 10 give a 30-second delay and a 10-minute
    /// limit before a fatal stop.
    /// </summary>
    protected override GdsPostponeSymptom[] PostponeBuiltInResponses
    {
        get
        {
            var postponeResponses = GdsSettings.PostponeBuiltInResponses;

            var customSettings = postponeResponses.Select(setting => new
            {
                Setting = setting,
                MaxDelay = setting.MaxPostponeMinutes >= 0
                    ? TimeSpan.FromMinutes(setting.MaxPostponeMinutes)
                    : GDSCommonSettings.DefaultPostponeDelayMax,
            })
            .Select(a => new GdsPostponeSymptom(new[] { a.Setting.Error }, errMsg => new GdsPostponeSymptom.PostponeResult()
            {
                PostponeDelay = TimeSpan.FromSeconds(a.Setting.PostponeSeconds),
                PostponeToFatalStopInterval = a.MaxDelay
            }))
            .ToArray();

            return customSettings;
        }
    }

    [AllowNull]
    private static GdsPostponeSymptom[] _postponeCustomResponses;
    protected override GdsPostponeSymptom[] PostponeCustomResponses
    {
        get
        {
            // Double-checked creation: the unlocked test skips the lock once the array exists, and
            // ??= under the lock keeps a racing thread from replacing it.
            if (_postponeCustomResponses == null)
            {
                lock (_initLock)
                {
                    _postponeCustomResponses ??= Array.Empty<GdsPostponeSymptom>();
                }
            }

            return _postponeCustomResponses;
        }
    }

    protected override GdsErrorReactionSetting[] FreezeGdsBuiltInResponses => GdsSettings.FreezeGdsBuiltInResponses;
    [AllowNull] private static GdsPostponeSymptom[] _freezeGdsCustomResponses;

    protected override GdsPostponeSymptom[] FreezeGdsCustomResponses
    {
        get
        {
            if (_freezeGdsCustomResponses == null)
            {
                lock (_initLock)
                {
                    _freezeGdsCustomResponses ??= Array.Empty<GdsPostponeSymptom>();
                }
            }

            return _freezeGdsCustomResponses;
        }
    }

    /// <summary>
    /// The settings hold seconds, so a setting of 5 gives a TimeSpan of 00:00:05.
    /// </summary>
    protected override TimeSpan RepeatInterval => TimeSpan.FromSeconds(GdsSettings.GalileoNDCResponsesRepeatInterval);
    protected override TimeSpan LargeRepeatInterval => TimeSpan.FromSeconds(GdsSettings.GalileoNDCResponsesLargeRepeatInterval);

    protected override int MaxRepeatCount => GdsSettings.GalileoNDCResponsesRepeats;

    protected override string ExtendErrorMessage(string err) => base.ExtendErrorMessage(err);

    /// <summary>
    /// Writes one line per item, the optional STATUS line first, then errors, then warnings; a
    /// reply whose Result has no Status gets ResultStatusEx Error while ResultStatus stays null, so
    /// it prints STATUS=NULL.
    /// </summary>
    protected override string GetErrorText(DataContext context, FunctionResultEx<TAnswer> reply)
    {
        var errText = new StringBuilder();

        if (reply.ResultStatusEx != ResultStatusEnum.OK)
        {
            var statusStr = reply.ResultStatus?.ToString() ?? "NULL";
            errText.AppendLine($"STATUS={statusStr}");
        }

        foreach (var err in reply.ResultErrors)
        {
            string errFmt = $"ERROR Category={err.Category} StatusCode={err.StatusCode} Message={err.Message} SourceID={err.SourceID} SourceCode={err.SourceCode}";
            errText.AppendLine(errFmt);
        }

        foreach (var wrn in reply.ResultWarnings)
        {
            string wrnFmt = $"WARNING Category={wrn.Category} StatusCode={wrn.StatusCode} Message={wrn.Message} SourceID={wrn.SourceID} SourceCode={wrn.SourceCode}";
            errText.AppendLine(wrnFmt);
        }

        return errText.ToString();
    }

    protected HttpClient GetHttpClient(DataContext context)
    {
        var client = TravelportJsonAirSession.SessionSoapClient;
        return client;
    }

    private void FixJsonSerializerSettings(JsonSerializerSettings settings)
    {
        settings.Formatting = Formatting.Indented;
    }

    protected virtual void PreAnalizeCallServiceResult(FunctionResultEx<TAnswer> resultEx)
    { }

    /// <summary>
    /// A null reply skips both checks below and goes straight to the base analysis.
    /// </summary>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, FunctionResultEx<TAnswer> reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
    {
        if (reply != null)
        {
            // Counts as success only when the status is OK or missing and there are no errors at
            // all; warnings alone do not block it.
            if (reply.ResultStatus == ResultStatusEnum.OK || reply.ResultStatus == null)
            {
                if (reply.ResultErrors.Any() == false)
                {
                    return AnalyzeErrorResult.Ok();
                }
            }

            var errors = reply.ResultErrors;
            // All() is true for an empty list, but Any() then finds no VALIDATION entry, so an
            // empty list falls through; errors {200, "validation"} and {200, "Business"} give
            // NoRepeat, while adding one error with StatusCode 500 hands the reply to the base
            // analysis.
            if (errors.All(e => e.StatusCode == 200))
            {
                if (errors.Any(e => (e.Category?.Equals("VALIDATION", StringComparison.InvariantCultureIgnoreCase) ?? false)))
                {
                    return AnalyzeErrorResult.NoRepeat(errorText);
                }
            }
        }

        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }
}
