/*
 * Configures services and the request pipeline. ConfigureServices registers database provider
 * factories and cookie authentication that reads legacy forms-authentication tickets and redirects
 * through FormsAuthHelper. It also sets up MVC with Newtonsoft JSON, binds AppSettings from
 * configuration as a singleton, and adds scoped application and identity services. Finally it
 * registers transient data contexts, each tagged with the travel_admin support source. Configure
 * then orders the middleware: environment-specific error handling, static files, authentication,
 * routing, authorization, request logging, a response header carrying the user name, and endpoints
 * with a fallback to Home/Index.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using BrivoLio;
using BelbeRix;
using BelbeRix.Converters;
using EVDEFEN.Mail;
using EVDEFEN.Security;
using EVDEFEN.Security.Authentication;
using EVDEFEN.Support;
using EVDEFEN.Travel.HtmlGenerators.Timetable;
using EVDEFEN.Web.TravelAdmin.Helpers;
using EVDEFEN.Web.TravelAdmin.Services;
using EVDEFEN.Web.TravelAdmin.Services.Conversations;
using EVDEFEN.Web.TravelAdmin.Services.DataSources;
using EVDEFEN.Web.TravelAdmin.Services.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Gds;
using EVDEFEN.Web.TravelAdmin.Services.Notifications;
using EVDEFEN.Web.TravelAdmin.Services.Security;
using EVDEFEN.Web.TravelAdmin.Services.Templates;
using EVDEFEN.Web.TravelAdmin.Services.Tickets;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using Microsoft.AspNetCore.SpaServices.Webpack;
using Serilog;

namespace EVDEFEN.Web.TravelAdmin
{
    public class Startup
    {
        public Startup(IWebHostEnvironment env)
        {
            // Later sources override earlier keys: the base JSON file (optional, reloaded on
            // change), an optional environment-specific file, then environment variables.
            var builder = new ConfigurationBuilder()
                .SetBasePath(env.ContentRootPath)
                .AddJsonFile("appsettings.json", true, true)
                .AddJsonFile($"appsettings.{env.EnvironmentName}.json", true)
                .AddEnvironmentVariables();

            Configuration = builder.Build();
        }

        public IConfigurationRoot Configuration { get; }

        // ----------------------------------------------------------------------------

        // This method gets called by the runtime.
        // Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {
            // Registering by invariant name lets DbProviderFactories.GetFactory("Npgsql") or
            // ("System.Data.SqlClient") find a provider; Npgsql is given as an assembly-qualified
            // type name and loaded from it.
            DbProviderFactories.RegisterFactory("Npgsql", "Npgsql.NpgsqlFactory, Npgsql");
            DbProviderFactories.RegisterFactory(
                "System.Data.SqlClient", SqlClientFactory.Instance);

            services.AddScoped<IUserStore<ApplicationUser>, TGUserStore>();
            // the legacy cookie format looks the user store up by its class
            services.AddScoped<TGUserStore>();

            // This section supplies the cookie base name, the login URL and the two keys used for
            // tickets.
            var formsSection = Configuration.GetSection("FormsAuthentication");

            // see https://github.com/aspnet/Announcements/issues/450
            // https://stackoverflow.com/questions/44164129/asp-net-core-decrypt-forms-authentication # comment44199076_44297954
            services.AddAuthentication(options =>
                {
                    // All three defaults point at the cookie scheme, so authentication, challenges
                    // and sign-in use it without naming a scheme.
                    options.DefaultAuthenticateScheme = CookieAuthenticationDefaults.AuthenticationScheme;
                    options.DefaultChallengeScheme = CookieAuthenticationDefaults.AuthenticationScheme;
                    options.DefaultSignInScheme = CookieAuthenticationDefaults.AuthenticationScheme;
                })
                .AddCookie(options =>
                {
                    // The actual cookie name is derived from the configured base name by
                    // CookieHelper.
                    var authCookieBaseName = formsSection.GetValue<string>("BaseCookieName");
                    options.Cookie.Name = CookieHelper.GetAuthCookieName(authCookieBaseName);

                    // required to override OnRedirectToAccessDenied and OnRedirectToLogin events
                    options.AccessDeniedPath = formsSection.GetValue<string>("LoginUrl").EnsureEndsWith("/");
                    // Access-denied and login share the same LoginUrl, normalised to end in "/".
                    options.LoginPath = formsSection.GetValue<string>("LoginUrl").EnsureEndsWith("/");
                    options.ReturnUrlParameter = "returnUrl";
                    // Tickets are read and written with the configured decryption and validation
                    // keys; the service collection is passed to the format as well.
                    options.TicketDataFormat = new LegacyFormsAuthenticationDataFormat(
                        formsSection.GetValue<string>("DecryptionKey"),
                        formsSection.GetValue<string>("ValidationKey"),
                        services);
                    // With sliding expiration off, a ticket keeps its original expiry and is not
                    // renewed by activity.
                    options.SlidingExpiration = false;

                    // These replace the default redirects so XMLHttpRequest callers get 403 or 401
                    // with a Location header instead of an HTML redirect.
                    options.Events.OnRedirectToAccessDenied = FormsAuthHelper.RedirectToAccessDenied;
                    options.Events.OnRedirectToLogin = FormsAuthHelper.RedirectToLogin;
                });

            // Form value, multipart body and multipart header limits are all raised to
            // int.MaxValue (2,147,483,647).
            services.Configure<FormOptions>(x =>
            {
                x.ValueLengthLimit = int.MaxValue;
                x.MultipartBodyLengthLimit = int.MaxValue;
                x.MultipartHeadersLengthLimit = int.MaxValue;
            });

            services
                .AddRazorPages();

            // Non-nullable reference-type properties are not treated as implicitly [Required]
            // during model validation.
            services.AddControllers(options =>
                {
                    // https://stackoverflow.com/questions/47451118/net-core-make-all-properties-required-unless-explicitly-stated
                    options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true;
                })
                .AddNewtonsoftJson(options =>
                {
                    // Enums are serialised as their names, and dates go through the
                    // DateTimeConverter.
                    options.SerializerSettings.Converters.Add(new StringEnumConverter());
                    options.SerializerSettings.Converters.Add(new DateTimeConverter());
                });

            // The factory runs on the first resolution, and that one AppSettings instance is
            // shared by every request afterwards.
            services.AddSingleton(provider =>
            {
                IConfigurationSection configuration = Configuration.GetSection("AppSettings");
                if (configuration == null)
                    throw new Exception($"Unable to find \"AppSettings\" configuration section.");

                var appSettings = new AppSettings();
                // Keys under "AppSettings" are copied onto matching properties; keys without a
                // matching property are ignored.
                configuration.Bind(appSettings);

                return appSettings;
            });

            // A singleton, so one IssueDataSource instance is shared across all requests for the
            // lifetime of the app.
            services.AddSingleton<IIssueDataSource, IssueDataSource>();

            // Scoped services get one instance per request, shared by everything resolved within
            // that request.
            services.AddScoped<ISecurityService, SecurityService>();

            services.AddScoped<IUserService, UserService>();

            services.AddScoped<IConversationService, ConversationService>();

            services.AddScoped<ITemplateService, TemplateService>();

            services.AddScoped<INotificationService, NotificationService>();

            services.AddScoped<IGdsService, GdsService>();

            services.AddScoped<TimetableHtmlGenerator>();

            services.AddScoped<ITicketService, TicketService>();

            // Identity lookups normalise names and emails to upper-case invariant text before
            // comparing.
            services.AddScoped<ILookupNormalizer, UpperInvariantLookupNormalizer>();

            services.AddScoped<IdentityErrorDescriber>();

            // TGPasswordChecker and TGUserManager replace the Identity defaults for password
            // checks and user management.
            services.AddScoped<IPasswordHasher<ApplicationUser>, TGPasswordChecker>();
            
            services.AddScoped<UserManager<ApplicationUser>, TGUserManager>();
            
            // Each data context is transient, so every resolution builds a new one, and each sets
            // its "SupportSource" entry to travel_admin.
            services.AddTransient(_ =>
            {
                var dataContext = new FastReadDataContext { ["SupportSource"] = SourceEnum.travel_admin };
                return dataContext;
            });

            services.AddTransient(_ =>
            {
                var dataContext = new DataContext(null) { ["SupportSource"] = SourceEnum.travel_admin};
                return dataContext;
            });

            services.AddTransient(_ =>
            {
                var dataContext = new DiDataContext { ["SupportSource"] = SourceEnum.travel_admin };
                return dataContext;
            });

            services.AddTransient(_ =>
            {
                var dataContext = new NoCacheDataContext { ["SupportSource"] = SourceEnum.travel_admin };
                return dataContext;
            });

            services.AddTransient(_ =>
            {
                var dataContext = new FreshDataContext((DataContext)null) { ["SupportSource"] = SourceEnum.travel_admin };
                return dataContext;
            });
        }

        public void Configure(
            IApplicationBuilder app,
            IWebHostEnvironment env,
            ILoggerFactory loggerFactory)
        {
            // Development uses the detailed exception page and webpack with hot module
            // replacement; other environments send errors to /Home/Error.
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();

                app.UseWebpackDevMiddleware(new WebpackDevMiddlewareOptions
                {
                    HotModuleReplacement = true
                });
            }
            else
            {
                app.UseExceptionHandler("/Home/Error");
            }

            // Static files come before authentication, so a matching file is served and the
            // pipeline ends without reading the auth cookie.
            app.UseStaticFiles();

            // Authentication must run before authorization, and authorization must sit between
            // routing and endpoints so that endpoint metadata is available.
            app.UseAuthentication();

            app.UseRouting();

            app.UseAuthorization();

            // Only requests that get past static files are logged here.
            app.UseSerilogRequestLogging();

            app.Use(async (context, nextMiddleware) =>
            {
                // The callback runs just before headers are sent, when User is already set, so the
                // "user" header carries the signed-in name; it is null for anonymous requests.
                context.Response.OnStarting(() =>
                {
                    context.Response.Headers["user"] = context?.User?.Identity?.Name;
                    return Task.FromResult(0);
                });

                await nextMiddleware();
            });
            // https://docs.microsoft.com/en-us/aspnet/core/migration/1x-to-2x/?view=aspnetcore-2.2
            app.UseEndpoints(builder =>
            {
                builder.MapControllerRoute(
                    name: "default",
                    pattern: "{controller=Home}/{action=Index}/{id?}");
                // Any request that no route matches, such as a client-side path, is served by
                // Home.Index.
                builder.MapFallbackToController("Index", "Home");
            });
        }
    }
}
