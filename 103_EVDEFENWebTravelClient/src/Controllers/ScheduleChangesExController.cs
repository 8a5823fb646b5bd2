using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Serilog;
using BrivoLio;
// the settings live in BrivoLio.Settings
using DataFabric = BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Web.TravelClient.Helpers;
using EVDEFEN.Web.TravelClient.Models;

namespace EVDEFEN.Web.TravelClient.Controllers
{
    /// <summary>
    /// Контроллер для работы с изменениями расписания. Выводит список изменений расписания по бронированию и каждое отдельное расписание
    /// </summary>
    [Produces("application/json")]
    [Route("api/ScheduleChangesEx")]
    [Authorize]
    public class ScheduleChangesExController : Controller
    {
        #region Fields
        private DataContext _context;
        CultureDomain cultureDomain;
        private readonly IAuthorizationService _bookingOwnderAuth;
        /// <summary>
        /// One logger is shared by all instances; ForContext tags every entry with this
        /// controller's type.
        /// </summary>
        private static ILogger _logger = Log.Logger.ForContext(typeof(ScheduleChangesExController));
        /// <summary>
        /// A fresh default instance, so UserIdClaimType is the library default
        /// (ClaimTypes.NameIdentifier), not any value configured for the app's identity options.
        /// </summary>
        private static readonly ClaimsIdentityOptions _identOptions = new();


        #endregion
        #region Constructors
        /// <summary>
        /// Конструктор контроллера ScheduleChangesExController
        /// </summary>
        /// <param name="context">Соединение с базой данных</param>
        public ScheduleChangesExController(Security.DiDataContext context, IAuthorizationService authorizationService)
        {
            _bookingOwnderAuth = authorizationService;
            _context = context;
        }

        #endregion
        /// <summary>
        /// Перегоняет токен в культуру
        /// </summary>
        public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            // A null Name means no authenticated user with a name claim; such requests fall back
            // to the back-office culture.
            if (this.HttpContext?.User.Identity?.Name != null)
            {
                var userId = this.HttpContext?.User.Claims.FirstOrDefault(x => x.Type == _identOptions.UserIdClaimType)?.Value;
                var userName = this.HttpContext?.User.Identity.Name;
                // The "TGCookie.Lang" cookie takes precedence; the stored user culture is looked
                // up only when that cookie is absent.
                var culture = this.HttpContext.Request.Cookies.ContainsKey("TGCookie.Lang") ? this.HttpContext.Request.Cookies["TGCookie.Lang"] :
                    await EVDEFEN.Web.TravelClient.Helpers.AccountHelper.GetUserCultureAsync(_context, userId, userName);
                // Created before the action runs so the action works in the user's language;
                // released in Dispose.
                cultureDomain = new CultureDomain(culture);
            }
            else
            {
                cultureDomain = new CultureDomain(DataFabric.Settings.GlobalSettings.BackofficeCulture);
            }
            ActionExecutedContext resultContext = await next();
        }

        /// <summary>
        /// До встроенного диспозера класса Controller
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Null-conditional because Dispose can run without OnActionExecutionAsync having set
            // the culture.
            cultureDomain?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Получение списка изменений расписания по бронированию
        /// </summary>
        /// <param name="bookingid">id бронирования.</param>
        /// <response code="200">Успешный вывод списка изменений расписания по выбранному бронированию</response>
        /// <response code="400">bookingid не указан</response>
        /// <response code="401">Пользователь не авторизован или у него нет соответствующих прав для просмотра бронирования</response>
        /// <response code="404">Бронирование не найдено</response>
        [HttpGet]
        [Authorize(Policy = "BasePolicy")]
        public async Task<IActionResult> Get([Required]string bookingid)
        {
            // [Required] alone still lets an empty or whitespace id reach here, so such ids are
            // rejected with 400 before any lookup.
            if (string.IsNullOrWhiteSpace(bookingid))
            {
                _logger.TgWarn("ScheduleChanges.Get Booking empty", this);
                return BadRequest();
            }

            var booking = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingid, _context).ConfigureAwait(false);

            // авторизация
            var authResult = await _bookingOwnderAuth
                .AuthorizeAsync(this.User, booking, "BookingOwner")
                .ConfigureAwait(false);
            // Authorization runs before the null check, so a failed check yields 401 whether or
            // not the booking exists; 404 is reached only after access is granted.
            if (!authResult.Succeeded)
            {
                _logger.TgWarn($"ScheduleChanges. Don't have access for this booking. bookingid={bookingid}", this);
                return this.Unauthorized("Don't have access for this booking.");
            }

            if (booking == null)
            {
                _logger.TgWarn($"ScheduleChanges.Get Booking not found. bookingid={bookingid}", this);
                return NotFound("Booking not found");
            }

            _logger.TgDebug($"ScheduleChanges.Get Ok", this);
            return Ok(GetScheduleChanges(_context, booking));
        }

        /// <summary>
        /// Получение записи из списка изменений расписания по бронированию
        /// </summary>
        /// <param name="scid">id записи из списка изменений расписания по бронированию.</param>
        /// <response code="200">Успешный вывод записи изменения расписания</response>
        /// <response code="401">Пользователь не авторизован или у него нет соответствующих прав для просмотра бронирования</response>
        /// <response code="404">Запись не найдена</response>
        [HttpGet("{*scid}")]
        [Authorize(Policy = "BasePolicy")]
        public async Task<IActionResult> GetScheduleChange([Required] string scid)
        {
            // The catch-all route template lets scid contain slashes.
            _logger.TgDebug($"GetScheduleChange. scid=\"{scid}\"", this);

            var sc = ObjectFabric.GetObject<GdsScheduleChangeEx>(scid, _context);
            if (sc == null)
            {
                _logger.TgWarn($"ScheduleChange.Get Not found scid=" + scid, this);
                return NotFound($"Schedule change \"{scid}\" not found");
            }

            // Access to a schedule change is decided by the booking it belongs to, via the same
            // "BookingOwner" policy as the list.
            var booking = ObjectFabric.GetObject<GdsBooking>(sc.GdsBookingId, _context);
            // авторизация
            var authResult =
                await _bookingOwnderAuth
                    .AuthorizeAsync(this.User, booking, "BookingOwner")
                    .ConfigureAwait(false);
            if (!authResult.Succeeded)
            {
                _logger.TgWarn($"ScheduleChanges. Don't have access for this booking. bookingid=" + sc.GdsBookingId, this);
                return this.Unauthorized("Don't have access for this booking.");
            }

            return Ok(new ScheduleChangeEx(_context, sc));
        }

        private List<ScheduleChangeEx> GetScheduleChanges(DataContext context, GdsBooking booking)
        {
            // One ScheduleChangeEx per record, in the order GetScheduleChangesEx returns them.
            return booking.GetScheduleChangesEx(context).Select(x => new ScheduleChangeEx(context, x)).ToList();
        }
    }
}
