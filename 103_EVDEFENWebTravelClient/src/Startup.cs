/*
 * Configures the services and the request pipeline for the travel client web API. Identity is
 * built from the TG* components registered as singletons. Authorization combines claim-based
 * policies with three resource or requirement handlers. Cookie authentication answers 401 instead
 * of redirecting. Data contexts come from a factory that may connect a core client per resolution.
 * MVC applies a global authenticated-user filter. Configure then orders the middleware: request
 * id, JSON exception handler, path base, static files, CORS, authentication, MVC, and Swagger.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Authorization;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.OpenApi.Models;
using Newtonsoft.Json;
using Serilog;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Security;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.TravelClient.Models;
using EVDEFEN.Web.TravelClient.Services;

namespace EVDEFEN.Web.TravelClient
{
    public class Startup
    {
        /// <summary>
        /// Static logger tagged with Program as its source context, shared by the exception handler
        /// in Configure.
        /// </summary>
        private static Serilog.ILogger _logger = Log.Logger.ForContext(typeof(Program));

        // This method gets called by the runtime. Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {
            // This is a static, process-wide setting, so it affects every connection that reads
            // ServicePointManager, not only this host.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;

            // These are singletons, so one instance of each TG* type serves all requests.
            services.AddSingleton<IUserStore<ApplicationUser>, TGUserStore>();
            services.AddSingleton<IUserClaimsPrincipalFactory<ApplicationUser>, TGUserPrincipalFactory>();

            // Two separate registrations of the same type create two TGPasswordChecker instances,
            // one per interface.
            services.AddSingleton<IPasswordHasher<ApplicationUser>, TGPasswordChecker>();
            services.AddSingleton<IPasswordValidator<ApplicationUser>, TGPasswordChecker>();
            services.AddSingleton<IdentityErrorDescriber>();
            services.AddSingleton<ILookupNormalizer, UpperInvariantLookupNormalizer>();
            // AddIdentity below only try-adds its defaults, so these earlier registrations win
            // over the stock UserManager, SignInManager and validators.
            services.AddSingleton<UserManager<ApplicationUser>, TGUserManager>();
            services.AddSingleton<IUserValidator<ApplicationUser>, TGUserValidator>();
            services.AddSingleton<SignInManager<ApplicationUser>, TGSignInManager>();
            services.AddAuthentication();
            services.AddAuthorization(options =>
            {
                options.AddPolicy("BasePolicy", policy =>
                {
                    policy.RequireClaim("tg_email");
                });

                options.AddPolicy("EmailPnrPolicy", policy =>
                {
                    policy.RequireClaim("tg_pnr");
                });

                options.AddPolicy("AdminPolicy", policy =>
                {
                    // true.ToString() is "True", and claim values are compared exactly, so a claim
                    // value of "true" would not satisfy this.
                    policy.RequireClaim("tg_customer_service_admin", true.ToString());
                });

                options.AddPolicy("ConfirmedEmailPolicy", policy =>
                {
                    // The setting is read once, when the authorization options are first built.
                    // Later changes do not alter the policy.
                    if (SupportSettings.NeedConfirmEmail)
                        policy.RequireClaim("tg_email_confirmed", true.ToString());
                    else
                        policy.RequireClaim("tg_email_unconfirmed", true.ToString());
                });

                // Either the policy requires the confirmed-email claim, or it defers to
                // IssueWithoutBookingAuthorizationHandler, which lets everything through when
                // confirmation is off.
                if (SupportSettings.NeedConfirmEmailForCreateIssueWithoutBooking)
                {
                    options.AddPolicy("CreateIssueWithoutBooking", policy =>
                    {
                        policy.RequireClaim("tg_email_confirmed", true.ToString());
                    });
                }
                else
                {
                    options.AddPolicy("CreateIssueWithoutBooking", policy =>
                        policy.Requirements.Add(new IssueWithoutBookingRequirement())
                    );
                }

                // The handler is typed to GdsBooking, so this policy can only succeed when
                // AuthorizeAsync is called with a GdsBooking resource. The same holds for
                // IssueOwner with an Issue.
                options.AddPolicy("BookingOwner", policy =>
                    policy.Requirements.Add(new BookingOwnerRequirement())
                );

                options.AddPolicy("IssueOwner", policy =>
                    policy.Requirements.Add(new IssueOwnerRequirement())
                );
            });

            services.AddSingleton<IAuthorizationHandler, BookingOwnerAuthorizationHandler>();
            services.AddSingleton<IAuthorizationHandler, IssueOwnerAuthorizationHandler>();
            services.AddSingleton<IAuthorizationHandler, IssueWithoutBookingAuthorizationHandler>();

            // The default password validator is not registered because TGPasswordChecker was added
            // first. These length and case settings therefore apply only where components read
            // IdentityOptions. AddIdentity also registers the application cookie scheme configured
            // below.
            services.AddIdentity<ApplicationUser, TGRole>(options =>
            {
                options.Password.RequiredLength = 8;
                options.Password.RequireLowercase = true;
                options.Password.RequireUppercase = true;
                options.Password.RequireDigit = false;
                options.Password.RequireNonAlphanumeric = false;
            }).AddDefaultTokenProviders();

            services.ConfigureApplicationCookie(options =>
            {
                // API clients get a bare 401 for both missing login and denied access, with no
                // redirect; access denied does not return 403.
                options.Events = new CookieAuthenticationEvents
                {
                    OnRedirectToLogin = ctx =>
                    {
                        ctx.Response.StatusCode = 401;
                        return Task.CompletedTask;
                    },
                    OnRedirectToAccessDenied = ctx =>
                    {
                        ctx.Response.StatusCode = 401;
                        return Task.CompletedTask;
                    }
                };

                options.Cookie.HttpOnly = true;
                // With sliding expiration, a request made after more than half of the window has
                // passed renews the cookie. For example, a request on day 4 issues a fresh 7-day
                // cookie.
                options.ExpireTimeSpan = TimeSpan.FromDays(7);
                options.SlidingExpiration = true;
                options.LoginPath = new PathString("");
                options.AccessDeniedPath = new PathString("");
                // Browsers accept SameSite=None only on Secure cookies, and the Always policy
                // marks the cookie Secure, so it travels only over HTTPS.
                options.Cookie.SameSite = SameSiteMode.None;
                options.Cookie.SecurePolicy = CookieSecurePolicy.Always;
            });

            // Transient means every injection builds a new context, and possibly a new core client
            // connection, even within one request.
            services.AddTransient<DiDataContext>(DataContextImplementationFactory<DiDataContext>);
            // The service type is inferred from the factory's return type, so NoCacheDataContext
            // is resolved by its own type.
            services.AddTransient(DataContextImplementationFactory<NoCacheDataContext>);

            services.AddRouting();
            services.AddCors(options =>
            {
                options.AddPolicy("AllowAllOrigins",
                    builder => builder.WithOrigins("http://localhost:5012")
                        .AllowAnyHeader()
                        .AllowAnyMethod()
                        .AllowCredentials()
                );
            });
            // Every MVC action needs a signed-in user unless it is marked to allow anonymous
            // access. Middleware such as static files and Swagger is outside this filter.
            services.AddMvc(config =>
            {
                // Make authentication compulsory across the board (i.e. shut
                // down EVERYTHING unless explicitly opened up). 
                var policy = new AuthorizationPolicyBuilder()
                                 .RequireAuthenticatedUser()
                                 .Build();
                var filter = new AuthorizeFilter(policy);
                config.Filters.Add(filter);

                // UseMvc in Configure works only with endpoint routing disabled.
                config.EnableEndpointRouting = false;
            });

            services.AddSingleton<IHttpContextAccessor, HttpContextAccessor>();

            var services1 = services.BuildServiceProvider();

            services.AddSwaggerGen(c =>
            {
                c.SwaggerDoc("v1", new OpenApiInfo { Title = "EVDEFEN.Web.Client.API", Version = "v1" });
            });
        }

        /// <summary>
        /// Creates a data context marked with SupportSource Client and enables cache read and
        /// write. The core connection step runs only when both CoreConnection and CoreClientOptions
        /// are registered. A failed process license is only logged, and the context is still
        /// returned. Any other failure is logged and rethrown, so resolving the service fails.
        /// </summary>
        private static TDataContextType DataContextImplementationFactory<TDataContextType>(IServiceProvider provider)
            where TDataContextType : DataContext, new()
        {
            try
            {
                var coreConnection = provider.GetService<CoreConnection>();
                var coreOptions = provider.GetService<Microsoft.Extensions.Options.IOptions<CoreClientOptions>>()?.Value;
                var result = new TDataContextType();
                result["SupportSource"] = SourceEnum.Client;
                if (coreConnection is not null && coreOptions is not null)
                {
                    // One token bounds both Connect and the license request at twice the license
                    // wait. For example, a 5000 ms wait gives both calls a combined 10000 ms
                    // before cancellation.
                    using var cts = new System.Threading.CancellationTokenSource(coreOptions.ProcessLicenseWaitTimeoutMilliseconds * 2);
                    result.CoreClient = coreConnection.CreateCoreClient();
                    result.CoreClient.Connect(coreOptions.DefaultClientType, ct: cts.Token);
                    // None is excluded first; only types the extender reports as process licenses
                    // are requested.
                    if (coreOptions.ProcessLicenseType != LicenseTypeEnum.None && LicenseTypeEnumExtender.IsProcessLicense(coreOptions.ProcessLicenseType))
                    {
                        try
                        {
                            result.CoreClient.GetProcessLicense(coreOptions.ProcessLicenseType, coreOptions.ProcessLicenseWaitTimeoutMilliseconds, cts.Token);
                        }
                        catch (Exception ex)
                        {
                            Log.Logger.Error(ex, "Cannot get process license in DataContextImplementationFactory");
                        }
                    }
                }
                result.BackendHints = BackendHintEnum.ReadDataFromCache | BackendHintEnum.WriteDataToCache;
                result.PushBusinessContext("EVDEFEN.Web.TravelClient");
                return result;
            }
            catch (Exception ex)
            {
                Log.Logger.Error(ex, "Cannot create DataContext");
                throw;
            }
        }

        // This method gets called by the runtime. Use this method to configure
        // the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env, ILoggerFactory loggerFactory, IConfiguration configuration)
        {
            // Runs first so every later middleware, including the exception handler's log line,
            // can read the same RequestId.
            app.Use(async (context, next) =>
            {
                context.Items["RequestId"] = Guid.NewGuid();
                await next.Invoke();
            });

            // Wraps everything registered after it and turns an unhandled exception into a 500
            // JSON response. The body is written only when the exception feature is present.
            app.UseExceptionHandler(appError =>
            {
                appError.Run(async context =>
                {
                    context.Response.StatusCode = 500;
                    context.Response.ContentType = "application/json";

                    var contextFeature = context.Features.Get<IExceptionHandlerFeature>();
                    if (contextFeature?.Error != null)
                        _logger.Error(
                            contextFeature.Error,
                            "EVDEFEN.Web.TravelClient exception. User={Identity}; ReqId={RequestId}",
                            context?.User?.Identity?.Name,
                            context?.Items["RequestId"]);
                    else
                        _logger.Error(
                            "EVDEFEN.Web.TravelClient exception. User={Identity}; ReqId={RequestId}",
                            context?.User?.Identity?.Name,
                            context?.Items["RequestId"]);

                    if (contextFeature != null)
                    {
                        // And serialize the response
                        await context.Response.WriteAsync(new ErrorDetails()
                        {
                            StatusCode = context.Response.StatusCode,
                            Message = contextFeature.Error?.Message
                        }.ToString());
                    }
                });
            });

            // Strips the configured prefix from incoming paths; for example, with "/travel", a
            // request to "/travel/api/x" is routed as "/api/x". When the setting is missing,
            // nothing is stripped.
            app.UsePathBase(configuration["pathbase"]);

            // Static files are served before authentication and MVC, so the global authorize
            // filter never applies to them.
            app.UseStaticFiles();
            app.UseCors("AllowAllOrigins");
            // Must precede UseMvc so that HttpContext.User is populated when the authorize filter
            // runs.
            app.UseAuthentication();

            app.UseMvc(routes =>
            {
                routes.MapRoute(name: "LogoRoute", "content/img/logo/{img}");
                routes.MapRoute(name: "SupportAttachment", "api/Support/Attachment/{attachid}");
            });

            // Swagger middleware comes after MVC and is reached when no MVC route handles the
            // request. The JSON is served at swagger/v1/swagger.json.
            app.UseSwagger();
            var basePath = configuration["pathbase"];
            if (!string.IsNullOrEmpty(basePath) && basePath.Last() != '/')
                basePath += "/";
            // The endpoint is relative to the UI page, so it resolves correctly under the path
            // base.
            app.UseSwaggerUI(c => { c.SwaggerEndpoint("v1/swagger.json", "EVDEFEN Client Web API V1"); });
        }
    }
}
