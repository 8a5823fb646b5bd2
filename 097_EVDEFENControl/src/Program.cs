/*
 * Starts the control panel, a Blazor Server site on BootstrapBlazor that signs its users in at the
 * auth server and watches the guards of the hosts stored in its PostgreSQL database. Options are
 * bound first; then come the two data sources, storage and token handling, the guard API clients,
 * the dictionary processors and the background services. The auth server's address is read once
 * and used both for discovery and as the OpenID Connect authority. Every page and the Blazor hub
 * require a signed-in user.
 */
using BootstrapBlazor.Components;
using IdentityModel.Client;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authentication.OpenIdConnect;
using Microsoft.IdentityModel.Protocols.OpenIdConnect;
using Npgsql;
using EVDEFEN.Control.Base;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.Dictionary;
using EVDEFEN.Control.Data.Dictionary.CodeTranscriptions;
using EVDEFEN.Control.Data.Dictionary.Country;
using EVDEFEN.Control.Data.Dictionary.Place;
using EVDEFEN.Control.Data.Dictionary.Reference;
using EVDEFEN.Control.Data.Dictionary.SysSettings;
using EVDEFEN.Control.Data.PostgreSql;
using EVDEFEN.Control.Options;
using EVDEFEN.Control.Services;
using EVDEFEN.Control.Tokens;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.Guard.Base;

var builder = WebApplication.CreateBuilder(args);
// BootstrapBlazor's and Blazor's scripts and styles from their packages, also when run outside Development
builder.WebHost.UseStaticWebAssets();
var services = builder.Services;
var configuration = builder.Configuration;

services.Configure<TgAuthConfig>(configuration.GetSection(TgAuthConfig.SectionName));
services.Configure<ControlDbOptions>(configuration.GetSection(ControlDbOptions.SectionName));
services.Configure<ReferenceDbOptions>(configuration.GetSection(ReferenceDbOptions.SectionName));
services.Configure<TelegramAlertBotOptions>(configuration.GetSection(TelegramAlertBotOptions.SectionName));
services.Configure<OptimizationEventsOptions>(configuration.GetSection(OptimizationEventsOptions.SectionName));
services.Configure<SmtpOptions>(configuration.GetSection(SmtpOptions.SectionName));
// Falls back to the Url of a default TgAuthConfig when the section is missing or binds no Url.
var authUrl = configuration.GetSection(TgAuthConfig.SectionName).Get<TgAuthConfig>()?.Url ?? new TgAuthConfig().Url;

// The control database (hosts, incidents, news, settings) and the reference dictionaries' database.
services.AddKeyedSingleton<NpgsqlDataSource>(DbStoragePostgreSql.DbDataSourceKey, (_, _) =>
    NpgsqlDataSource.Create(configuration.GetSection(ControlDbOptions.SectionName).Get<ControlDbOptions>()!.ConnectionString));
// The factory runs on first resolution; if the section is missing, the null-forgiving Get returns
// null and reading ConnectionString throws. This source is registered as the base DbDataSource
// under DbConnectionFabric's key.
services.AddKeyedSingleton<System.Data.Common.DbDataSource>(DbConnectionFabric.DbDataSourceKey, (_, _) =>
    NpgsqlDataSource.Create(configuration.GetSection(ReferenceDbOptions.SectionName).Get<ReferenceDbOptions>()!.ConnectionString));
services.AddSingleton<DbStructurePostgreSql>();
services.AddSingleton<IDbStorage, DbStoragePostgreSql>();
services.AddSingleton<IDbConnectionFabric, DbConnectionFabric>();
services.AddMemoryCache();

