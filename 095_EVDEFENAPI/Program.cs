using Asp.Versioning;
using Microsoft.AspNetCore.Authentication;
using BrivoLio;
using BrivoLio.ApiKeys;
using EVDEFEN.API.Authentication;
using EVDEFEN.API.Internal.Logging;
using EVDEFEN.API.Internal.Logging.Postgree;
using EVDEFEN.ProcessInit;
using MivoNix.Client;

// The public API: refund checks by API version, Ixtarel bookings, remote web log and info for callers with an API key;
// the administrators' pages (API keys, call logs) behind a cookie sign-in. Every API call is logged to the database.
var builder = WebApplication.CreateBuilder(args);
builder.Host.UseTgInitialization("EVDEFEN.API").UseMivoNixClient();

builder.Services.AddAuthentication("Cookies")
    .AddCookie("Cookies", options => options.LoginPath = "/Main/Login")
    .AddScheme<AuthenticationSchemeOptions, ApiKeyAuthenticationHandler>(ApiKeyAuthenticationHandler.SchemeName, null);
// the models mark what they require ([Required]); the project's nullable annotations would make every string required
builder.Services.AddControllersWithViews(options => options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true).AddNewtonsoftJson();
builder.Services.AddApiVersioning(options =>
{
    options.DefaultApiVersion = new ApiVersion(1, 0);
    options.AssumeDefaultVersionWhenUnspecified = true;
}).AddMvc();

builder.Services.AddScoped(_ => new DataContext());
builder.Services.AddSingleton<IApiKeyStorage, DbApiKeyStorage>();
builder.Services.Configure<ApiCallLogOptions>(builder.Configuration.GetSection("ApiCallLog"));
builder.Services.AddSingleton<IBackgroundApiLogQueue, BackgroundApiLogQueue>();
builder.Services.AddSingleton<IApiLogStorageService, ApiLogStoragePgService>();
builder.Services.AddHostedService<BackgroundApiLogger>();
builder.Services.AddHostedService<BackgroundLogCleanerService>();

var app = builder.Build();
app.UseMiddleware<ApiCallLogMiddleware>();
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
app.Run();

public partial class Program;
