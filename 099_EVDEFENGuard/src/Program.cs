/*
 * Configures and runs the guard's web host. The host listens on a Unix socket for this machine's
 * programs and checks the control panel's bearer tokens against the auth server. It registers the
 * storage, problem detectors, notification channels, optimisation event relays and dictionary
 * storages as singletons. Several services are registered once as a concrete singleton and then
 * exposed, through factories, under their interfaces and as hosted services, so every role shares
 * one instance. The pipeline runs forwarded headers, then authentication, then authorisation, and
 * then reaches the controllers and the SignalR hub at /hubs/webnotify.
 */
using System.Data.Common;
using System.Net;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.HttpOverrides;
using Npgsql;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.Docker;
using EVDEFEN.Guard.Base.SystemD;
using EVDEFEN.Guard.Base.Unix;
using EVDEFEN.Guard.Core;
using EVDEFEN.Guard.Data;
using EVDEFEN.Guard.Detectors;
using EVDEFEN.Guard.Notifiers.Console;
using EVDEFEN.Guard.Notifiers.Email;
using EVDEFEN.Guard.Notifiers.Telegram;
using EVDEFEN.Guard.Options;
using EVDEFEN.Guard.Services;
using EVDEFEN.DictSync;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary.CodeTranscriptions;
using EVDEFEN.DictSync.Dictionary.Country;
using EVDEFEN.DictSync.Dictionary.Place;
using EVDEFEN.Guard.SignalR;
using EVDEFEN.Guard.Sqlite;
using EVDEFEN.InstanceConfig;
using Microsoft.Extensions.Options;
using MivoNix.Client;
using systemd1.DBus;

var builder = WebApplication.CreateBuilder(args);
// Makes Npgsql available under the provider name "Npgsql" to code that looks up factories through
// DbProviderFactories.
DbProviderFactories.RegisterFactory("Npgsql", NpgsqlFactory.Instance);
builder.Host.UseTgInstanceFile();

// the host's programs reach the guard on its Unix socket (GuardLocalConnect), the control panel on HTTP
var socketPath = new GuardLocalConnect(builder.Configuration).SocketPath;
builder.WebHost.ConfigureKestrel(options =>
{
    // A socket file left at the path would make the bind fail, so it is removed first. File.Delete
    // does nothing when the file is absent.
    File.Delete(socketPath);
    options.ListenUnixSocket(socketPath);
});

builder.Services.Configure<OptimizationBoostOptions>(builder.Configuration.GetSection("OptimizationBoost"));
// A missing section gives a default-constructed config, not null.
var tgAuth = builder.Configuration.GetSection("TgAuth").Get<TgAuthConfig>() ?? new TgAuthConfig();
var proxy = builder.Configuration.GetSection("Proxy").Get<ProxyConfig>() ?? new ProxyConfig();

// tokens of the auth server; a call on the local socket needs none
builder.Services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme).AddJwtBearer(options =>
{
    options.Authority = tgAuth.Url;
    // The authority's metadata may be fetched over plain HTTP, and the token's audience is not
    // checked.
    options.RequireHttpsMetadata = false;
    options.TokenValidationParameters.ValidateAudience = false;
    options.Events = new JwtBearerEvents
    {
        // the hub's clients send the token in the query
        OnMessageReceived = context =>
        {
            // The query's access_token is used only on /hubs paths, and only when no token has
            // been found already.
            if (context.HttpContext.Request.Path.StartsWithSegments("/hubs"))
                context.Token ??= context.Request.Query["access_token"];
            return Task.CompletedTask;
        }
    };
});
// Replaces the default policy that [Authorize] applies. A request passes if it carries a valid
// token or came in on the Unix socket, which it recognises by a null local IP address. Over TCP, a
// request without a token is refused.
builder.Services.AddAuthorization(options => options.DefaultPolicy = new AuthorizationPolicyBuilder()
    .RequireAssertion(context => context.User.Identity?.IsAuthenticated == true ||
                                 // a Unix socket connection has no IP address
                                 context.Resource is HttpContext http && http.Connection.LocalIpAddress is null)
    .Build());
// the API's models leave their reference members unannotated: a null one is not missing
builder.Services.AddControllers(options => options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true);
builder.Services.AddSignalR();

