/*
 * Sets the thread cultures for each request before calling the rest of the pipeline. The
 * formatting culture comes from the first path segment when that segment is accepted; otherwise it
 * uses the configured default, and the UK culture if the name cannot be built. The UI culture is
 * always UK.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System;
using System.Globalization;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Web.Admin.MiddleWare
{
    public class BeginRequestMiddleWare
    {
        private RequestDelegate _next;

        private readonly ILogger<BeginRequestMiddleWare> _logger;

        public BeginRequestMiddleWare(RequestDelegate next, ILogger<BeginRequestMiddleWare> logger)
        {
            _next = next;
            _logger = logger;
        }

        public async Task Invoke(HttpContext context)
        {
            OnBeginRequest(context);
            await _next(context);
        }

        /// <summary>
        /// Matches two-letter language-region tokens such as "en-GB" or "fr-fr", ignoring case.
        /// </summary>
        private static readonly Regex _cultureIdRegex = new Regex(@"^[a-z]{2}\-[a-z]{2}$", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private void OnBeginRequest(HttpContext httpContext)
        {
            string cultureId = GlobalSettings.DefaultPreferredCultureId;
            if (httpContext.Request.Path.HasValue)
            {
                var path = httpContext.Request.Path.Value.EnsureNotStartsWith(@"/");
                var slashIndex = path.IndexOf("/", StringComparison.Ordinal);
                // A path with no further slash, such as "/en-GB", has no segment to read, so the
                // default culture stays.
                if (slashIndex >= 0)
                {
                    var cultureToken = path.Substring(0, slashIndex);
                    // A token not shaped like a culture code is still accepted if it occurs
                    // anywhere in the supported-cultures setting text, compared in lower case.
                    if (_cultureIdRegex.IsMatch(cultureToken) || (GlobalSettings.SupportedCultures ?? String.Empty).ToLower().IndexOf(cultureToken.ToLower(), StringComparison.Ordinal) >= 0)
                        cultureId = cultureToken;
                }
            }
            
            CultureInfo culture;
            try
            {
                culture = new CultureInfo(cultureId);
            }
            catch (Exception)
            {
                // An unknown culture name makes the constructor throw; the request then runs in UK
                // culture and a warning is logged.
                culture = CultureDomain.UnitedKingdomCultureInfo;
                _logger.LogWarning("Incorrect culture Id \"{0}\".", cultureId);
            }

            // The thread and CultureDomain get the same specific culture, built from the parsed
            // culture's name.
            Thread.CurrentThread.CurrentCulture = (CultureDomain.ContextCulture = System.Globalization.CultureInfo.CreateSpecificCulture(culture.Name));
            Thread.CurrentThread.CurrentUICulture = (CultureDomain.ContextUICulture = CultureDomain.UnitedKingdomCultureInfo);
        }
    }
}
