/*
 * Serves notification data to authorized AJAX callers: the current user's notification settings, a
 * paged notification list, notification problem details with note updates and action execution,
 * and news details and hiding. Each action opens its own data context with a log message, passes
 * it to the matching static service and disposes it when the action ends. Actions tied to the user
 * pass the current user name from UserContext.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BrivoLio.Diagnostic;
using BelbeRix;
using EVDEFEN.News.Client;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.Notifications;
using EVDEFEN.Web.Services.Notifications.Data;
using EVDEFEN.Web.Services.News;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers;

[AjaxRolesAuthorize]
public class NotificationApiController: BaseApiController
{
    /// <summary>
    /// Passed to QueryParams.GetLimit together with the request when Notifications reads its page
    /// size.
    /// </summary>
    private const int MaxNotificationCount = 25;

    [HttpGet]
    public async Task<UserNotificationStatus> Settings(CancellationToken ct)
    {
        await using var context = GetDataContext("Notification settings are requested.");
        return await NotificationService.GetUserNotificationStatusAsync(UserContext.Current.UserName, context, ct);
    }

    [HttpGet]
    public async Task<ActionResult> Notifications([FromQuery] string type, CancellationToken ct)
    {
        // QueryParams reads the limit, cutoff time and news type from the request before the
        // context is opened, so all three also appear in its log message.
        var limit = QueryParams.GetLimit(Request, MaxNotificationCount);
        var beforeUtc = QueryParams.GetBeforeUtc(Request);
        var newsType = QueryParams.GetNewsType(Request);

        await using var context = GetDataContext($"Notifications are requested (type={newsType}, limit={limit}, beforeUtc={beforeUtc:G}).");
        var (notifications, hasNext) = await NotificationService.GetListAsync(newsType, limit, beforeUtc, UserContext.Current.UserName, context, ct);

        // The list is turned into an array, and hasNext is passed through from the service
        // unchanged.
        return Json(new
        {
            notifications = notifications.ToArray(),
            hasNext
        });
    }

    [HttpGet]
    public async Task<NotificationProblem> Problems_Details([FromRoute] string id, CancellationToken ct)
    {
        await using var context = GetDataContext($"Problem \"{id}\" is requesting.");
        return await NotificationProblemService.GetNotificationProblem(id, context, ct);
    }

    [HttpPost]
    public async Task<ActionResult> Problems_Note([FromRoute] string id, [FromBody] NoteModel model, CancellationToken ct)
    {
        // A missing body leaves model null, and it is rejected before any context is opened.
        if (model == null)
            throw new ArgumentNullException(nameof(model));

        await using var context = GetDataContext($"Note of \"{id}\" {nameof(DiscoveredProblem)} is updating.");
        await NotificationProblemService.UpdateNote(id, model.Note, context, ct);

        // An empty JSON object signals success, and failures surface as exceptions.
        return Json(new {});
    }

    [HttpPost]
    public async Task<IProblemCommandStartResult> Problems_Execute([FromRoute] string id, [FromBody] ProblemExecuteModel model, CancellationToken ct)
    {
        // Validation runs before the context is opened, so invalid input fails without touching
        // data.
        model.Validate();

        await using var context = GetDataContext($"Action \"{model.Action}\" for \"problem\" with Id \"{id}\" is requesting.");
        return await NotificationProblemService.Execute(id, model.Action, model.Argument, context, ct);
    }

    [HttpGet]
    public async Task<News.Base.News> News_Details([FromRoute] string id, CancellationToken ct)
    {
        await using var context = GetDataContext($"News \"{id}\" is requesting.");
        return await NewsService.GetNews(id, context, ct);
    }

    [HttpPost]
    public async Task<ActionResult> News_Hide([FromRoute] string id, CancellationToken ct)
    {
        await using var context = GetDataContext($"News \"{id}\" is hiding.");
        await NewsService.HideAsync(id, UserContext.Current.UserName, context, ct);

        return Json(new {});
    }

    public class NoteModel
    {
        public string Note { get; set; }
    }

    public class ProblemExecuteModel: ActionModel
    {
        public string Action { get; set; }
        public string Argument { get; set; }

        /// <summary>
        /// Only Action is required, while Argument may be null or empty and is passed on as it is.
        /// </summary>
        public override void ValidateModel()
        {
            if (Action.IsEmpty())
                throw new ArgumentNullException(nameof(Action));
        }
    }
}
