/*
 * Reads the FormsAuthentication configuration section into a validated settings object and builds
 * the absolute login redirect URL for cookie authentication. Instances come only from LoadFrom,
 * because the constructor is private, so every property is non-blank when BuildRedirectUrl reads
 * Subdomain and LoginUrl together with the current request.
 */
using System;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.Extensions.Configuration;
using BelbeRix;

namespace EVDEFEN.SkyDesk.API.Configuration;

/// <summary>
/// Strongly-typed settings for forms-compatible cookie-based authentication.
/// </summary>
public sealed class FormsAuthenticationSettings
{
    /// <summary>
    /// The setters are private, so values can only be assigned inside this class, which here means
    /// the initializer in LoadFrom.
    /// </summary>
    public string? Subdomain { get; private init; }
    public string? LoginUrl { get; private init; }
    public string? BaseCookieName { get; private set; }
    public string? DecryptionKey { get; private set; }
    public string? ValidationKey { get; private set; }

    /// <summary>
    /// Private so callers cannot create an instance that skipped validation.
    /// </summary>
    private FormsAuthenticationSettings() { }

    /// <summary>
    /// Loads and validates settings from "FormsAuthentication" section.
    /// </summary>
    public static FormsAuthenticationSettings LoadFrom(IConfiguration configuration)
    {
        ArgumentNullException.ThrowIfNull(configuration);
        var section = configuration.GetSection("FormsAuthentication");
        if (!section.Exists())
            throw new InvalidOperationException("Configuration error: section 'FormsAuthentication' is missing.");

        // Each key is checked in turn, and the first missing, empty or whitespace-only value
        // throws, so a section lacking both Subdomain and LoginUrl reports only Subdomain.
        var sub = section.GetValue<string?>(nameof(Subdomain));
        if (string.IsNullOrWhiteSpace(sub))
            throw new InvalidOperationException("Configuration error: 'FormsAuthentication:Subdomain' is required.");

        var login = section.GetValue<string?>(nameof(LoginUrl));
        if (string.IsNullOrWhiteSpace(login))
            throw new InvalidOperationException("Configuration error: 'FormsAuthentication:LoginUrl' is required.");

        var baseCookie = section.GetValue<string?>(nameof(BaseCookieName));
        if (string.IsNullOrWhiteSpace(baseCookie))
            throw new InvalidOperationException("Configuration error: 'FormsAuthentication:BaseCookieName' is required.");

        var decKey = section.GetValue<string?>(nameof(DecryptionKey));
        if (string.IsNullOrWhiteSpace(decKey))
            throw new InvalidOperationException("Configuration error: 'FormsAuthentication:DecryptionKey' is required.");

        var validationKey = section.GetValue<string?>(nameof(ValidationKey));
        if (string.IsNullOrWhiteSpace(validationKey))
            throw new InvalidOperationException("Configuration error: 'FormsAuthentication:ValidationKey' is required.");

        // The null-forgiving operators hold because every value passed the IsNullOrWhiteSpace
        // checks above.
        return new FormsAuthenticationSettings
        {
            Subdomain = sub!,
            LoginUrl = login!,
            BaseCookieName = baseCookie!,
            DecryptionKey = decKey!,
            ValidationKey = validationKey!
        };
    }

    public static string BuildRedirectUrl(
        RedirectContext<CookieAuthenticationOptions> ctx,
        FormsAuthenticationSettings settings)
    {
        // Only the scheme, host and path base are kept, so the request path and query string never
        // reach the return URL.
        var currentBase = $"{ctx.Request.Scheme}://{ctx.Request.Host}{ctx.Request.PathBase}";

        var hostWithoutSub = ctx.Request.Host.ToString().EnsureNotStartsWith($"{settings.Subdomain}.");

        var path = settings.LoginUrl!.EnsureNotStartsWith("/").EnsureEndsWith("/");
        var loginAbs = $"{ctx.Request.Scheme}://{hostWithoutSub}/{path}";

        // EscapeDataString encodes the whole base so it stays one query value; for scheme https,
        // host h and path base /p the parameter becomes https%3A%2F%2Fh%2Fp.
        return loginAbs + "?returnUrl=" + Uri.EscapeDataString(currentBase);
    }
}