// the guard's storage, its detectors and its notification channels
builder.Services.AddSingleton<IStorage>(new StorageSqlite(builder.Configuration["Storage:DbFile"] ?? "guard.db"));
builder.Services.AddSingleton<ITgConfigStorage, TgConfigStorage>();
builder.Services.AddSingleton<IContactStorage, ContactStorage>();
builder.Services.AddSingleton<INewsStorage, NewsStorage>();
builder.Services.AddSingleton<ISystemDProxy, SystemDProxy>();
builder.Services.AddSingleton<IDockerManager, DockerManager>();
builder.Services.AddSingleton<IProblemRegistrar, ProblemRegistrar>();
builder.Services.UseMivoNixClient(builder.Configuration, "CoreClient");
builder.Services.AddSingleton<ExceptionDetector>();
// ExceptionDetector is built once and handed out under both interfaces, so the sink that records
// exceptions and the detector that reports them share its state.
builder.Services.AddSingleton<IExceptionDetector>(sp => sp.GetRequiredService<ExceptionDetector>());
builder.Services.AddSingleton<IProblemDetector>(sp => sp.GetRequiredService<ExceptionDetector>());
// Each type is added under IProblemDetector. Resolving all IProblemDetector services yields these
// together with ExceptionDetector.
foreach (var detector in new[] { typeof(DbAccessibilityDetector), typeof(DbConnectionSettingsCheck), typeof(LifeCheckerDetector), typeof(LongRunningProcessingDetector),
             typeof(SystemCoreDetector), typeof(SystemDaemonCheck), typeof(TasksAndReportsProcessingProblemDetector), typeof(TestDetector) })
    builder.Services.AddSingleton(typeof(IProblemDetector), detector);
builder.Services.AddSingleton<INotificationChannel, ConsoleChannel>();
// Each channel is one singleton that serves both as a notification channel and as a hosted
// service. Without the factories, the container would build a separate instance for each role.
foreach (var channel in new[] { typeof(EmailChannel), typeof(TelegramChannel) })
{
    builder.Services.AddSingleton(channel);
    builder.Services.AddSingleton(sp => (INotificationChannel)sp.GetRequiredService(channel));
    builder.Services.AddSingleton(sp => (IHostedService)sp.GetRequiredService(channel));
}
// The same pattern applies here: producers write to the very queue instance that the host starts
// and stops.
builder.Services.AddSingleton<NotificationQueue>();
builder.Services.AddSingleton<INotificationQueue>(sp => sp.GetRequiredService<NotificationQueue>());
builder.Services.AddHostedService(sp => sp.GetRequiredService<NotificationQueue>());
builder.Services.AddHostedService<PassiveDetectorProcessor>();
builder.Services.AddHostedService<RepairOrchestratorService>();

// the optimization events relayed between this host's bus and the control panel
builder.Services.AddSingleton<OptimizationEventsCache>();
// The relay is registered once and started as a hosted service through the same instance.
builder.Services.AddSingleton<InternalOptimizationEventsService>();
builder.Services.AddHostedService(sp => sp.GetRequiredService<InternalOptimizationEventsService>());
builder.Services.AddSingleton<ExternalOptimizationEventsService>();
builder.Services.AddHostedService(sp => sp.GetRequiredService<ExternalOptimizationEventsService>());
builder.Services.AddHostedService<WebNotificationService>();

// this host's dictionaries in its database, read and written by the control panel's dictionary sync
builder.Services.AddSingleton<DbDataSource>(sp => NpgsqlDataSource.Create(sp.GetRequiredService<IOptions<TgInstanceOptions>>().Value.ConnectionString!));
builder.Services.AddSingleton<IDbConnectionFabric, DictConnectionFabric>();
// Each dictionary needs both a storage and a processor, because its controller's constructor takes
// both. If either is missing, activating that controller fails.
builder.Services.AddSingleton<IDictDataStorage<CodeTranscriptions>, CodeTranscriptionsDictDataStorage>().AddSingleton<ProcessorBase<CodeTranscriptions>, CodeTranscriptionsProcessor>();
builder.Services.AddSingleton<IDictDataStorage<Country>, CountryDictDataStorage>().AddSingleton<ProcessorBase<Country>, CountryProcessor>();
builder.Services.AddSingleton<IDictDataStorage<Place>, PlaceDictDataStorage>().AddSingleton<ProcessorBase<Place>, PlaceProcessor>();

var app = builder.Build();

var forwarded = new ForwardedHeadersOptions { ForwardedHeaders = ForwardedHeaders.XForwardedFor | ForwardedHeaders.XForwardedProto };
// Only the listed addresses may set X-Forwarded-For and X-Forwarded-Proto. IPAddress.Parse throws
// at startup on a malformed entry.
foreach (var address in proxy.AllowedProxyAddresses) forwarded.KnownProxies.Add(IPAddress.Parse(address));
// Forwarded headers run first, so the later middleware sees the client's address and scheme.
app.UseForwardedHeaders(forwarded);
app.UseAuthentication();
// Authorisation runs after authentication, so the default policy sees the user and the connection.
app.UseAuthorization();
app.MapControllers();
app.MapHub<WebNotifyHub>("/hubs/webnotify");

// Blocks until the host shuts down.
app.Run();

public partial class Program;
