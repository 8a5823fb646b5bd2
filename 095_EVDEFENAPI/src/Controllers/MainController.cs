/*
 * Serves the cookie-authenticated admin pages for managing API keys and exporting API call logs.
 * Login looks the user up by name through a DataContext, checks the BCrypt hash, turns the stored
 * role flags into role claims and signs in under the "Cookies" scheme. The key and log actions
 * require that cookie plus the admin or MonitorManager role. Key actions delegate to
 * IApiKeyStorage, and the log export reads from IApiLogStorageService and returns the rows as a
 * downloadable CSV.
 */
using BCrypt.Net;
using CsvHelper;
using CsvHelper.Configuration;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mime;
using System.Security.Claims;
using System.Threading;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using EVDEFEN.API.Internal.Logging;
using EVDEFEN.API.Models;
using BrivoLio;
using BrivoLio.ApiKeys;
using BelbeRix;
using EVDEFEN.Security;

namespace EVDEFEN.API.Controllers
{
    /// <summary>
    /// Keeps these controller actions out of the generated API descriptions.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = true)]
    public class MainController : Controller
    {
        private readonly IApiKeyStorage _keyStorage;
        private readonly Microsoft.Extensions.Logging.ILogger<MainController> _logger;
        private readonly IApiLogStorageService _apiLogStorage;

        public MainController(IApiKeyStorage keyStorage, Microsoft.Extensions.Logging.ILogger<MainController> logger, IApiLogStorageService apiLogStorage)
        {
            _keyStorage = keyStorage;
            _logger = logger;
            _apiLogStorage = apiLogStorage;
        }
        /// <summary>
        /// Three routes reach this page: the site root, /Main and /Main/Index.
        /// </summary>
        [HttpGet, Route("")]
        [Route("[controller]")]
        [Route("[controller]/[action]")]
        [Authorize(AuthenticationSchemes = "Cookies", Roles = "admin,MonitorManager")]
        public IActionResult Index()
        {
            return View();
        }

        [HttpGet]
        [AllowAnonymous]
        [Route("[controller]/[action]")]
        public IActionResult Login()
        {
            // Users who are already signed in are sent to Index; the "/" fallback covers
            // Url.Action returning null.
            return User.Identity?.IsAuthenticated ?? false ? Redirect(Url.Action("Index") ?? "/") : View();
        }

        [HttpPost]
        [Route("[controller]/[action]")]
        public async Task<IActionResult> LoginAsync(string user, string password)
        {
            // The context is disposed when the action returns, on every branch.
            await using var context = new DataContext();

            // If several users share the name, the first match is used; if none match, the result
            // is null.
            var appUser = ObjectFabric.SearchObjects<ApplicationUser>(new List<BackendParameter> { new BackendParameter("username", user) }, context).FirstOrDefault();

            if (appUser is null)
            {
                _logger.LogWarning("Attempt to login with unknown user name {UserName} from {Ip}", user, HttpContext.Connection.RemoteIpAddress);

                // This message matches the wrong-password branch, so the page does not reveal
                // whether the name or the password failed.
                ViewData["Error"] = "Unsuccessful log in. The attempt was logged.";

                return View();
            }

            // An empty password or a missing stored hash is rejected before BCrypt.Verify is
            // reached.
            if (string.IsNullOrEmpty(password) || string.IsNullOrEmpty(appUser.PasswordHash) || !BCrypt.Net.BCrypt.Verify(password, appUser.PasswordHash))
            {
                _logger.LogWarning("Attempt to login with wrong password for name {UserName} from {Ip}", user, HttpContext.Connection.RemoteIpAddress);

                ViewData["Error"] = "Unsuccessful log in. The attempt was logged.";

                return View();
            }

            _logger.LogInformation("{UserName} logged in from {Ip}", user, HttpContext.Connection.RemoteIpAddress);

            var claims = new List<Claim>
            {
                new(ClaimTypes.Name, appUser.UserName)
            };

            // The admin role comes from the literal user name, independent of the role flags
            // below.
            if (appUser.UserName == "admin")
                claims.Add(new(ClaimTypes.Role, "admin"));

            // Each enum member whose bits are set in the user's flags adds a role claim named
            // after that member, so one user can hold several roles.
            foreach (var role in Enum.GetValues<ApplicationUserRoleEnum>())
            {
                if (appUser.ApplicationUserRole.HasFlag(role))
                    claims.Add(new(ClaimTypes.Role, role.ToString()));
            }

            // The authentication type "Cookies" marks the identity as authenticated and matches
            // the scheme named in the Authorize attributes.
            var identity = new ClaimsIdentity(claims, "Cookies");

            await HttpContext.SignInAsync("Cookies", new ClaimsPrincipal(identity));

            return Redirect(Url.Action("Index") ?? "/");
        }

        [HttpGet]
        [Route("[controller]/[action]")]
        [Authorize(AuthenticationSchemes = "Cookies")]
        public async Task<IActionResult> LogoutAsync()
        {
            await HttpContext.SignOutAsync("Cookies");

            return Redirect(Url.Action("Login") ?? "/");
        }

        [HttpGet]
        [Route("[controller]/[action]")]
        [Authorize(AuthenticationSchemes = "Cookies", Roles = "admin,MonitorManager")]
        public IActionResult GenerateKey()
        {
            // Pre-fills the owner with the signed-in user's name.
            var model = new KeyGenerationModel { Owner = User.Identity?.Name };

            return View(model);
        }