// Sign-in at the auth server; the tokens are kept server-side and refreshed in the background.
services.AddSingleton<IServerSideTokenStore, ServerSideTokenStore>();
// Caches the auth server's discovery document without requiring HTTPS, matching an auth server
// that may answer over plain HTTP.
services.AddSingleton<IDiscoveryCache>(_ => new DiscoveryCache(authUrl, new DiscoveryPolicy { RequireHttps = false }));
services.AddSingleton<AuthServerAccess>();
services.AddHostedService<TokenRefresher>();
// Requests are authenticated from the cookie, and a user who must sign in is challenged through
// OpenID Connect, which redirects to the auth server.
services.AddAuthentication(options =>
    {
        options.DefaultScheme = CookieAuthenticationDefaults.AuthenticationScheme;
        options.DefaultChallengeScheme = OpenIdConnectDefaults.AuthenticationScheme;
    })
    .AddCookie(options => options.LoginPath = "/Account/Login")
    .AddOpenIdConnect(options =>
    {
        options.Authority = authUrl;
        options.RequireHttpsMetadata = false;
        // The client id and secret must match a client known to the auth server, or the code
        // exchange fails.
        options.ClientId = TgControlAuthData.OpenIdClientId;
        options.ClientSecret = TgControlAuthData.OpenIdClientSecret;
        options.ResponseType = OpenIdConnectResponseType.Code;
        // offline_access asks for a refresh token, which OnTokenResponseReceived keeps together
        // with the access token.
        options.Scope.Add("offline_access");
        options.Scope.Add("roles");
        options.Scope.Add(TgGuardAuthData.OpenIdScopeName);
        options.GetClaimsFromUserInfoEndpoint = false;
        // With inbound mapping off, claims keep their short JWT names, which is why the name and
        // role claim types are set to "name" and "role" below.
        options.MapInboundClaims = false;
        options.TokenValidationParameters.NameClaimType = "name";
        options.TokenValidationParameters.RoleClaimType = "role";
        // Runs when the code is exchanged, before the identity token is validated, so the tokens
        // are parked in HttpContext.Items until OnTokenValidated knows the user's name.
        options.Events.OnTokenResponseReceived = async context =>
        {
            var response = context.TokenEndpointResponse;
            var utcNow = DateTimeOffset.UtcNow;
            // For an ExpiresIn of "600", the access token expires 10 minutes from now and
            // RefreshTime falls 5 minutes from now; a missing or unparsable value counts as 3600,
            // which gives one hour and 30 minutes.
            var expiresIn = int.TryParse(response.ExpiresIn, out var seconds) ? seconds : 3600;
            context.HttpContext.Items[typeof(UserTokenProvider)] = new UserTokenProvider
            {
                AccessToken = response.AccessToken,
                RefreshToken = response.RefreshToken,
                Expiration = utcNow.AddSeconds(expiresIn),
                RefreshTime = utcNow.AddSeconds(expiresIn / 2.0),
            };
            await Task.CompletedTask;
        };
        options.Events.OnTokenValidated = async context =>
        {
            // Tokens are stored under the user's name only when both the parked tokens and a name
            // claim are present; otherwise sign-in goes on with nothing stored.
            if (context.HttpContext.Items[typeof(UserTokenProvider)] is UserTokenProvider tokens && context.Principal?.Identity?.Name is { } name)
                await context.HttpContext.RequestServices.GetRequiredService<IServerSideTokenStore>().StoreTokensAsync(name, tokens);
        };
    });
services.AddAuthorization();
services.AddCascadingAuthenticationState();

// The control panel: Blazor Server pages on BootstrapBlazor, its controllers.
services.AddRazorPages(options => options.RootDirectory = "/src/Pages");
services.AddServerSideBlazor();
services.AddControllers();
services.AddBootstrapBlazor();
services.AddScoped<TokenProvider>();

// The guards of the controlled hosts and their API clients.
services.AddSingleton<ControlledHosts>();
services.AddSingleton<FailingHostsCache>();
services.AddScoped<GuardApiAccess>();
services.AddScoped<GuardApiDetectors>();
services.AddScoped<GuardApiDictionary>();
services.AddScoped<GuardApiDocker>();
services.AddScoped<GuardApiIncidents>();
services.AddScoped<GuardApiInfo>();
services.AddScoped<GuardApiNews>();
services.AddScoped<GuardApiNotificationChannel>();
services.AddScoped<GuardApiOptimizationEvents>();
services.AddScoped<GuardApiPersonalNotification>();
services.AddScoped<GuardApiProblems>();
services.AddScoped<GuardApiSystemd>();
services.AddScoped<GuardApiTgConfig>();
services.AddScoped<LookupValues>();

