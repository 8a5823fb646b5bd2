/*
 * Serves the admin support-issue API: listing issues with paging, sorting and filters, creating
 * issues from a multipart form, switching an issue to or from a support request, reporting
 * notifications and candidate watchers, and accepting a "reply added" callback. Each action opens
 * its own data context with a log message and hands the work to IssueServiceV2. Before that, it
 * trims the trailing slash from the configured admin site address so the service can build links
 * from it. Results go back as JSON, with three exceptions: the two Turn actions redirect the
 * browser, and the callback answers at once and finishes its work on a background task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Redmine.Net.Api.Types;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Exceptions;
using BelbeRix.Web;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.Services.Issues;
using EVDEFEN.Web.Services.Issues.Data;
using EVDEFEN.Web.Services.International;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers
{
    public class IssueApi_V2Controller : BaseApiController
    {
        /// <summary>
        /// Gets the list of issues.
        /// </summary>
        /// <returns>The issues requested.</returns>
        [HttpGet]
        [AjaxRolesAuthorize]
        public async Task<ActionResult> GetList(CancellationToken ct)
        {
            await using (var context = GetDataContext("List of issues is requested"))
            {
                // A trailing "/" is removed so the service can append paths without doubling the
                // slash; an address that has none is left as it is.
                var host = GlobalSettings.AdminWebSiteAddress.EnsureNotEndsWith("/");
                // Paging comes from the query string with a default limit of 25. The created and
                // modified ranges are read from the created_from/created_to and
                // modified_from/modified_to parameters, and the service returns the page together
                // with the full match count.
                var (issues, totalCount) = await IssueServiceV2.GetListAsync(
                    QueryParams.GetOffset(Request),
                    QueryParams.GetLimit(Request, 25),
                    QueryParams.GetSortField(Request),
                    QueryParams.GetIsDescendingOrder(Request),
                    host,
                    QueryParams.GetIssueStateFilter(Request),
                    QueryParams.GetAuthor(Request),
                    QueryParams.GetSearchV2Query(Request),
                    QueryParams.GetDate(Request, "created_from"),
                    QueryParams.GetDate(Request, "created_to"),
                    QueryParams.GetDate(Request, "modified_from"),
                    QueryParams.GetDate(Request, "modified_to"),
                    context,
                    ct).ConfigureAwait(false);
            
                // totalCount is the size of the whole filtered set, not of this page, so the
                // client can work out the number of pages.
                return Json(new
                {
                    issues,
                    totalCount
                });
            }
        }

        /// <summary>
        /// Bound from form fields, so attachments arrive as uploaded files alongside the text
        /// fields. Every member except Subject and Message may be absent and is later replaced with
        /// an empty collection or passed on as null.
        /// </summary>
        public class AddIssueV2Model
        {
            public string Subject { get; set; }
            public string Message { get; set; }
            public IList<string> Watchers { get; set; }
            public IDictionary<string, string> TechInfo { get; set; }
            public int? EmailId { get; set; }
            public IList<IFormFile> Attachments { get; set; }
        }
        
        [HttpPost]
        [AjaxRolesAuthorize]
        public async Task<ActionResult> AddIssue([FromForm] AddIssueV2Model model, CancellationToken ct)
        {
            if (model == null) throw new ArgumentNullException(nameof(model));

            // Validation failures are returned as an ordinary JSON response with success false and
            // an error text, not as an HTTP error status, and the first failing check wins.
            if (model.Subject.IsEmpty()) return Json(new
            {
                success = false, 
                error = "Subject is empty."
            });

            if (model.Message.IsEmpty()) return Json(new
            {
                success = false, 
                error = "Message is empty."
            });

            if (model.Attachments != null)
            {
                foreach (var attachment in model.Attachments)
                {
                    // Path.GetExtension gives an empty string for a name such as "report" and
                    // ".pdf" for "report.pdf". A single attachment without an extension therefore
                    // rejects the whole request before anything is stored.
                    if (Path.GetExtension(attachment.FileName).IsEmpty()) return Json(new
                    {
                        success = false, 
                        error = $"Unable to load \"{attachment.FileName}\" file without extension."
                    });
                }
            }
            
            // The message is trimmed with SmartTrim before it is stored, while the subject is
            // passed on unchanged.
            var message = model.Message.SmartTrim();
            var watcherUserNameList = model.Watchers ?? new List<string>();
            // A null or empty dictionary becomes an empty list; otherwise each entry turns into a
            // (key, value) pair. As a result, the service never receives null for tech info,
            // watchers or attachments.
            var techInfoList = model.TechInfo?.Count > 0 ?
                model.TechInfo.Select(n => (n.Key, n.Value)).ToList() : new List<(string, string)>();
            var attachments = model.Attachments ?? new List<IFormFile>();
            // Absolute logo and support-root URLs are built here, from the current request, for
            // the notification e-mails the service sends.
            var logoUrl = Url.GetAbsoluteUrl(Url.IxtarelEmailLogo());
            var supportRootAbsoluteUrl = Url.SupportRootAbsolute();
            var host = GlobalSettings.AdminWebSiteAddress.EnsureNotEndsWith("/");
            
            await using (var context = GetDataContext("Creating of support issue is requesting."))
            {
                // The current user's name is recorded as the author, and the created issue is
                // echoed back with success true.
                var issue = await IssueServiceV2.AddIssueAsync(
                    model.Subject,
                    message,
                    watcherUserNameList,
                    techInfoList,
                    model.EmailId,
                    attachments,
                    UserContext.Current.UserName,
                    supportRootAbsoluteUrl,
                    logoUrl,
                    host,
                    context,
                    ct).ConfigureAwait(false);
                
                return Json(new
                {
                    success = true,
                    issue
                });
            }
        }

        [HttpGet]
        [Authorize]
        public ActionResult TurnToSupport(int id, string user, string watchers)
        {
            using (var context = GetDataContext($"Turns issue {id} to support request for \"{user}\".", logInfo: false))
            {
                // The watchers query value is a comma-separated list of user names, split here
                // into a list.
                var watcherUserNameList = watchers.SplitToList(StringExtender.CommaSplitter);
                var host = GlobalSettings.AdminWebSiteAddress.EnsureNotEndsWith("/");
                // This call is synchronous, so the action does not return until the issue has been
                // converted.
                IssueServiceV2.TurnToSupport(
                    id,
                    user,
                    watcherUserNameList,
                    host,
                    context);
                
                var url = Url.SupportIssue(id);
                // The second argument makes this a permanent (301) redirect to the issue's support
                // page.
                return new RedirectResult(url, true);
            }
        }

        [HttpGet]
        [Authorize]
        public ActionResult TurnFromSupport(int id)
        {
            using (var context = GetDataContext($"Turn issue {id} from support request to normal issue.", logInfo: false))
            {
                IssueServiceV2.TurnFromSupport(id, context);
                var url = Url.SupportRoot();
                // Also a permanent redirect, this time to the support root rather than to the
                // issue.
                return new RedirectResult(url, true);
            }
        }

        /// <summary>
        /// Seconds to wait before handling a reply notification; it is multiplied by 1000 for
        /// Task.Delay, so 5 gives 5000 ms.
        /// </summary>
        private const int DelayToEnsureCommentIsAlreadyAvailableInSeconds = 5;
        
        /// <summary>
        /// Answers 200 at once, while the notification work runs on a background task that this
        /// action never awaits.
        /// </summary>
        [HttpGet]
        public StatusCodeResult ReplyAdded(int issue, int note)
        {
            var ip = Request.GetClientIP();
            Log.ForContext<IssueApi_V2Controller>().Information(
                "\"Reply is added\" notification is received from {IP} client (issue={IssueId}, note={NoteId})", ip, issue, note);
            
            // These URLs are computed before Task.Run because the URL helper depends on the
            // current request, which will have completed by the time the background task runs.
            var logoUrl = Url.GetAbsoluteUrl(Url.IxtarelEmailLogo());
            var supportRootAbsoluteUrl = Url.SupportRootAbsolute();
            
            // The task is not awaited, so the response waits neither for the delay nor for the
            // e-mail, and its outcome can only be seen in the log.
            Task.Run(async () =>
            {
                try
                {
                    // The pause gives the new note time to become readable before the service
                    // loads it.
                    await Task.Delay(DelayToEnsureCommentIsAlreadyAvailableInSeconds * 1000);
                    await using (var context = GetDataContext($"Answer {note} was added to issue {issue}."))
                    {
                        // The service reports failure as a (false, reason) pair, which is logged
                        // as a warning. Exceptions are caught below and logged as errors, so
                        // nothing escapes the unobserved task.
                        var (success, errorReason) = await IssueServiceV2
                            .OnIssueWasAnsweredAsync(issue, note, supportRootAbsoluteUrl, logoUrl, context)
                            .ConfigureAwait(false);
                        
                        if (success) Log.ForContext<IssueApi_V2Controller>().Information(
                            "Notification for {Note} comment of {Issue} issue was sent", note, issue);
                        else Log.ForContext<IssueApi_V2Controller>().Warning(
                            "Unable to send support request notification: {Reason}", errorReason);                        
                    }
                }
                catch (Exception exception)
                {
                    // Only the original exception message goes into the log text, but the full
                    // exception is still attached to the entry.
                    var error = BelbeRix.Web.Utils.GetOriginalExceptionMessage(exception);
                    Log.ForContext<IssueApi_V2Controller>().Error(exception,
                        "Unable to send support request notification: {Error}", error);
                }
            });
            
            return Ok();
        }

        [HttpGet]
        [AjaxRolesAuthorize]
        public async Task<IssueNotification[]> Issues_Notifications(int id, CancellationToken ct)
        {
            await using (var context = GetDataContext($"Notifications of issue {id} is requesting."))
            {
                // The array is returned directly and serialized by MVC as the response body.
                return await IssueServiceV2.GetIssueNotifications(id, context, ct).ConfigureAwait(false);
            }
        }
        
        [HttpGet]
        [AjaxRolesAuthorize]
        public async Task<ActionResult> Watchers(bool includeOwnStaff, CancellationToken ct)
        {
            await using (var context = GetDataContext("Creating of support issue is requesting."))
            {
                // includeOwnStaff is passed to the service to choose the candidate set. The
                // current user is then removed with a case-insensitive name match, so nobody is
                // offered as their own watcher.
                var users = IssueServiceV2.GetWatchers(UserContext.Current.UserName, includeOwnStaff, context);
                // Only user name, full name and e-mail are sent to the client, sorted by full
                // name.
                var watchers = users
                    .Where(n => !n.UserName.EqualsIgnoreCase(UserContext.Current.UserName))
                    .Select(n => new
                    {
                        n.UserName, FullName = n.GetFullName(), n.Email
                    })
                    .OrderBy(n => n.FullName)
                    .ToList();

                return Json(new
                {
                    watchers
                });
            }
        }
    }
}
