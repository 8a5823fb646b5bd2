/*
 * Serves the signed-in user's travel bookings as JSON: the full list, pages of 20, a count, one
 * booking by id or by list position, and the booking tied to the caller's PNR claim. Before each
 * action, OnActionExecutionAsync builds a CultureDomain from the TGCookie.Lang cookie, the stored
 * user culture or the back-office default, and Dispose releases it. Most endpoints fetch the
 * user's bookings through BookingsHelper.GetBookings and turn one GdsBooking into BookingDetails
 * with BookingDetails.FillBookingDetails. GetByPnrAndEmail is the anonymous entry point: it checks
 * a PNR against an e-mail listed on the booking, finds or creates the matching ApplicationUser,
 * stores tg_pnr and possibly tg_email_confirmed claims on that user and signs them in, which
 * supplies the tg_pnr claim GetCurrentBooking reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.Options;
using Serilog;
using BrivoLio;
using BrivoLio.MagicUrl;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.TravelClient.Helpers;
using EVDEFEN.Web.TravelClient.Models;

namespace EVDEFEN.Web.TravelClient.Controllers
{
    /// <summary>
    /// Reservations generic controller
    /// <para>Controlador genérico de Reservas</para>
    /// </summary>
    [Authorize]
    [Produces("application/json")]
    [Route("api/Bookings")]
    public class BookingsController : Controller
    {
        #region Fields

        /// <summary>
        /// Shared by all instances; ForContext tags every entry with this controller's type.
        /// </summary>
        private static ILogger _logger = Log.Logger.ForContext<BookingsController>();

        /// <summary>
        /// Request data context, injected as a DiDataContext; every endpoint reads through it
        /// except the language update in GetByPnrAndEmail, which uses its own DataContext.
        /// </summary>
        private DataContext _context;
        private readonly IdentityOptions _options;
        /// <summary>
        /// Created per action in OnActionExecutionAsync and released in Dispose, so it stays alive
        /// while the action runs; null if no action ran.
        /// </summary>
        private CultureDomain cultureDomain;
        private readonly SignInManager<ApplicationUser> _signInManager;
        private readonly IAuthorizationService _bookingOwnderAuth;
        /// <summary>
        /// Default claim type names; only UserIdClaimType is read, to find the user id claim in
        /// OnActionExecutionAsync.
        /// </summary>
        private static readonly ClaimsIdentityOptions _identOptions = new ClaimsIdentityOptions();
        private static readonly char[] separators = { ',', ';', ' ' };
        /// <summary>
        /// Bookings per page in GetPagedBookingsIntrnl.
        /// </summary>
        private readonly int _pagesize = 20;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the BookingsController class
        /// </summary>
        /// <param name="context">Db data context / Contexto de datos de base de datos</param>
        /// <param name="optionsAccessor">UserManager options</param>
        /// <param name="signInManager">UserManager sign in manager</param>
        /// <param name="authorizationService">Authorization service</param>
        public BookingsController(DiDataContext context, IOptions<IdentityOptions> optionsAccessor,
            SignInManager<ApplicationUser> signInManager, IAuthorizationService authorizationService)
        {
            _context = context;
            // A null accessor or a null Value yields default IdentityOptions.
            _options = optionsAccessor?.Value ?? new IdentityOptions();
            _signInManager = signInManager;
            _bookingOwnderAuth = authorizationService;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Initiliaze culture
        /// <para>Inicializa culturas</para>
        /// </summary>
        /// <param name="context">Base context / Contexto base</param>
        /// <param name="next">Next execute / Siguiente ejecución</param>
        /// <returns>A ActionExecutedContext object / Un objeto ActionExecutedContect</returns>
        public override async Task OnActionExecutionAsync(ActionExecutingContext context,
            ActionExecutionDelegate next)
        {
            // Signed-in users get their own culture; anonymous requests, such as GetByPnrAndEmail
            // before sign-in, get the back-office culture.
            if (HttpContext?.User.Identity?.Name != null)
            {
                string userId = HttpContext?.User?.Claims.FirstOrDefault(x => x.Type == _identOptions.UserIdClaimType)?.Value;
                string userName = HttpContext?.User.Identity.Name;
                string initCulture;
                // The language cookie, which GetByPnrAndEmail writes, takes precedence over the
                // stored user culture and avoids the lookup.
                if (HttpContext.Request.Cookies.ContainsKey("TGCookie.Lang"))
                    initCulture = HttpContext.Request.Cookies["TGCookie.Lang"];
                else
                    initCulture = await AccountHelper.GetUserCultureAsync(_context, userId, userName, CancellationToken.None);
                cultureDomain = new CultureDomain(initCulture);
            }
            else
            {
                cultureDomain = new CultureDomain(GlobalSettings.BackofficeCulture);
            }
            // The action runs only after cultureDomain is set, so it executes under that culture;
            // the executed context is not inspected.
            var resultContext = await next();
        }

        /// <summary>
        /// Dispose object for garbage collector
        /// <para>Elimina el objeto para el recolector de basura</para>
        /// </summary>
        /// <param name="disposing">Disposin object / Disponer el objeto</param>
        protected override void Dispose(bool disposing)
        {
            // Null when no action was executed on this instance.
            cultureDomain?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Get booking object/s by parameters
        /// For each operation bookings are searched
        /// <para>Obtiene un objeto Reserva o un conjunto dependiendo de los parámetros</para>
        /// <para>Para cada operación se buscan nuevas reservas</para>
        /// </summary>
        /// <param name="bookingid">Booking identification / Identificación de la reserva</param>
        /// <returns>A booking or a list of all / Una reserva o una lista de todas</returns>
        [HttpGet]
        [Authorize(Policy = "BasePolicy")]
        public async Task<IActionResult> GetBooking([FromQuery] string bookingid)
        {
            // A blank or missing id returns the whole list, newest booking first.
            if (string.IsNullOrWhiteSpace(bookingid))
            {
                _logger.TgDebug("GetBookings", this);
                var obj = await BookingsHelper.GetBookings(_context, this).ConfigureAwait(false);
                var objList = obj.OrderByDescending(x => x.BookDateUtc).Select(x => new Booking(_context, x));
                return Ok(objList);
            }
            GdsBooking book = ObjectFabric.GetObject<GdsBooking>(bookingid, _context);
            // Ownership is checked by the BookingOwner policy with the loaded booking as the
            // resource, before the not-found check, so an id that loads nothing is passed to the
            // policy as null.
            var authResult = await _bookingOwnderAuth.AuthorizeAsync(User, book, "BookingOwner").ConfigureAwait(false);
            if (!authResult.Succeeded)
            {
                _logger.TgWarn("Booking. Don't have access for this booking. bookingid=" + bookingid, this);
                return Unauthorized("Don't have access for this booking.");
            }
            if (book == null)
            {
                _logger.TgWarn("GetBooking. Booking not found. bookingid=" + bookingid, this);
                return null;
            }
            return Ok(await BookingDetails.FillBookingDetails(_context, book).ConfigureAwait(false));
        }

        /// <summary>
        /// <para>Obtiene la página de reservas</para>
        /// </summary>
        /// <returns>A booking or a list of all / Una reserva o una lista de todas</returns>
        [HttpGet("page")]
        [Authorize(Policy = "BasePolicy")]
        public async Task<BookingsPage> GetPage()
        {
            // Same as page/1.
            return await GetPagedBookingsIntrnl(_context, 1).ConfigureAwait(false);
        }

        /// <summary>
        /// <para>Obtiene la página de reservas</para>
        /// </summary>
        /// <returns>A booking or a list of all / Una reserva o una lista de todas</returns>
        [HttpGet("page/{page}")]
        [Authorize(Policy = "BasePolicy")]
        public async Task<BookingsPage> GetPage(int page = 1)
        {
            return await GetPagedBookingsIntrnl(_context, page).ConfigureAwait(false);
        }

        private async Task<BookingsPage> GetPagedBookingsIntrnl(DataContext context, int page = 1)
        {
            // Loads every booking of the user and sorts them newest first on each call; paging
            // happens in memory, not in the query.
            List<Booking> bookings = (await BookingsHelper.GetBookings(_context, this).ConfigureAwait(false))
                        .OrderByDescending(x => x?.BookDateUtc)
                         .Select(x => new Booking(_context, x))
                    .ToList();
            // Example: 45 bookings at 20 per page gives ceil(2.25) = 3 pages; zero bookings gives
            // 0.
            var pages = (int)Math.Ceiling((double)bookings.Count() / _pagesize);
            // Only the upper bound is clamped: a page past the end shows the last page, while page
            // must be at least 1 to keep the GetRange start index non-negative.
            if (page > pages)
                page = pages;
            if (bookings.Any())
            {
                // Takes a full page or the remainder. With 45 bookings, page 3 starts at 40 and 45
                // - 40 = 5 < 20, so 5 bookings are returned; page 2 starts at 20 and takes 20.
                List<Booking> retList = bookings.GetRange(_pagesize * (page - 1),
                    bookings.Count - (_pagesize * (page - 1)) >= _pagesize ? _pagesize : bookings.Count - _pagesize * (page - 1)).ToList();
                _logger.TgDebug($"GetPagedBookingsIntrnl. Return bookings. Page={page}; pages={pages}; booking count={retList.Count}", this);
                return new BookingsPage()
                {
                    Page = page,
                    TotalPages = pages,
                    Bookings = retList
                };
            }
            // Reached only when the user has no bookings; the result reports page 0 of 0 with an
            // empty list.
            _logger.TgWarn($"GetPagedBookingsIntrnl. Can't return bookings. Page={page}; pages={pages}", this);
            return new BookingsPage()
            {
                Page = 0,
                TotalPages = 0,
                Bookings = new List<Booking>()
            };
        }

        /// <summary>
        /// <para>Obtiene el total de reservas del cliente autorizado</para>
        /// </summary>
        /// <returns>Bookings'count / Número de reservas</returns>
        [HttpGet("count")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<int> Count()
        {
            // Counts the same set GetBooking lists, without building Booking objects.
            return (await BookingsHelper.GetBookings(_context, this).ConfigureAwait(false)).Count();
        }


        /// <summary>
        /// <para>Obtiene una reserva del cliente autorizado</para>
        /// </summary>
        /// <param name="index">Booking index / Indice de la reserva</param>
        /// <returns>A booking / Una reserva</returns>
        [HttpGet("{*index}", Name = "GetBook")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<BookingDetails> GetBook([Required] int index)
        {
            // dc is the same context as _context.
            DataContext dc = _context;
            var t = await BookingsHelper.GetBookings(_context, this).ConfigureAwait(false);
            // index is the zero-based position in the list as GetBookings returns it, not
            // re-sorted by date like GetBooking and the paged endpoints; an index outside the list
            // makes the indexer throw. The booking is then reloaded by id to get the full object.
            GdsBooking book = await ObjectFabric.GetObjectAsync<GdsBooking>(t[index].Id,
                _context, ct: CancellationToken.None).ConfigureAwait(false);
            return await BookingDetails.FillBookingDetails(dc, book).ConfigureAwait(false);
        }

        /// <summary>
        /// <para>Obtiene la reserva en curso para el cliente</para>
        /// <para>Es necesario pasar una cabecera con algo como: "X-EVDEFEN-TOKEN":"TokenValue"</para>
        /// </summary>
        /// <returns>A request response / Una respuesta de petición</returns>
        [HttpGet("currentbooking")]
        [Authorize(Policy = "EmailPnrPolicy")]
        [Authorize(Policy = "BasePolicy")]
        public async Task<IActionResult> GetCurrentBooking()
        {
            // Both Authorize policies must pass. The PNR comes from the caller's claims, stored at
            // sign-in by GetByPnrAndEmail; a missing claim or the "*" value returns 400 without a
            // lookup.
            var pnrCliam = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "tg_pnr");
            if (pnrCliam == null || pnrCliam.Value == "*")
            {
                return BadRequest();
            }
            // The e-mail claim must be present, though the lookup below uses only the PNR.
            var emailCliam = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "tg_email");
            if (emailCliam == null)
            {
                return BadRequest();
            }

            GdsBooking book = await BookingsHelper.GetBookingAsync(_context, this, pnrCliam.Value).ConfigureAwait(false);
            if (book == null)
            {
                _logger.TgWarn("Booking not found", this);
                return BadRequest("Booking not found");
            }
            return Ok(await BookingDetails.FillBookingDetails(_context, book).ConfigureAwait(false));
        }


        /// <summary>
        /// Get the booking and create/login the user for access
        /// </summary>
        /// <param name="pnr">PNR</param>
        /// <param name="email">Email</param>
        /// <param name="magicguid">MagicUrl Guid</param>
        /// <param name="lang">Cookie language</param>
        [AllowAnonymous]
        [HttpGet("bypnrandemail")]
        public async Task<IActionResult> GetByPnrAndEmail([Required] string pnr, [Required] string email, string magicguid, string lang)
        {
            _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail Start. {Email}, {Pnr}", DateTime.UtcNow, email, pnr);
            // The address list is reduced to one address by AccountHelper.GetNotAdminEmail; a
            // blank result returns the same 400 as an unknown booking.
            string[] emails = email?.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            email = AccountHelper.GetNotAdminEmail(_context, emails);
            if (string.IsNullOrWhiteSpace(email))
            {
                return BadRequest("Booking not found");
            }
            var book = await BookingsHelper.GetBookingAsync(_context, this, pnr).ConfigureAwait(false);
            // The chosen address must be one of the booking's e-mails, compared
            // case-insensitively; an unknown PNR and a wrong address give the same response.
            if (book?.Emails == null || !book.Emails.Any(x => x.Email.ToUpper() == email.ToUpper()))
            {
                _logger.TgWarn("Booking not found", this);
                return BadRequest("Booking not found");
            }
            _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail Before Claims", DateTime.UtcNow);
            Claim emailtClaim = User?.Claims.FirstOrDefault(x => x.Type == "tg_email");
            Claim contextEmail = User?.Claims.FirstOrDefault(x => x.Type == "tg_context_email");
            // E-mail of the current session: tg_context_email takes precedence over tg_email; null
            // for an anonymous caller.
            string email2 = contextEmail != null ? contextEmail.Value : emailtClaim?.Value;
            _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail Before ApplicationUser", DateTime.UtcNow);
            var users = await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter>
                {
                    new BackendParameter(null, new List<BackendParameter>
                    {
                    new BackendParameter("email", email, BackendParameterCompareEnum.Equal),
                    new BackendParameter("username", email, BackendParameterCompareEnum.Equal)}, BackendParameterCompareEnum.CombineOR)},
                    _context).ConfigureAwait(false);
            // Users match by e-mail or by user name; ordering by the boolean puts user-name
            // matches first, so of one user with e-mail x and another with user name x, the second
            // is chosen.
            ApplicationUser user = users.OrderByDescending(x => x.UserName == email).FirstOrDefault();
            _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail After ApplicationUser", DateTime.UtcNow);
            Claim claimConfirmed = User?.Claims.FirstOrDefault(x => x.Type == "tg_email_confirmed");
            // True only when the claim holds the string "True", the form stored by AddClaimAsync
            // below.
            bool isConfirmed = claimConfirmed?.Value == true.ToString();
            // Sign-in is redone when the session belongs to another e-mail or to none, or when a
            // magic link is given and the session is not yet confirmed; otherwise the current
            // sign-in is kept and no claims are added.
            if (email.ToUpper() != email2?.ToUpper()
                || (magicguid != null && !magicguid.IsNullOrWhiteSpace() && !isConfirmed))
            {
                _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail email!=claimsemail", DateTime.UtcNow);
                if (user == null)
                {
                    _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail user==null", DateTime.UtcNow);
                    // A new account uses the address as both user name and e-mail, with a fresh
                    // Guid and the boolean flags false.
                    user = new ApplicationUser("Online client registration", email, Guid.NewGuid(), email, "",
                        false, "", false, false, DateTime.UtcNow,
                        DateTime.MinValue, DateTime.MinValue,
                        DateTime.MinValue, DateTime.UtcNow);
                    _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail user here", DateTime.UtcNow);
                    // A failed creation ends the request with 500 before any sign-in.
                    var result = await _signInManager.UserManager.CreateAsync(user).ConfigureAwait(false);
                    _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail SignIn result={Succeeded}", DateTime.UtcNow, result.Succeeded);
                    if (!result.Succeeded)
                    {
                        _logger.TgError("Can't create user", this);
                        return StatusCode(500);
                    }
                }
                _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail Before signIn", DateTime.UtcNow);
                // CanSignInAsync applies the sign-in requirements of the identity options, such as
                // required confirmations; a refusal returns 400.
                var canSignIn = await _signInManager.CanSignInAsync(user).ConfigureAwait(false);
                if (!canSignIn)
                {
                    return BadRequest("You Can't enter with this email");
                }
                _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail magicid {MagicId}", DateTime.UtcNow, magicguid);
                if (!string.IsNullOrWhiteSpace(magicguid))
                {
                    // The magic link's Data holds either one address or a JSON array of addresses;
                    // any other shape leaves the list null, and no confirmation is granted.
                    var mu = await MagicUrl.GetMagicUrlByGuidAsync(_context, magicguid, CancellationToken.None, true).ConfigureAwait(false);
                    if (mu != null)
                    {
                        string[] emaiMagiclUrl = null;
                        if (mu.Data is string oneEmail)
                        {
                            emaiMagiclUrl = new string[] { oneEmail };
                        }
                        else if (mu.Data is Newtonsoft.Json.Linq.JArray jemails)
                        {
                            emaiMagiclUrl = jemails.Select(x => (string)x).ToArray();
                        }
                        _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail mu != null {IsNotNull} {MagicUrlType} {ExpireDate} {Data}",
                            DateTime.UtcNow, mu != null, mu.MagicUrlType, mu.ExpireDate, mu.Data);
                        // Confirmation needs an Email-type link that has no expiry or has not yet
                        // expired and that lists the user's address, compared ignoring case.
                        if (mu.MagicUrlType == MagicUrlTypeEnum.Email
                            && (mu.ExpireDate == null || mu.ExpireDate > DateTime.UtcNow)
                            && emaiMagiclUrl != null && emaiMagiclUrl.Any(x => user.Email.Equals(x, StringComparison.OrdinalIgnoreCase)))
                        {
                            _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail add email confirmed claim", DateTime.UtcNow);
                            await _signInManager.UserManager.AddClaimAsync(user,
                                new Claim("tg_email_confirmed", true.ToString()))
                                .ConfigureAwait(false);
                            //it will set tg_email_confirmed when do SignIn
                        }
                    }
                }
                _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail add email claim", DateTime.UtcNow);
                // Claims are added to the stored user before SignInAsync, since the sign-in
                // principal is built from the user's stored claims; this is how tg_pnr reaches
                // GetCurrentBooking.
                await _signInManager.UserManager.AddClaimAsync(user,
                    new Claim("tg_pnr", book.PNR)).ConfigureAwait(false);
                _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail Before signin", DateTime.UtcNow);
                // Persistent cookie, so the session outlives the browser session.
                await _signInManager.SignInAsync(user, isPersistent: true).ConfigureAwait(false);
            }
            _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail lang {Lang} {PreferredCultureId}", DateTime.UtcNow, lang, user?.PreferredCultureId);
            // lang is applied only when no user was found or the user has no preferred culture; an
            // existing preference is never overwritten.
            if (!string.IsNullOrWhiteSpace(lang) && (user == null || string.IsNullOrWhiteSpace(user.PreferredCultureId)))
            {
                if (user != null)
                {
                    _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail add lang cookie", DateTime.UtcNow);
                    using DataContext dcLang = new DataContext { CacheUse = CacheUseHint.NotUseNew };
                    // Reloads the user in a separate DataContext, disposed at method end, and
                    // saves the new culture through it.
                    user = await ObjectFabric.GetObjectAsync<ApplicationUser>(user.Id, dcLang, true, default).ConfigureAwait(false);
                    // The assignment sets PreferredCultureId and also passes lang to the cookie,
                    // which OnActionExecutionAsync reads on later requests.
                    HttpContext.Response.Cookies.Append("TGCookie.Lang", user.PreferredCultureId = lang);
                    await user.SaveAsync(dcLang).ConfigureAwait(false);
                }
                using CultureDomain applicationUserCulture = user != null ? new CultureDomain(user.PreferredCulture) : new CultureDomain(lang);
                _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail ok with {PreferredCultureId}", DateTime.UtcNow, user?.PreferredCultureId ?? lang);
                // Details are built while applicationUserCulture is held; it is disposed when the
                // method returns.
                BookingDetails bd = await BookingDetails.FillBookingDetails(_context, book).ConfigureAwait(false);
                return Ok(bd);
            }
            _logger.Debug("{UtcNow:mm:ss} GetByPnrAndEmail ok", DateTime.UtcNow);
            // Path taken when no language change applies.
            BookingDetails bd2 = await BookingDetails.FillBookingDetails(_context, book).ConfigureAwait(false);
            return Ok(bd2);

        }
        #endregion Methods
    }
}
