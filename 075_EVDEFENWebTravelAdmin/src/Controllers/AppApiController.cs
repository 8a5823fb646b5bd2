/*
 * Serves two JSON endpoints to users in the Agent role, under a route that begins with a culture
 * code. Settings gathers what a client needs at startup: the conversation settings, the site URL
 * taken from the request, every user read through the injected data context, the server's current
 * UTC time, and the names of the email types that pass the support filter. Cultures reads the
 * supported-culture setting and keeps the entries CultureHelper can resolve. It removes duplicates
 * by lowercase name and returns the list sorted by display name, along with the default and
 * current culture names in lowercase.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Security;
using EVDEFEN.Web.TravelAdmin.Attributes;
using EVDEFEN.Web.TravelAdmin.Services;
using EVDEFEN.Web.TravelAdmin.Services.Conversations;
using EVDEFEN.Web.TravelAdmin.Services.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Helpers;
using EVDEFEN.Web.TravelAdmin.Services.Security;

namespace EVDEFEN.Web.TravelAdmin.Controllers
{
    /// <summary>
    /// Doubled brackets and braces are how route templates escape those characters, so the
    /// constraint is the regex ^[A-Za-z]{2}-[A-Za-z]{2}$: "en-US" matches, while "en" or "eng-US"
    /// does not reach any action here.
    /// </summary>
    [Produces("application/json")]
    [AjaxRolesAuthorizeFilter(ApplicationUserRoleEnum.Agent)]
    [Route("{culture:regex(^[[A-Za-z]]{{2}}-[[A-Za-z]]{{2}}$)}/api/app")]
    public class AppApiController : Controller
    {
        // ----------------------------------------------------------------------------

        // Member variables
        private readonly AppSettings _appSettings;
        private readonly ISecurityService _securityService;
        private readonly IConversationService _conversationService;
        /// <summary>
        /// Startup registers FastReadDataContext as transient, so each controller instance receives
        /// its own context.
        /// </summary>
        private readonly FastReadDataContext _context;

        // ----------------------------------------------------------------------------

        public AppApiController
            (
            AppSettings appSettings,
            ISecurityService securityService,
            IConversationService conversationService,
            FastReadDataContext context
            )
        {
            _appSettings = appSettings;
            _securityService = securityService;
            _conversationService = conversationService;
            _context = context;
        }

        // ----------------------------------------------------------------------------

        // Methods

        [HttpGet("settings")]
        public object Settings()
        {
            var conversationSettings = _conversationService.GetConversationSettings();
            var siteUrl = Request.GetSiteUrl();
            var users = _securityService.GetAllUsers(_context);
            var now = DateTime.UtcNow;
            // Each enum value is kept only if EmailTypeEnumHelper.IsSupport accepts it, and it is
            // sent as its name rather than its number.
            var emailTypes = Enum.GetValues(typeof(EmailTypeEnum)).Cast<EmailTypeEnum>().Where(n => EmailTypeEnumHelper.IsSupport(n)).Select(n => n.ToString()).ToArray();

            return new
            {
                ConversationSettings = conversationSettings,
                ServerDomain = siteUrl,
                Users = users,
                CurrentDate = now,
                EmailTypes = emailTypes
            };
        }

        /// <summary>
        /// The culture argument is bound from the {culture} route segment, so it has already passed
        /// the two-letters-dash-two-letters pattern.
        /// </summary>
        [HttpGet("cultures")]
        public object Cultures(string culture)
        {
            var cultureInfos = new Dictionary<string, CultureInfo>();
            var supportedCultures = GlobalSettings.SupportedCultures.SplitToArray();
            foreach (var c in supportedCultures)
            {
                // Verify Current Culture
                var cultureInfo = CultureHelper.GetCultureInfo(c);

                // A configured code that CultureHelper cannot resolve is skipped rather than
                // failing the whole list.
                if (cultureInfo == null)
                    continue;

                // Keys are lowercased, so "en-US" and "en-us" in the setting collapse into one
                // entry, and the first occurrence wins.
                var key = c.ToLower();
                if (!cultureInfos.ContainsKey(key))
                    cultureInfos.Add(key, cultureInfo);
            }

            // smart cases are required to avoid adding browser cookies with keys (culture's names) like "en-US"
            var defaultCultureName = GlobalSettings.DefaultPreferredCultureId.ToSafeLower();
            var currentCultureName = culture.ToSafeLower();
            // The id is the lowercased culture name (for example "en-us"), logo carries the
            // English name, and sorting uses the name from CultureHelper.
            var data = cultureInfos.Values
                .Select(n => new
                {
                    id = n.Name.ToLower(),
                    logo = n.EnglishName,
                    CultureName = CultureHelper.GetCultureName(n)
                })
                .OrderBy(n => n.CultureName)
                .ToArray();

            return new
            {
                cultures = data,
                defaultCultureName = defaultCultureName,
                currentCultureName = currentCultureName
            };
        }
    }
}
