/*
 * Extension methods on IServiceCollection that wire up identity, application services, cookie
 * authentication and SignalR. Each method returns the same collection, so calls can be chained.
 * The cookie setup reads the forms-authentication settings once, at registration. It captures them
 * in the cookie options and in the 401 and 403 handlers, which answer with JSON instead of
 * redirecting. The SignalR setup fixes the JSON shape of hub payloads and registers the notifier
 * as a singleton.
 */
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using BelbeRix.Converters;
using EVDEFEN.SkyDesk.API.Configuration;
using EVDEFEN.SkyDesk.API.Hubs;
using EVDEFEN.SkyDesk.Chat.Services;
using EVDEFEN.Security;
using EVDEFEN.Security.Authentication;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.SkyDesk.Services.Users;
using EVDEFEN.Web.Services.Agent;
using EVDEFEN.Web.Services.Agent.Interfaces;

namespace EVDEFEN.SkyDesk.API.Extensions
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Registers Microsoft.Extensions.Identity services with EVDEFEN—specific implementations.
        /// </summary>
        /// <param name="services">Service collection</param>
        /// <param name="configuration">App configuration</param>
        public static IServiceCollection AddTgSecurity(
            this IServiceCollection services,
            IConfiguration configuration)
        {
            // Register EVDEFEN-specific implementations
            services.AddScoped<TGUserStore>();
            // Identity's UserManager resolves the store and the validator through these
            // interfaces, so the TG implementations take the place of the framework ones.
            services.AddScoped<Microsoft.AspNetCore.Identity.IUserStore<ApplicationUser>, TGUserStore>();
            services.AddScoped<Microsoft.AspNetCore.Identity.IUserValidator<ApplicationUser>, TGUserValidator>();

            // Register Microsoft defaults
            services.AddScoped<Microsoft.AspNetCore.Identity.IPasswordHasher<ApplicationUser>, Microsoft.AspNetCore.Identity.PasswordHasher<ApplicationUser>>();
            // The normalizer upper-cases user names and emails with the invariant culture before
            // lookups. It holds no per-request state, so one instance serves every scope.
            services.AddSingleton<Microsoft.AspNetCore.Identity.ILookupNormalizer, Microsoft.AspNetCore.Identity.UpperInvariantLookupNormalizer>();
            services.AddScoped<Microsoft.AspNetCore.Identity.IdentityErrorDescriber>();

            // Register UserManager
            services.AddScoped<Microsoft.AspNetCore.Identity.UserManager<ApplicationUser>, TGUserManager>();

            return services;
        }

        /// <summary>
        /// Registers EVDEFEN services: DataContextHelper, UserService, and others.
        /// </summary>
        /// <param name="services">Service collection</param>
        /// <param name="configuration">App configuration</param>
        public static IServiceCollection AddTgServices(
            this IServiceCollection services,
            IConfiguration configuration)
        {
            // Register DiDataContext (constructor injection)
            services.AddScoped<DiDataContext>();

            // Register DataContextHelper
            services.AddScoped<DataContextHelper>();
            // The factory forwards to the scoped DataContextHelper. Within one request, a class
            // that takes IDataContextHelper and one that takes DataContextHelper therefore get the
            // same instance rather than two.
            services.AddScoped<IDataContextHelper>(sp => sp.GetRequiredService<DataContextHelper>());

            // Register UserService
            services.AddScoped<IUserService, UserService>();

            // Register AgentHistoryService
            services.AddScoped<IAgentHistoryService, AgentHistoryService>();

            return services;
        }

        /// <summary>
        /// Configures cookie-based authentication using legacy Forms Authentication format.
        /// Supports reading/writing legacy Forms Authentication cookies.
        /// </summary>
        /// <param name="services">Service collection</param>
        /// <param name="configuration">App configuration</param>
        public static IServiceCollection AddCookieAuthentication(
            this IServiceCollection services,
            IConfiguration configuration)
        {
            // The settings are read once here. The cookie options and event handlers below close
            // over this instance, so configuration changes made after registration are not seen.
            FormsAuthenticationSettings formsAuthSettings = FormsAuthenticationSettings.LoadFrom(configuration);

            // "Cookies" becomes the default scheme, so [Authorize] on the controllers challenges
            // through this cookie handler.
            services.AddAuthentication("Cookies")
                .AddCookie(options => {
                    // Legacy cookie name
                    options.Cookie.Name = CookieHelper.GetAuthCookieName(formsAuthSettings.BaseCookieName);
                    options.SlidingExpiration = false; // No auto-renew (Forms Authentication doesn't have this)
                    // The ticket format both protects and reads cookie tickets with the configured
                    // decryption and validation keys, so a cookie is accepted only if it was
                    // produced with the same keys.
                    options.TicketDataFormat = new LegacyFormsAuthenticationDataFormat(
                        formsAuthSettings.DecryptionKey,
                        formsAuthSettings.ValidationKey,
                        services);

                    // Both handlers replace the handler's default redirect with a JSON body, so
                    // script clients get a status code and a URL to act on themselves.
                    options.Events = new CookieAuthenticationEvents {
                        OnRedirectToLogin = async context => {
                            string redirectUrl = FormsAuthenticationSettings.BuildRedirectUrl(context, formsAuthSettings);
                            // Unauthenticated requests get status 401 with redirectRequired set to
                            // false.
                            context.Response.StatusCode = 401;
                            // no-store keeps browsers and proxies from caching the auth response.
                            context.Response.Headers["Cache-Control"] = "no-store";
                            context.Response.ContentType = "application/json; charset=utf-8";
                            await context.Response.WriteAsJsonAsync(
                                new { redirectRequired = false, url = redirectUrl },
                                new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
                        },
                        OnRedirectToAccessDenied = async context => {
                            string redirectUrl = FormsAuthenticationSettings.BuildRedirectUrl(context, formsAuthSettings);
                            // Authenticated but forbidden requests get status 403 with
                            // redirectRequired set to true.
                            context.Response.StatusCode = 403;
                            context.Response.Headers["Cache-Control"] = "no-store";
                            context.Response.ContentType = "application/json; charset=utf-8";
                            await context.Response.WriteAsJsonAsync(
                                new { redirectRequired = true, url = redirectUrl },
                                new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
                        }
                    };
                });

            return services;
        }

        /// <summary>
        /// Adds SkyDesk SignalR notification services and IClientNotifier adapter.
        /// </summary>
        public static IServiceCollection AddSkyDeskNotifications(
            this IServiceCollection services,
            IConfiguration configuration)
        {
            // Register SignalR with Newtonsoft.Json protocol
            services.AddSignalR()
                .AddNewtonsoftJsonProtocol(options => {
                    // Member names in hub payloads are camelCased, so BookingId is sent as
                    // bookingId.
                    options.PayloadSerializerSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();
                    // Enums are sent as their names rather than as numbers.
                    options.PayloadSerializerSettings.Converters.Add(new StringEnumConverter());
                    // Newtonsoft uses the first converter in this list whose CanConvert accepts
                    // the type.
                    options.PayloadSerializerSettings.Converters.Add(new DateTimeConverter());
                });

            // Register IClientNotifier as singleton with SignalRClientNotifier
            services.AddSingleton<IClientNotifier, SignalRClientNotifier>();

            return services;
        }
    }
}