        [HttpPost]
        [Route("[controller]/[action]")]
        [Authorize(AuthenticationSchemes = "Cookies", Roles = "admin,MonitorManager")]
        public async Task<IActionResult> GenerateKey(KeyGenerationModel model)
        {
            if (!ModelState.IsValid)
            {
                _logger.LogDebug("Received data is invalid. {ModelState}", ModelState);

                return View(model);
            }

            // Stays null when the form leaves the network empty; a non-empty value that fails to
            // parse returns the form with an error.
            IPNetwork? network = default;

            if (!string.IsNullOrEmpty(model.Network))
            {
                if (!IPNetwork.TryParse(model.Network, out var tmpNetwork))
                {
                    ModelState.AddModelError("network", "Wrong network format");

                    return View(model);
                }

                network = tmpNetwork;
            }

            // Captured before the storage call so the next step can tell a newly created key from
            // an existing one.
            var creationMoment = DateTime.UtcNow;

            var apiKey = await _keyStorage.GetOrGenerateKeyAsync(model.Owner, network);

            model.Key = apiKey?.Key;

            // A key created before creationMoment already existed. If apiKey is null, the lifted
            // comparison is false, so the "new key" text is shown with an empty owner.
            model.Info = apiKey?.Created < creationMoment
                ? $"The key for {apiKey.Owner} already exists. No new key was generated."
                : $"New key has been created for {apiKey?.Owner}";

            return View(model);
        }

        [HttpGet]
        [Route("[controller]/[action]")]
        [Authorize(AuthenticationSchemes = "Cookies", Roles = "admin,MonitorManager")]
        public async Task<IActionResult> KeysAsync()
        {
            var keys = await _keyStorage.GetAllKeysAsync();

            // A null result is treated as a storage failure; the view still gets an empty array
            // rather than null.
            if (keys is null)
            {
                ViewData["Error"] = "Cannot access key storage";

                return View(Array.Empty<KeyGenerationModel>());
            }

            var model = keys.Select(x => new KeyGenerationModel
            {
                Id      = x.KeyId,
                Key     = x.Key,
                Owner   = x.Owner,
                Network = x.Network?.ToString(),
                Created = x.Created
            }).ToArray();

            return View(model);
        }

        [HttpPost]
        [Route("[controller]/[action]/{id}")]
        [Authorize(AuthenticationSchemes = "Cookies", Roles = "admin,MonitorManager")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> RemoveKeyAsync(long id)
        {
            // The removal is logged only when storage reports success; the redirect back to Keys
            // happens either way.
            if(await _keyStorage.RemoveKeyAsync(id))
                _logger.LogWarning("API Key #{KeyId} removed by {UserName}", id, User.Identity?.Name);

            return Redirect(Url.Action("Keys") ?? "/");
        }

        [HttpGet]
        [Route("[controller]/[action]")]
        [Authorize(AuthenticationSchemes = "Cookies", Roles = "admin,MonitorManager")]
        public IActionResult Logs()
        {
            var model = new LogRequestModel();

            return View(model);
        }

        [HttpPost]
        [Route("[controller]/[action]")]
        [Authorize(AuthenticationSchemes = "Cookies", Roles = "admin,MonitorManager")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> LogsAsync([Bind("FromDate,ToDate")]LogRequestModel model, CancellationToken ct)
        {
            if (!ModelState.IsValid)
            {
                // Guards against a null model so the view always receives an instance.
                model ??= new LogRequestModel();

                return View(model);
            }
            

            // Passes two path patterns with % wildcards and one loopback address; how they filter
            // the rows is decided by the storage service.
            var items = await _apiLogStorage.GetLogsAsync(model.FromDate, model.ToDate, ["/refunds/%", "/instance/%"], ["127.0.0.1"], ct);

            await using var writer = new StringWriter();

            // Escape mode makes CsvHelper escape fields that start with formula characters, so
            // spreadsheet programs do not evaluate them.
            var configuration = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                InjectionOptions = InjectionOptions.Escape
            };

            await using var csv = new CsvWriter(writer, configuration);

            // The class map decides which ApiCallLog members become columns, and in what order,
            // for both the header and the records.
            csv.Context.RegisterClassMap<ApiCallLogCsvMap>();

            csv.WriteHeader<ApiCallLog>();

            // Ends the header row; without it, the first record would continue on the header line.
            await csv.NextRecordAsync();

            foreach (var item in items)
            {
                csv.WriteRecord(item);

                await csv.NextRecordAsync();
            }

            // Flushes buffered output so the full text is present before ToString is called.
            await writer.FlushAsync();

            // The name is logs-yyyyMMdd.csv when both dates fall on the same day, and
            // logs-yyyyMMdd-yyyyMMdd.csv otherwise.
            ContentDisposition contentDispositionHeader = new()
            {
                FileName = $"logs-{model.FromDate:yyyyMMdd}{(model.ToDate.Date != model.FromDate.Date ? $"-{model.ToDate:yyyyMMdd}" : "")}.csv"
            };

            // ContentDisposition defaults to "attachment", so the browser downloads the CSV
            // instead of displaying it.
            Response.Headers.ContentDisposition = new StringValues(contentDispositionHeader.ToString());

            // The whole CSV is held in memory as one string before it is sent.
            return Content(writer.ToString(), System.Net.Mime.MediaTypeNames.Text.Csv);
        }

    }
}
