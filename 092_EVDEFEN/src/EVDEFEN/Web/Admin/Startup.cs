/*
 * Registers the admin's services and builds its request pipeline. Identity is wired so that the
 * custom store, password checker and user manager replace the stock ones, each shared within a
 * request scope. The cookie scheme only decides where refused requests go. The middlewares run in
 * a fixed order ahead of routing and authorization, and the endpoints add the app's routes and two
 * SignalR hubs.
 */
using EVDEFEN.Web.Services.Radar;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Converters;
using EVDEFEN.Security;
using EVDEFEN.Web.Admin.Hubs;
using EVDEFEN.Web.Admin.MiddleWare;
using EVDEFEN.Web.Admin.Routing;
using EVDEFEN.Web.Admin.Services.Vite;
using EVDEFEN.Web.Services.Agent;
using EVDEFEN.Web.Services.Agent.Interfaces;
using EVDEFEN.Web.Services.ScheduledExport;
using EVDEFEN.Web.Services.SchemeInstances;
using EVDEFEN.Web.TravelAdmin.Services;
using EVDEFEN.Web.TravelAdmin.Services.Security;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Admin
{
    /// <summary>
    /// The web admin's services and request pipeline. Sign-in is the forms ticket cookie that
    /// AccountController issues and AuthenticateMiddleWare reads back; the cookie scheme below only
    /// sends whom [Authorize] refuses to the sign-in page.
    /// </summary>
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
                .AddCookie(options =>
                {
                    // Refused and unauthenticated requests both land on the sign-in page, with the
                    // page that was asked for passed in returnUrl.
                    options.LoginPath = "/en-GB/login";
                    options.AccessDeniedPath = "/en-GB/login";
                    options.ReturnUrlParameter = "returnUrl";
                });
            services.AddAuthorization();

            // the parameters are not marked nullable: a missing value is no model error
            services.AddControllersWithViews(options => options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true)
                .AddNewtonsoftJson(options => options.SerializerSettings.Converters.Add(new StringEnumConverter()));
            services.AddSignalR();
            services.AddMemoryCache();
            services.AddSingleton<IActionContextAccessor, ActionContextAccessor>();
            services.AddTransient<CustomRouteTransformer_V2>();
            services.AddSingleton<ViteManifestService>();

            // users: the stored ApplicationUser rows, through the Identity user manager
            services.AddScoped<DiDataContext>();
            // Registered once and resolved again for IUserStore, so both service types give the
            // same instance within a scope.
            services.AddScoped<TGUserStore>();
            services.AddScoped<IUserStore<ApplicationUser>>(provider => provider.GetRequiredService<TGUserStore>());
            // Added before AddIdentityCore, whose own defaults are added with TryAdd and so leave
            // this checker in place.
            services.AddScoped<IPasswordHasher<ApplicationUser>, TGPasswordChecker>();
            services.AddIdentityCore<ApplicationUser>();
            // Registered after AddIdentityCore, so this later registration is the one resolved for
            // UserManager. The next line casts that same instance, so TGUserManager and
            // UserManager share one object per scope.
            services.AddScoped<UserManager<ApplicationUser>, TGUserManager>();
            services.AddScoped(provider => (TGUserManager)provider.GetRequiredService<UserManager<ApplicationUser>>());
            services.AddScoped<IUserService, UserService>();
            services.AddScoped<ISecurityService, SecurityService>();

            services.AddScoped<IAgentHistoryService, AgentHistoryService>();
            services.AddScoped<IAgentService, AgentService>();
            services.AddScoped<IScheduledExportService, ScheduledExportService>();
            services.AddScoped<IRadarService, RadarService>();
            services.AddScoped<SchemeInstanceChangeCollection>();
            // Binds the AppSettings section once at start-up; a missing section yields default
            // settings rather than null.
            services.AddSingleton(Configuration.GetSection("AppSettings").Get<AppSettings>() ?? new AppSettings());
        }

        public void Configure(IApplicationBuilder app)
        {
            ServiceActivator.Configure(app.ApplicationServices);
            app.UseStaticFiles();
            // Order matters here. Static files are served before these run, AuthenticateMiddleWare
            // reads the sign-in ahead of UseAuthorization, and the exception handler only sees
            // failures from components placed after it.
            app.UseMiddleware<BeginRequestMiddleWare>();
            app.UseMiddleware<AuthenticateMiddleWare>();
            app.UseMiddleware<ApiExceptionHandlerMiddleWare>();
            app.UseMiddleware<EventsRedirectMiddleware>();
            app.UseRouting();
            // UseAuthorization must sit between UseRouting and UseEndpoints so it can read each
            // endpoint's [Authorize] data.
            app.UseAuthorization();
            app.UseEndpoints(endpoints =>
            {
                endpoints.AddRoutes();
                endpoints.MapHub<PassengerHub>("/hubs/passenger");
                endpoints.MapHub<AgentConsoleHub>("/hubs/agent-console");
            });
        }
    }
}
