/*
 * Runs the sign-in server. ASP.NET Core Identity keeps users and roles in PostgreSQL through
 * ApplicationDbContext, and OpenIddict issues tokens over the connect endpoints backed by that
 * store. At startup the clients listed in the "Clients" settings are written into OpenIddict's
 * application store before the request pipeline is built, so they can sign in from the first
 * request. Pages, controllers and Blazor components share one pipeline in which authentication
 * runs before authorization.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.UI.Services;
using Microsoft.EntityFrameworkCore;
using OpenIddict.Abstractions;
using EVDEFEN.Auth;
using EVDEFEN.Auth.Data;
using EVDEFEN.Auth.Services;
using static OpenIddict.Abstractions.OpenIddictConstants;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddDbContext<ApplicationDbContext>(options =>
{
    options.UseNpgsql(builder.Configuration.GetConnectionString("Default"));
    // Adds OpenIddict's entity sets to the same context, so applications, authorizations and
    // tokens live in the Identity database.
    options.UseOpenIddict();
});

builder.Services.Configure<IdentityOptions>(options =>
{
    // the claims OpenIddict's tokens carry
    options.ClaimsIdentity.UserIdClaimType = Claims.Subject;
    options.ClaimsIdentity.UserNameClaimType = Claims.Name;
    options.ClaimsIdentity.RoleClaimType = Claims.Role;
    options.ClaimsIdentity.EmailClaimType = Claims.Email;
});
// Accounts need no confirmation to sign in, and the Telegram token provider is registered under
// the name "Telegram", which is the name used to ask Identity for its tokens.
builder.Services.AddDefaultIdentity<ApplicationUser>(options => options.SignIn.RequireConfirmedAccount = false)
    .AddRoles<IdentityRole>()
    .AddEntityFrameworkStores<ApplicationDbContext>()
    .AddTokenProvider<TelegramTokenProvider<ApplicationUser>>("Telegram");
builder.Services.Configure<EmailSenderOptions>(builder.Configuration.GetSection("EmailSender"));
builder.Services.AddTransient<IEmailSender, EmailSender>();
builder.Services.Configure<AuthBotOptions>(builder.Configuration.GetSection("AuthBot"));
builder.Services.AddHostedService<AuthBot>();

builder.Services.AddOpenIddict()
    .AddCore(options => options.UseEntityFrameworkCore().UseDbContext<ApplicationDbContext>())
    .AddServer(options =>
    {
        options.SetAuthorizationEndpointUris("connect/authorize")
               .SetTokenEndpointUris("connect/token")
               .SetUserInfoEndpointUris("connect/userinfo")
               .SetEndSessionEndpointUris("connect/logout");
        // Allows the code flow for users, refresh tokens to renew their access, and client
        // credentials for service-to-service calls.
        options.AllowAuthorizationCodeFlow().AllowRefreshTokenFlow().AllowClientCredentialsFlow();
        options.RegisterScopes(Scopes.Email, Scopes.Profile, Scopes.Phone, Scopes.Roles, Scopes.OfflineAccess, "telegram", "guard");
        // Tokens are signed and encrypted with OpenIddict's development certificates.
        options.AddDevelopmentEncryptionCertificate().AddDevelopmentSigningCertificate();
        // the guard reads the access tokens as plain signed JWTs
        options.DisableAccessTokenEncryption();
        // Passthrough hands these endpoints' requests to the app's own controllers after
        // OpenIddict has validated them, and the last call lets the server answer over plain HTTP.
        options.UseAspNetCore()
               .EnableAuthorizationEndpointPassthrough()
               .EnableTokenEndpointPassthrough()
               .EnableUserInfoEndpointPassthrough()
               .EnableEndSessionEndpointPassthrough()
               .EnableStatusCodePagesIntegration()
               .DisableTransportSecurityRequirement();
    });

builder.Services.AddControllersWithViews().AddRazorOptions(options => options.ViewLocationFormats.Add("/src/Views/Shared/{0}.cshtml"));
builder.Services.AddRazorPages(options => options.RootDirectory = "/src/Pages");
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddCascadingAuthenticationState();
builder.Services.AddHttpContextAccessor();
builder.Services.AddLocalization();
builder.Services.AddBootstrapBlazor();

var app = builder.Build();

await SeedClientsAsync(app);

app.UseExceptionHandler("/Error/Exception");
app.UseStatusCodePagesWithReExecute("/error");
app.UseStaticFiles();
app.UseRouting();
app.UseAuthentication();
app.UseAuthorization();
app.UseAntiforgery();
app.UseMiddleware<AuthenticationService>();
app.MapControllers();
app.MapRazorPages();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();

app.Run();

// Stores each client of the "Clients" settings (the Control panel among them) in OpenIddict's
// application store, once.
static async Task SeedClientsAsync(WebApplication app)
{
    // The application manager is resolved from a fresh scope because it is built on the scoped
    // database context.
    await using var scope = app.Services.CreateAsyncScope();
    var manager = scope.ServiceProvider.GetRequiredService<IOpenIddictApplicationManager>();
    foreach (var client in app.Configuration.GetSection("Clients").GetChildren())
    {
        var descriptor = new OpenIddictApplicationDescriptor
        {
            ClientId = client["ClientId"],
            ClientSecret = client["ClientSecret"],
            DisplayName = client["DisplayName"],
            ClientType = ClientTypes.Confidential
        };
        // A missing list binds to null and becomes empty; each entry must be an absolute URI, or
        // new Uri throws and startup stops.
        foreach (var uri in client.GetSection("RedirectUris").Get<string[]>() ?? []) descriptor.RedirectUris.Add(new Uri(uri));
        foreach (var uri in client.GetSection("PostLogoutRedirectUris").Get<string[]>() ?? []) descriptor.PostLogoutRedirectUris.Add(new Uri(uri));
        foreach (var permission in client.GetSection("Permissions").Get<string[]>() ?? []) descriptor.Permissions.Add(permission);
        // A client whose ClientId is already stored is left untouched, so edited settings for that
        // client do not reach the store.
        if (await manager.FindByClientIdAsync(descriptor.ClientId!) is null)
            await manager.CreateAsync(descriptor);
    }
}

public partial class Program;
