/*
 * Serves the three booking pages of the admin site. Each action only picks a Razor view and passes
 * no model, so the views get nothing from these actions beyond the request itself.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Newtonsoft.Json.Linq;

using BrivoLio;

using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Data;
using EVDEFEN.Travel.Transfer;
using EVDEFEN.Travel.Transfer.Eltatra;

using BelbeRix;
using EVDEFEN.Text;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Admin.Models.Eltatra;
using EVDEFEN.Travel.DataFabric.Transfer;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Travel.Tasks.Common;
using EVDEFEN.Web.Admin.Enums;
using EVDEFEN.Processor;
using MivoNix.Common;

namespace EVDEFEN.Web.Admin.Controllers
{
    /// <summary>
    /// Both attributes apply to every action below, so all three pages need a signed-in user and
    /// run under the preferred-culture filter.
    /// </summary>
    [PreferredCulture]
    [Authorize]
    public class EltatraController : BaseController
    {
        public ActionResult Bookings()
        {
            return View();
        }

        public ActionResult Bookings_Details(string bookingId)
        {
            // The full path is given because the default lookup would look for a view named after
            // the action, Bookings_Details.
            return View("~/Views/Eltatra/Booking.cshtml");
        }

        public ActionResult Bookings_New()
        {
            return View();
        }
    } // end of class EltatraController

} // end of namespace EVDEFEN.Web.Admin.Controllers
