/*
 * Serves an anonymous GET on api/Settings that returns a Settings object built from static server
 * settings, so a client can read branding, colour scheme, attachment size limit, default language,
 * supported cultures and email confirmation flags before signing in. The values come from the
 * settings classes, the application name and the URL helper.
 */
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
// the settings live in BrivoLio.Settings
using DataFabric = BrivoLio;
using BrivoLio.Settings.Data;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Web.TravelClient.Helpers;
using EVDEFEN.Web.TravelClient.Models;

namespace EVDEFEN.Web.TravelClient.Controllers
{
    /// <summary>
    /// Контроллер для работы получения значенияя настромек сервера
    /// </summary>
    [Produces("application/json")]
    [Route("api/Settings")]
    public class SettingsController : Controller
    {
        #region Fields
        private DataContext _context;

        /// <summary>
        /// Shared by all instances and tagged with this controller type as the log context.
        /// </summary>
        private static ILogger _logger = Log.Logger.ForContext(typeof(SettingsController));
        #endregion

        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="context">Соединение с базой данных</param>
        public SettingsController(Security.DiDataContext context)
        {
            _context = context;
        }

        #endregion

        /// <summary>
        /// Получение значение некоторых настроек сервера
        /// </summary>
        /// <response code="200">Вывод данных</response>
        [AllowAnonymous]
        [HttpGet]
        public async Task<Settings> GetSettings()
        {
            // The application name picks the customer whose logo is used when no default brand
            // image URL is configured.
            var app = Utils.GetAppName();
            _logger.TgDebug($"Settings. Get", this);
            // LogoUrl uses the configured brand image URL when it is not empty and otherwise
            // builds a link from the route named LogoRoute. SystemDefaultLanguage turns the
            // backoffice culture id into a lowercase two-letter code. SupportedCultures splits the
            // comma-separated list, then trims and lowercases each entry, so "EN, Ru" gives ["en",
            // "ru"]. The method contains no await, so it completes synchronously.
            return new Settings
            {
                LogoUrl = DataFabric.Settings.InfoSettings.DefaultBrandImageUrl.IsNotEmpty()
                    ? DataFabric.Settings.InfoSettings.DefaultBrandImageUrl
                    : Url.Link("LogoRoute", new { logo = CustomerInfo.Get(app).Logo }),
                ColorScheme = DataFabric.Settings.ClientSettings.WebClient_ColorScheme.ToHumanString(),
                AttachFileMaxSizeMb = DataFabric.Settings.ClientSettings.WebClient_AttachFileMaxSizeMb,
                SystemDefaultLanguage = CultureInfo.GetCultureInfo(DataFabric.Settings.GlobalSettings.BackofficeCultureId)
                    .TwoLetterISOLanguageName.ToLower(),
                SupportedCultures = DataFabric.Settings.GlobalSettings.LanguageSelectionSequence
                    .Split(',').Select(x => x.Trim().ToLower()).ToList(),
                BrandName = DataFabric.Settings.InfoSettings.DefaultBrandName,
                ConfirmationRequiredForIssuesWithoutBooking =
                    DataFabric.Settings.SupportSettings.NeedConfirmEmailForCreateIssueWithoutBooking,
                ConfirmationRequiredForIssuesWithBooking = DataFabric.Settings.SupportSettings.NeedConfirmEmail
            };
        }

    }
}
