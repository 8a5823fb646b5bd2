/*
 * Exposes a JSON endpoint, open only to customer-service users through AjaxRolesAuthorizeFilter,
 * that turns posted GDS content into timetable HTML. The request's culture code, or the global
 * default when it is empty, is passed with the content and the FastReadDataContext to IGdsService.
 * Parse failures come back as a result object instead of an exception.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Web.TravelAdmin.Actions;
using EVDEFEN.Web.TravelAdmin.Attributes;
using EVDEFEN.Web.TravelAdmin.Services.Gds;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Exceptions;
using BelbeRix;
using EVDEFEN.Security;

namespace EVDEFEN.Web.TravelAdmin.Controllers
{
    [AjaxRolesAuthorizeFilter(ApplicationUserRoleEnum.CustomerService)]
    [Route("{culture:regex(^[[A-Za-z]]{{2}}-[[A-Za-z]]{{2}}$)}/api/gds")]
    [Produces("application/json")]
    public class GdsApiController : Controller
    {
        private readonly ILogger<GdsApiController> _logger;
        private readonly FastReadDataContext _context;
        private readonly IGdsService _gdsService;

        public GdsApiController(ILogger<GdsApiController> logger, FastReadDataContext context, IGdsService gdsService)
        {
            _logger = logger;
            _context = context;
            _gdsService = gdsService;
        }

        [HttpPost("timetable")]
        public object Timetable([Required, FromBody] GetTimetableAction action)
        {
            // Empty content is rejected before any parsing, so it never reaches the service.
            if (action.Content.IsEmpty()) throw new ArgumentNullException("action.Content");

            string cultureCode = action.CultureCode.IsEmpty() ? GlobalSettings.DefaultPreferredCultureId : action.CultureCode;

            try
            {
                string html = _gdsService.GetTimetableAsHtml(action.Content, cultureCode, _context);
                return new { isSuccessful = true, html };
            }
            catch (GdsParseException ex)
            {
                return new { isSuccessful = false, message = ex.Message };
            }
        }
    }
}
