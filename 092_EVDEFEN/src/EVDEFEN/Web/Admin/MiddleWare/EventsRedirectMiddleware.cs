/*
 * Intercepts paths of the form /events/{id}/show and lets every other request pass through. It
 * looks up where the event lives using a fresh data context, then sends a temporary redirect to
 * the PNR or document processing-history dialog. If the lookup finds nothing, fails or lacks
 * identifiers, the redirect goes to an event-not-shown URL with a reason code.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Helpers;
using EVDEFEN.Web.Services.SchemeInstanceHistory;
using EVDEFEN.Web.Services.SchemeInstanceHistory.Data;
using BrivoLio.History;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Mvc.Abstractions;

namespace EVDEFEN.Web.Admin.MiddleWare
{
    public class EventsRedirectMiddleware
    {
        /// <summary>
        /// These reason codes go into the event-not-shown URL to say why the event could not be
        /// opened.
        /// </summary>
        private const string NotFoundReason = "notfound";
        private const string NotSchemeProcessingReason = "notscheme";
        private const string ErrorReason = "error";

        private readonly RequestDelegate _next;
        private readonly ILogger<EventsRedirectMiddleware> _logger;
        private readonly IUrlHelperFactory _urlHelperFactory;
        private readonly IActionContextAccessor _actionContextAccessor;

        public EventsRedirectMiddleware(RequestDelegate next, ILogger<EventsRedirectMiddleware> logger, IUrlHelperFactory urlHelperFactory,
            IActionContextAccessor actionContextAccessor)
        {
            _next = next;
            _logger = logger;
            _urlHelperFactory = urlHelperFactory;
            _actionContextAccessor = actionContextAccessor;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            string path = context?.Request?.Path.Value;
            if (string.IsNullOrEmpty(path))
            {
                await _next(context);
                return;
            }

            if (!IsEventsShowPath(path, out long eventId))
            {
                await _next(context);
                return;
            }

            // The accessor may hold no action context here. A minimal one built from the HTTP
            // context and its route data is enough for the URL helper.
            ActionContext actionContext = _actionContextAccessor.ActionContext
                ?? new ActionContext(context, context.GetRouteData() ?? new RouteData(), new ActionDescriptor());
            IUrlHelper urlHelper = _urlHelperFactory.GetUrlHelper(actionContext);

            string redirectUrl;
            try
            {
                await using (var dataContext = new DataContext())
                {
                    HistoryEventLocation location = await SchemeInstanceHistoryService.SearchByEventIdAsync(eventId, dataContext, context.RequestAborted).ConfigureAwait(false);
                    redirectUrl = GetRedirectUrl(urlHelper, eventId, location);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including cancellation through the request-aborted token, still
                // ends in a redirect, using the "error" reason.
                _logger.LogWarning(ex, "Error while processing events show redirect for eventId {EventId}", eventId);
                redirectUrl = urlHelper.EventNotShown(eventId, ErrorReason);
            }

            // The redirect is non-permanent, and the rest of the pipeline is not invoked for this
            // path.
            context.Response.Redirect(redirectUrl, permanent: false);
        }

        private static string GetRedirectUrl(IUrlHelper urlHelper, long eventId, HistoryEventLocation location)
        {
            if (location.Target == HistoryEventTargetEnum.NotFound)
                return urlHelper.EventNotShown(eventId, NotFoundReason);

            if (location.Target == HistoryEventTargetEnum.NotSchemeProcessing)
                return urlHelper.EventNotShown(eventId, NotSchemeProcessingReason);

            // A found event still needs an item code, a scheme instance id and a scheme id to
            // build a dialog link; if any is missing, it is reported as not found.
            if (string.IsNullOrEmpty(location.ItemCode) || string.IsNullOrEmpty(location.SchemeInstanceId) || string.IsNullOrEmpty(location.SchemeId))
                return urlHelper.EventNotShown(eventId, NotFoundReason);

            // Item class values above 50 are passed on as the dialog's subject class, and lower
            // values become None: 51 is kept, 50 is dropped.
            WorkHistoryItemClassEnum subjectClass = (int)location.ItemClass > 50
                ? location.ItemClass
                : WorkHistoryItemClassEnum.None;

            // PNR targets open the PNR dialog; every other found target opens the document dialog.
            if (location.Target == HistoryEventTargetEnum.Pnr)
            {
                return urlHelper.PnrProcessingHistoryDialog(location.ItemCode, location.SchemeInstanceId, location.SchemeId, location.SessionId,
                    eventId, subjectClass);
            }

            return urlHelper.DocumentProcessingHistoryDialog(location.ItemCode, location.SchemeInstanceId, location.SchemeId, location.SessionId,
                eventId, subjectClass);
        }

        private static bool IsEventsShowPath(string path, out long eventId)
        {
            eventId = 0;
            // Empty entries are dropped, so "/events/42/show/" and "events//42/show" both split to
            // events, 42, show.
            string[] segments = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length != 3)
                return false;

            if (!string.Equals(segments[0], "events", StringComparison.OrdinalIgnoreCase))
                return false;

            if (!string.Equals(segments[2], "show", StringComparison.OrdinalIgnoreCase))
                return false;

            // The middle segment must parse as a long, so "/events/abc/show" passes through
            // untouched.
            return long.TryParse(segments[1], out eventId);
        }
    }
}
