using System;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.API.Internal;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;
using webservices.sabre.ndc.BookingManagement;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds;

/// <summary>
/// A session against Sabre's NDC REST API. Opening it takes an OAuth2 token (password grant of the
/// backend's user in the session's PCC); every call then goes as JSON with that bearer token, the
/// conversation id and the PCC in its headers. The API keeps no work area: each call acts on the
/// order at once, so there is nothing to commit or to ignore, and switching the PCC only changes the
/// PCC that the next calls name.
/// </summary>
public partial class SabreNdcSession : GdsSessionOptimization
{
    private readonly ILogger _logger = Log.ForContext<SabreNdcSession>();
    private readonly ILogger _repriceLogger = Log.ForContext<SabreNdcSession>().ForContext("Function", "Reprice");
    private readonly ILogger _reshopLogger = Log.ForContext<SabreNdcSession>().ForContext("Function", "Reshop");

    private SabreNdcRestClient _restClient;
    private SabreNdcOAuthManager _authManager;
    private HttpClient _apiHttpClient;
    private HttpClient _tokenHttpClient;

    public override GdsEnum GDSType => GdsEnum.SabreNdc;

    /// <summary>
    /// The sessions' settings, as the backend gives them.
    /// </summary>
    private SabreNdcConfiguration Configuration => GdsConfiguration.GetConfiguration(GDSType) as SabreNdcConfiguration
        ?? throw new InvalidOperationException("No Sabre NDC backend is configured");

    private SabreNdcSessionData MySessionData => SessionData as SabreNdcSessionData;

    /// <summary>
    /// Orders and tickets made under the backend's user are this system's own.
    /// </summary>
    public override string MineSignature => (GdsConfiguration.GetConfiguration(GDSType) as SabreNdcConfiguration)?.Username;

    public override int MaxAllowedSessions => SabreNdcSettings.SabreNdcMaxGdsSessionCount;

    /// <summary>
    /// A token lives for a limited time; the session is renewed within its life.
    /// </summary>
    public override TimeSpan SessionTTL => TimeSpan.FromMinutes(15);

    public override TimeSpan MaxPoolTtl => SessionTTL;

    public override bool IsGlobalDryRun => SabreNdcSettings.SabreNdcDryRun;

    /// <summary>
    /// A Sabre PCC (pseudo city code) is three or four letters or digits.
    /// </summary>
    protected override bool CheckPccSyntax(string pcc) => pcc != null && Regex.IsMatch(pcc, "^[A-Z0-9]{3,4}$");

    public override string GenerateMessageId() => Guid.NewGuid().ToString("N");

    protected override GdsSessionData CreateSessionData(string conversationId, string initialPcc, string contextId)
        => new SabreNdcSessionData(conversationId, initialPcc, contextId);

    protected override GdsSessionData DeserializeSessionData(string data) => SabreNdcSessionData.Deserialize(data);