// The dictionaries kept in step with the clients, and their reference storages.
services.AddScoped<IDictDataStorage<EVDEFEN.DictSync.Dictionary.Country.Country>, EVDEFEN.DictSync.Dictionary.Country.CountryDictDataStorage>();
services.AddScoped<IDictDataStorage<EVDEFEN.DictSync.Dictionary.Place.Place>, EVDEFEN.DictSync.Dictionary.Place.PlaceDictDataStorage>();
services.AddScoped<IDictDataStorage<EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions>, EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptionsDictDataStorage>();
services.AddDictProcessor<CountryProcessor>();
services.AddDictProcessor<PlaceProcessor>();
services.AddDictProcessor<CodeTranscriptionsProcessor>();
services.AddKeyedSingleton<ISysSettingsDescriptions, AmadeusErrors>(nameof(AmadeusErrors));
services.AddKeyedSingleton<ISysSettingsDescriptions, GalileoErrors>(nameof(GalileoErrors));
services.AddKeyedSingleton<ISysSettingsDescriptions, SabreErrors>(nameof(SabreErrors));
services.AddKeyedSingleton<ISysSettingsDescriptions, UApiErrors>(nameof(UApiErrors));
services.AddDictProcessor<AmadeusErrorsProcessor>(nameof(AmadeusErrors));
services.AddDictProcessor<GalileoErrorsProcessor>(nameof(GalileoErrors));
services.AddDictProcessor<SabreErrorsProcessor>(nameof(SabreErrors));
services.AddDictProcessor<UApiErrorsProcessor>(nameof(UApiErrors));

// Background work: the database, the hosts' connections, dictionaries, incidents, news,
// optimization events and the Telegram alert bot.
services.AddHostedService<DbStorageInitializerService>();
services.AddHostedService<DefaultIncidentPaternTemplatesUpdaterService>();
services.AddHostedService<ControlledHostsService>();
services.AddSingleton<DictSyncService>();
// DictSyncService is registered as a singleton first, and the hosted service resolves that same
// instance, so code that injects it talks to the running service; NewsSyncService below is wired
// the same way.
services.AddHostedService(sp => sp.GetRequiredService<DictSyncService>());
services.AddHostedService<IncidentCollectorService>();
services.AddSingleton<NewsSyncService>();
services.AddHostedService(sp => sp.GetRequiredService<NewsSyncService>());
// the news mails' sender, which NewsSyncService takes from its scope
services.AddScoped(sp => new EVDEFEN.Guard.Notifiers.Email.SmtpSender(sp.GetRequiredService<Microsoft.Extensions.Options.IOptions<SmtpOptions>>().Value, sp.GetRequiredService<ILoggerFactory>()));
services.AddHostedService<OptimizationEventsService>();
services.AddHostedService<EVDEFEN.Control.Telegram.Bot>();

var app = builder.Build();

// the culture that CultureController stores in its cookie, for the pages and BootstrapBlazor's texts
var bootstrapOptions = app.Services.GetRequiredService<Microsoft.Extensions.Options.IOptions<BootstrapBlazorOptions>>().Value;
var cultures = bootstrapOptions.GetSupportedCultures().Select(c => c.Name).ToArray();
// Culture names come from BootstrapBlazor's supported list, and its FallbackCulture becomes the
// default for requests that ask for none of them.
app.UseRequestLocalization(options => options.AddSupportedCultures(cultures).AddSupportedUICultures(cultures).SetDefaultCulture(bootstrapOptions.FallbackCulture));
app.UseStaticFiles();
app.UseRouting();
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
app.MapBlazorHub().RequireAuthorization();
// Any route a controller does not match falls back to the _Host page, which, like the Blazor hub,
// needs a signed-in user, so an anonymous visitor is challenged and sent to the auth server.
app.MapFallbackToPage("/_Host").RequireAuthorization();

app.Run();

public partial class Program;