    /// <summary>
    /// The REST client of this session, made on first use: the API's HTTP client carries the
    /// bearer token, the conversation id and the current PCC on every request; the token comes from
    /// the OAuth2 manager, which keeps it in the session data when it is renewed.
    /// </summary>
    public SabreNdcRestClient GetOrCreateRestClient()
    {
        if (_restClient != null) return _restClient;

        var config = Configuration;
        _tokenHttpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        _authManager = new SabreNdcOAuthManager(
            _tokenHttpClient,
            config.Username ?? string.Empty,
            config.Password ?? string.Empty,
            config.TokenEndpoint,
            config.ClientId ?? string.Empty,
            config.ClientSecret ?? string.Empty,
            CurrentPCC ?? config.IPCC ?? string.Empty,
            (token, expiresAt) =>
            {
                if (MySessionData == null) return;
                MySessionData.AccessToken = token;
                MySessionData.TokenExpiresAt = expiresAt ?? DateTime.MinValue;
            });

        var handler = new SabreNdcAuthDelegatingHandler(
            _authManager,
            () => CurrentPCC ?? config.IPCC,
            () => SessionData?.ConversationId)
        {
            InnerHandler = new HttpClientHandler()
        };
        _apiHttpClient = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(config.RequestTimeoutSeconds) };
        _restClient = new SabreNdcRestClient(_apiHttpClient, _authManager, config.RestApiBaseUrl);
        return _restClient;
    }

    /// <summary>
    /// Drops the REST client and its token, so the next call signs in anew.
    /// </summary>
    private void DisposeRestClient()
    {
        _authManager?.InvalidateToken();
        _restClient?.Dispose();
        _apiHttpClient?.Dispose();
        _tokenHttpClient?.Dispose();
        _restClient = null;
        _authManager = null;
        _apiHttpClient = null;
        _tokenHttpClient = null;
    }

    /// <summary>
    /// Opens the session by taking a token for the backend's user in the session's PCC.
    /// </summary>
    protected override async Task<bool> OnCreateSessionAsync(DataContext context, CancellationToken ct)
    {
        DisposeRestClient();
        try
        {
            GetOrCreateRestClient();
            await _authManager.GetAccessTokenAsync(ct).ConfigureAwait(false);
            return true;
        }
        catch (InvalidOperationException e)
        {
            _logger.Warning(e, "Cannot sign in to Sabre NDC in {Pcc}", CurrentPCC);
            SetLastCommandError(nameof(OnCreateSessionAsync), AnalyzeErrorResult.BrokenConnection(e.Message));
            DisposeRestClient();
            return false;
        }
    }

    /// <summary>
    /// The PCC goes with every call, so switching only names another PCC for the next calls.
    /// </summary>
    protected override Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct) => Task.FromResult(true);

    protected override bool OnTerminate(DataContext context, bool clearConnection)
    {
        DisposeRestClient();
        return true;
    }

    protected override Task<bool> OnTerminateAsync(DataContext context, bool clearConnection)
        => Task.FromResult(OnTerminate(context, clearConnection));

    /// <summary>
    /// Nothing is kept pending between calls.
    /// </summary>
    protected override Task<bool> OnClearDataAsync(DataContext context) => Task.FromResult(true);

    protected override void OnAfter_OK(DataContext context, string lastCommand, GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart) { }

    protected override Task OnAfterErrorAsync(DataContext context, string lastCommand) => Task.CompletedTask;

    /// <summary>
    /// Reads the booking (getBooking) in the current PCC; null when the API gave none.
    /// </summary>
    protected override async Task<object> OnGetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct)
    {
        var func = new GetBookingFunction(GetOrCreateRestClient())
            .ByConfirmationId(pnr)
            .WithTargetPcc(CurrentPCC);
        var response = await func.ExecuteAsync(ct).ConfigureAwait(false);
        if (response == null || !response.HasBooking)
        {
            SetLastCommandError(func.FunctionName, AnalyzeErrorResult.Error($"getBooking gave no booking for {pnr}: {func.ErrorSummary}"));
            return null;
        }
        return response;
    }

    /// <summary>
    /// Reads the booking again and fills it.
    /// </summary>
    protected override async Task<GdsFunctionResult> OnReReadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        if (await OnGetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false) is not GetBookingResponse response)
            return new GdsFunctionResult(LastCommandError ?? $"Cannot read {book.PNR}");
        var filled = await ProcessGetBookingResponseAsync(context, response, book, ct).ConfigureAwait(false);
        return filled.FilledObject != null
            ? new GdsFunctionResult(true, wasReread: true)
            : new GdsFunctionResult(filled.ErrorMessage ?? $"Cannot read {book.PNR}");
    }

    protected override async Task<bool> OnReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        var result = await OnReReadAsync(context, book, ct).ConfigureAwait(false);
        return result.OK && result.WasReread;
    }

    /// <summary>
    /// Each call of the API changes the order at once: there is nothing left to commit.
    /// </summary>
    protected override Task<GdsFunctionResult> OnCommitChangesAsync(DataContext context, bool closeSession, CancellationToken ct)
    {
        IsDirty = false;
        return Task.FromResult(new GdsFunctionResult(true));
    }

    /// <summary>
    /// Nothing is pending to ignore: the booking is read again.
    /// </summary>
    protected override Task<GdsFunctionResult> OnIgnoreAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        IsDirty = false;
        return OnReReadAsync(context, book, ct);
    }
}
