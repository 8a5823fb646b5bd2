/*
 * Serves a JSON support API for a travel client: users open support issues, with or without a
 * booking, post messages and attachments, mark issues read, page through issues and their history,
 * rate replies and read FAQ topics. Before every action, OnActionExecutionAsync builds a
 * CultureDomain for the request, and Dispose releases it. All lookups go through ObjectFabric with
 * one shared _context, and read actions temporarily add cache hints to it and restore them in
 * finally. Issue actions narrow the search with GetIssuesParametersAsync, then run the
 * "IssueOwner" policy on the found object before reading or changing it. The private helpers slice
 * in-memory lists into pages of _pagesize items.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.Options;

using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BrivoLio.Tags;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Security.Exceptions;
using EVDEFEN.Support;
using EVDEFEN.Support.DataFabric;

using EVDEFEN.Travel.DataFabric;

using EVDEFEN.Web.TravelClient.Helpers;
using EVDEFEN.Web.TravelClient.Models.Support;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Authorization;
using Serilog;

namespace EVDEFEN.Web.TravelClient.Controllers
{
    /// <summary>
    /// Every action requires an authenticated user unless it is marked AllowAnonymous. Most actions
    /// also name a stricter policy. All routes sit under api/Support.
    /// </summary>
    [Authorize]
    [Produces("application/json")]
    [Microsoft.AspNetCore.Mvc.Route("api/Support")]
    public class SupportController : Controller
    {

        /// <summary>
        /// Configured identity options. GetIssuesParametersAsync uses them to find the claim type
        /// that carries the user id.
        /// </summary>
        private readonly IdentityOptions _options;
        /// <summary>
        /// One data context serves the whole request. Helpers and actions share it, so a change to
        /// its CacheUse hints is seen by every later call until it is restored.
        /// </summary>
        private BrivoLio.DataContext _context;
        /// <summary>
        /// Set on every action by OnActionExecutionAsync and disposed in Dispose. It stays null
        /// only if the filter never ran.
        /// </summary>
        private CultureDomain cultureDomain;
        /// <summary>
        /// Checks resource-based policies: "IssueOwner" against Issue objects and "BookingOwner"
        /// against GdsBooking objects.
        /// </summary>
        private readonly Microsoft.AspNetCore.Authorization.IAuthorizationService _travelObjectOwnerAuth;

        /// <summary>
        /// Page size for both paged helpers. For example, 45 items give 3 pages, and the last page
        /// holds 5 items.
        /// </summary>
        private readonly int _pagesize = 20;
        static private Serilog.ILogger _logger = Serilog.Log.Logger.ForContext(typeof(SupportController));
        /// <summary>
        /// A fresh default instance, not the configured _options. OnActionExecutionAsync reads its
        /// UserIdClaimType, so that lookup uses the default claim type.
        /// </summary>
        private static readonly ClaimsIdentityOptions _identOptions = new ClaimsIdentityOptions();



        /// <summary>
        /// Receives the non-caching data context, identity options and the authorization service
        /// from dependency injection.
        /// </summary>
        public SupportController(
            NoCacheDataContext context,
            IOptions<IdentityOptions> optionsAccessor,
            Microsoft.AspNetCore.Authorization.IAuthorizationService authorizationService
        )
        {
            _travelObjectOwnerAuth = authorizationService;
            _context = context;
            // If the accessor or its Value is null, default IdentityOptions are used, so _options
            // is never null afterwards.
            _options = optionsAccessor?.Value ?? new IdentityOptions();
        }

        /// <summary>
        /// Runs around every action. It builds the request's CultureDomain before awaiting next(),
        /// so the domain already exists while the action and its response models are built.
        /// </summary>
        public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            if (this.HttpContext?.User.Identity?.Name != null)
            {
                // Takes the user id from the claim named by the default ClaimsIdentityOptions. It
                // is null if the user has no such claim.
                string userId = this.HttpContext?.User?.Claims.FirstOrDefault(x => x.Type == _identOptions.UserIdClaimType)?.Value;
                string userName = this.HttpContext?.User.Identity.Name;
                // A TGCookie.Lang cookie wins. Only when that cookie is absent is the stored user
                // culture looked up through AccountHelper by id and name.
                string culture = this.HttpContext.Request.Cookies.ContainsKey("TGCookie.Lang") ? this.HttpContext.Request.Cookies["TGCookie.Lang"] : await AccountHelper.GetUserCultureAsync(_context, userId, userName);
                cultureDomain = new CultureDomain(culture);
            }
            else
            {
                // Requests without an identity name, such as anonymous FAQ calls, use the
                // back-office culture from global settings.
                cultureDomain = new CultureDomain(BrivoLio.Settings.GlobalSettings.BackofficeCulture);
            }
            // Awaiting next runs the action itself. The culture domain stays alive until the
            // controller is disposed.
            var resultContext = await next();
        }

        /// <summary>
        /// Releases the request's culture domain before the base controller cleanup. The null check
        /// covers a controller whose filter never ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            cultureDomain?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reuses the caller's existing issue for the same booking and category, or creates one. It
        /// then appends the first message and any attachments and saves. The response is the
        /// SupportIssue model, or status 520 if saving reports false.
        /// </summary>
        [HttpPost("Issue")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> CreateIssue(
            [Required] string firstMessage,
            long issueCategoryId,
            string bookingId,
            List<IFormFile> attachments)
        {
            _logger.TgDebug("Support.CreateIssue. Start", this);

            // Looks for an issue whose booking id, lowercased user name and category all match
            // exactly. FirstOrDefault yields null when nothing matches, which leads to creating a
            // new issue.
            string issueId = (await ObjectFabric.SearchIdsAsync(typeof(Issue),
                    new List<BackendParameter> {
                        new BackendParameter("GdsBookingId", bookingId, BackendParameterCompareEnum.Equal),
                        new BackendParameter("ClientUserName", this.GetUserName().ToLower(), BackendParameterCompareEnum.Equal),
                        new BackendParameter("IssueCategory", issueCategoryId, BackendParameterCompareEnum.Equal)
                    }, _context, false, default).ConfigureAwait(false))
                .FirstOrDefault();

            _logger.TgDebug("Support.CreateIssue. Issueid found " + issueId, this);

            Issue issue;
            if (string.IsNullOrWhiteSpace(issueId))
            {
                // A new issue gets the identity name and GetUserName as its two user arguments,
                // with Web as its source.
                issue = await Issue.CreateAsync(this.HttpContext?.User.Identity.Name, this.GetUserName(), SourceEnum.Web, issueCategoryId, bookingId, _context).ConfigureAwait(false);
                _logger.TgDebug("Support.CreateIssue. Create new Issue", this);
            }
            else
            {
                issue = await ObjectFabric.GetObjectAsync<Issue>(issueId, _context, true, default).ConfigureAwait(false);
                // A matched existing issue must pass the IssueOwner policy before anything is
                // appended to it. Otherwise the request ends with 401 and no change.
                AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, issue, "IssueOwner").ConfigureAwait(false);
                if (!authResult.Succeeded)
                {
                    _logger.TgWarn("Support. Don't have access for this issue. bookingid=" + issueId, this);
                    return this.Unauthorized("Don't have access for this already created issue.");
                }
                _logger.TgWarn($"Support.CreateIssue Issue already created for GdsBookingId={bookingId}; ClientUserName={this.HttpContext?.User.Identity.Name}; IssueCategory={issueCategoryId}. Get exist issue = {issue.Id}", this);
            }

            _logger.TgDebug("Support.CreateIssue. Add message", this);
            // The message is created before the attachments, because attachments are added to this
            // message object. The `as` cast gives null if the returned item is not a Message.
            Message messageHI = await issue.AddMessageAsync(_context, firstMessage, this.HttpContext?.User.Identity.Name, default).ConfigureAwait(false) as Message;

            _logger.TgDebug("Support.CreateIssue. Add attachment", this);
            // The helper returns text only when a file is too large, and then the request ends
            // with 400 before SaveAsync. Files earlier in the list have by then already been added
            // to the message.
            string retMessage = await AddAttachmentToMessageAsync(attachments, messageHI).ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(retMessage))
            {
                _logger.TgWarn("Support.CreateIssue Problem with issue attachment. " + retMessage, this);
                return this.BadRequest(retMessage);
            }
            _logger.TgDebug("Support.CreateIssue. Before issue save", this);

            // Saves the issue with its new message under the identity name. A false result maps to
            // status 520 rather than 200.
            bool saveResult = await issue.SaveAsync(_context, false, this.HttpContext?.User.Identity.Name, default).ConfigureAwait(false);
            _logger.TgDebug($"Support.CreateIssue Ok={saveResult}", this);
            if (saveResult)
                return this.Ok(new SupportIssue(_context, this, issue));
            else return StatusCode(520);

        }


        /// <summary>
        /// Works like CreateIssue but keys the issue on the supplied email and an empty booking id.
        /// The email is the issue's user and the message author. An existing issue is checked for
        /// ownership only when the support settings demand email confirmation.
        /// </summary>
        [HttpPost("IssueWithoutBooking")]
        [Authorize(Policy = "CreateIssueWithoutBooking")]
        public async Task<IActionResult> CreateIssueWithoutBooking(
            [Required] string firstMessage,
            [Required] string email,
            long issueCategoryId,
            List<IFormFile> attachments)
        {
            // The email is matched exactly as given, without the lowercasing CreateIssue applies
            // to the user name, so differently cased emails find different issues.
            string issueId = (await ObjectFabric.SearchIdsAsync(typeof(Issue),
                    new List<BackendParameter> {
                        new BackendParameter("GdsBookingId", "", BackendParameterCompareEnum.Equal),
                        new BackendParameter("ClientUserName", email, BackendParameterCompareEnum.Equal),
                        new BackendParameter("IssueCategory", issueCategoryId, BackendParameterCompareEnum.Equal)
                    }, _context, false, default).ConfigureAwait(false))
                .FirstOrDefault();
            Issue issue;
            
            if (string.IsNullOrWhiteSpace(issueId))
            {
                // The email fills both user arguments, and the booking id is the empty string, so
                // the search above can find this issue again.
                issue = await Issue.CreateAsync(email, email, SourceEnum.Web, issueCategoryId, "", _context).ConfigureAwait(false);
                _logger.TgDebug("Support.CreateIssue. Create new Issue", this);
            }
            else
            {
                issue = await ObjectFabric.GetObjectAsync<Issue>(issueId, _context, true, default).ConfigureAwait(false);
                //if issue without booking and NeedConfirmEmailForCreateIssueWithoutBooking
                if (SupportSettings.NeedConfirmEmailForCreateIssueWithoutBooking)
                {
                    AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, issue, "IssueOwner").ConfigureAwait(false);

                    if (!authResult.Succeeded)
                    {
                        _logger.TgWarn("Support. Don't have access for this issue. bookingid=" + issueId, this);
                        return this.Unauthorized("Don't have access for already created issue.");
                    }
                }
                _logger.TgWarn($"Support.CreateIssue Issue without booking already created ; ClientUserName={this.HttpContext?.User.Identity.Name}; IssueCategory={issueCategoryId}. Get exist issue = {issue.Id}", this);
            }
            // The message author is the supplied email, not the authenticated identity name.
            Message messageHI = await issue.AddMessageAsync(_context, firstMessage, email, default).ConfigureAwait(false) as Message;
            string retMessage = await AddAttachmentToMessageAsync(attachments, messageHI).ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(retMessage))
            {
                _logger.TgWarn("Support.CreateIssue Problem with issue attachment. " + retMessage, this);
                return this.BadRequest(retMessage);
            }
            // The save is stamped with the identity name, which may differ from the email stored
            // on the issue.
            await issue.SaveAsync(_context, false, this.HttpContext?.User.Identity.Name, default).ConfigureAwait(false);
            _logger.TgDebug("Support.CreateIssue Ok", this);
            return this.Ok(new SupportIssue(_context, this, issue));

        }

        /// <summary>
        /// Deletes one of the caller's own issues. The search is limited to the caller's user name,
        /// and the IssueOwner policy must also pass before DeleteIssueAsync runs.
        /// </summary>
        [HttpPost("DeleteIssue")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> DeleteIssue(
            [Required] long issueid
        )
        {
            // The filter includes the issue id, so at most one match is expected. The ordering by
            // LastMessage only decides which result wins if several come back.
            Issue issue = (await ObjectFabric.SearchObjectsAsync<Issue>(
                    await GetIssuesParametersAsync(issueid, true).ConfigureAwait(false),
                    _context,
                    true, default
                ).ConfigureAwait(false)
                )
                .OrderByDescending(x => x.LastMessage).FirstOrDefault();
            if (issue == null) 
            {
                _logger.TgWarn($"Support.DeleteIssue Issue not found issueid={issueid}", this);
                return this.BadRequest("Issue not found"); 
            }

            AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, issue, "IssueOwner").ConfigureAwait(false);

            if (!authResult.Succeeded)
            {
                _logger.TgWarn($"Support. Don't have access for this issue. bookingid={issueid}", this);
                return this.Unauthorized("Don't have access for this issue.");
            }
            await issue.DeleteIssueAsync(_context, this.HttpContext?.User.Identity.Name, default).ConfigureAwait(false);
            
            _logger.TgDebug("Support.DeleteIssue Ok", this);
            return this.Ok();
        }

        /// <summary>
        /// Marks an issue as read. The id arrives as a string in the JSON body. For example,
        /// {"IssueId":"42"} reads issue 42, while a missing body or "abc" gets 400.
        /// </summary>
        [HttpPost("IssueReaded")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> IssueReaded(
            [Required][FromBody] IssueIdClass issueid
        )
        {
            // Adds three hints, LoadCheckWithNoCache, SearchCheckWithNoCache and LoadRefreshCache,
            // to the context's existing ones. The bitwise OR keeps any hints already set.
            _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
            long id;
            if (issueid == null || !long.TryParse(issueid.IssueId, out id)) return this.BadRequest("issueid have to be sent");

            // No owner-only restriction is asked for here. The user-name filter then applies only
            // to users without the PublicUser role, and the IssueOwner check below guards the
            // rest.
            Issue issue = (await ObjectFabric.SearchObjectsAsync<Issue>(
                await GetIssuesParametersAsync(id).ConfigureAwait(false),
                _context
            ).ConfigureAwait(false))
                .OrderByDescending(x => x.LastMessage).FirstOrDefault();

            if (issue == null)
            {
                _logger.TgWarn($"Support.IssueReaded Issue not found issueid={issueid}", this);
                return this.BadRequest("Issue not found");
            }

            AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, issue, "IssueOwner").ConfigureAwait(false);

            if (!authResult.Succeeded)
            {
                _logger.TgWarn($"Support. Don't have access for this issue. bookingid={issueid}", this);
                return this.Unauthorized("Don't have access for this issue.");
            }

            // Records the read under the identity name.
            await issue.ReadedAsync(_context, this.HttpContext?.User.Identity.Name, default).ConfigureAwait(false);
            _logger.TgDebug("Support.IssueReaded Ok", this);
            return this.Ok();
        }


        /// <summary>
        /// Answers true when the issue has no unread messages. The helper reports unread messages,
        /// and the result is negated.
        /// </summary>
        [HttpGet("IssueReaded")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> IsIssueReaded(
            [Required] long issueid
        )
        {
            // The previous hints are saved so that finally can restore them on every exit,
            // including early returns and exceptions. Later calls on the shared context then see
            // the original hints.
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                Issue issue = (await ObjectFabric.SearchObjectsAsync<Issue>(
                await GetIssuesParametersAsync(issueid).ConfigureAwait(false),
                _context
                ).ConfigureAwait(false))
                    .OrderByDescending(x => x.LastMessage).FirstOrDefault();

                if (issue == null)
                {
                    _logger.TgWarn($"Support.IsIssueReaded Issue not found issueid={issueid}", this);
                    return this.BadRequest("Issue not found");
                }

                _logger.TgDebug("Support.IsIssueReaded Ok", this);
                return this.Ok(!await issue.IsHaveUnreadedMessagesAsync(_context, default).ConfigureAwait(false));
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }


        /// <summary>
        /// Counts how many of the caller's own issues have unread messages. For example, with 3
        /// issues of which 2 have unread messages, the response is 2.
        /// </summary>
        [HttpGet("IssuesWithNewMessageCount")]
        [Authorize(Policy = "BasePolicy")]
        public async Task<IActionResult> GetIssuesUnreadedCount()
        {
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                // The ordering does not affect the count. It only reuses the same query shape as
                // the paging helper.
                List<Issue> issues = (await ObjectFabric.SearchObjectsAsync<Issue>(
                        await GetIssuesParametersAsync(null, true).ConfigureAwait(false),
                        _context
                    ).ConfigureAwait(false)
                )
                .OrderByDescending(x => x.LastMessage).ToList();
                int count = 0;
                foreach (var issue in issues)
                {
                    // Each issue is checked one after another with its own awaited call, so the
                    // time grows with the number of issues.
                    if (await issue.IsHaveUnreadedMessagesAsync(_context, default).ConfigureAwait(false)) count++;
                }
                _logger.TgInfo($"Support.GetIssuesUnreadedCount result={count}", this);
                return this.Ok(count);
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }


        /// <summary>
        /// Appends a client message, with optional attachments, to an owned issue. It then updates
        /// the status flags, saves, and returns the new history item.
        /// </summary>
        [HttpPost("Message")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> CreateMessage(
            [Required] long issueid,
            [Required] string message,
            List<IFormFile> attachments
        )
        {
            Issue issue = (await ObjectFabric.SearchObjectsAsync<Issue>(
                    await GetIssuesParametersAsync(issueid).ConfigureAwait(false),
                    _context,
                    true, default
                ).ConfigureAwait(false)
                )
                .OrderByDescending(x => x.LastMessage).FirstOrDefault();
            if (issue == null) 
            {
                _logger.TgWarn($"Support.CreateMessage Issue not found issueid={issueid}", this);
                return this.BadRequest("Issue not found"); 
            }

            AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, issue, "IssueOwner").ConfigureAwait(false);
            if (!authResult.Succeeded)
            {
                _logger.TgWarn($"Support. Don't have access for this issue. bookingid={issueid}", this);
                return this.Unauthorized("Don't have access for this issue.");
            }

            Message messageHI = await issue.AddMessageAsync(_context, message, this.HttpContext?.User.Identity.Name, default).ConfigureAwait(false) as Message;

            string retMessage = await AddAttachmentToMessageAsync(attachments, messageHI).ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(retMessage))
            {
                _logger.TgWarn("Support.CreateMessage Problem with issue attachment. " + retMessage, this);
                return this.BadRequest(retMessage);
            }

            // The OR sets the ManagerMessage flag and the AND with the complement clears
            // ClientMessage. All other status bits stay as they were.
            issue.Status |= IssueStatusEnum.ManagerMessage;
            issue.Status &= ~IssueStatusEnum.ClientMessage;
            await issue.SaveAsync(_context, false, this.HttpContext?.User.Identity.Name, default).ConfigureAwait(false);

            _logger.TgDebug("Support.CreateMessage Ok", this);
            return this.Ok(new SupportHistoryItem(_context, this, messageHI));
        }


        /// <summary>
        /// Adds one file to an existing message. The caller must own the issue, and the message
        /// must belong to that same issue.
        /// </summary>
        [HttpPost("Attachment")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> AddAttachmentToMessage(
            [Required] long issueid,
            [Required] long messageid,
            IFormFile attachment)
        {
            Issue issue = (await ObjectFabric.SearchObjectsAsync<Issue>(
                    await GetIssuesParametersAsync(issueid).ConfigureAwait(false),
                    _context,
                    true, default
                ).ConfigureAwait(false)
                )
                .OrderByDescending(x => x.LastMessage).FirstOrDefault();
            if (issue == null) 
            { 
                _logger.TgWarn($"Support.CreateMessage Issue not found issueid={issueid}", this);
                return this.BadRequest("Issue not found"); 
            }

            AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, issue, "IssueOwner").ConfigureAwait(false);
            if (!authResult.Succeeded)
            {
                _logger.TgWarn($"Support. Don't have access for this issue. bookingid={issueid}", this);
                return this.Unauthorized("Don't have access for this issue.");
            }

            // Loads the message synchronously by its id text.
            Message messageHI = ObjectFabric.GetObject<Message>(messageid.ToString(), _context);

            // Comparing the message's IssueId with the issue that passed the ownership check stops
            // a file from being attached to a message of another issue. Such a request gets 404.
            if (messageHI == null || messageHI.IssueId != issueid)
            {
                _logger.TgWarn($"Support. Message with id {messageid} and issueid {issueid} not found", this);
                return this.NotFound("Message not found");
            }

            // The single file is wrapped in a list so the shared helper's size limit applies to it
            // too.
            string retMessage = await AddAttachmentToMessageAsync(new List<IFormFile> { attachment }, messageHI).ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(retMessage))
            {
                _logger.TgWarn("Support.CreateMessage Problem with issue attachment. " + retMessage, this);
                return this.BadRequest(retMessage);
            }

            await issue.SaveAsync(_context, false, this.HttpContext?.User.Identity.Name, default).ConfigureAwait(false);

            _logger.TgDebug("Support.CreateMessage Ok", this);
            return this.Ok(new SupportHistoryItem(_context, this, messageHI));
        }



        /// <summary>
        /// Returns one issue as a SupportIssue model, read with fresh-read hints, after the
        /// IssueOwner check.
        /// </summary>
        [HttpGet("Issue/{id}")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> GetIssue(
            [Required] long id
        )
        {
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                List<BackendParameter> searchParams = await GetIssuesParametersAsync(id).ConfigureAwait(false);
                Issue issue = (await ObjectFabric.SearchObjectsAsync<Issue>(
                        searchParams,
                        _context
                    ).ConfigureAwait(false)
                    )
                    .OrderByDescending(x => x.LastMessage).FirstOrDefault();

                if (issue == null) 
                { 
                    _logger.TgWarn($"Support.GetIssue Issue not found issueid={id}", this);
                    return this.BadRequest("Issue not found"); 
                }

                AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, issue, "IssueOwner").ConfigureAwait(false);
                if (!authResult.Succeeded)
                {
                    _logger.TgWarn($"Support. Don't have access for this issue. bookingid={id}", this);
                    return this.Unauthorized("Don't have access for this issue.");
                }

                _logger.TgDebug($"Support.GetIssue Ok id={id}", this);
                return this.Ok(new SupportIssue(_context, this, issue));
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }


        /// <summary>
        /// Streams a stored attachment. It follows attachment to message through HistoryItemId,
        /// then message to issue through IssueId, and checks ownership on that issue before sending
        /// any bytes.
        /// </summary>
        [HttpGet("Attachment/{attachId}")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<ActionResult> GetAttachment(
            [Required] long attachId)
        {

            EVDEFEN.Support.DataFabric.SupportAttachment attach = await ObjectFabric.GetObjectAsync<EVDEFEN.Support.DataFabric.SupportAttachment>(attachId.ToString(), _context).ConfigureAwait(false);

            if (attach == null) 
            { 
                _logger.TgWarn($"Support.GetAttachment File with id=\"{attachId}\" not found", this);
                return NotFound($"File with id=\"{attachId}\" not found"); 
            }

            Message msg = await ObjectFabric.GetObjectAsync<Message>(attach.HistoryItemId.ToString(), _context).ConfigureAwait(false);
            Issue issue = await ObjectFabric.GetObjectAsync<Issue>(msg.IssueId.ToString(), _context).ConfigureAwait(false);
            AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, issue, "IssueOwner").ConfigureAwait(false);
            if (!authResult.Succeeded)
            {
                _logger.TgWarn("Support. Don't have access for this issue. bookingid=" + issue.Id, this);
                return this.Unauthorized("Don't have access for this issue.");
            }

            // The stored body is copied into a memory stream and rewound to position 0, so the
            // file result sends it from the first byte.
            var stream = new MemoryStream();
            stream.Write(attach.Body, 0, attach.Body.Length);
            stream.Seek(0, SeekOrigin.Begin);
            _logger.TgDebug($"Support.GetAttachment Ok attachId={attachId}; Length={attach.Body.Length}", this);
            // The stored content type and file name become the response's content type and
            // download name.
            return File(stream, attach.ContentType, attach.Name);
        }

        /// <summary>
        /// Returns the full history of an owned issue, oldest first, optionally narrowed to the
        /// given item types. The issue is loaded directly by id, and the IssueOwner policy alone
        /// guards access.
        /// </summary>
        [HttpGet("history/{issueid}")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> GetIssueHistory(
            [Required] long issueid,
            string[] types
        )
        {
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                Issue issue = await ObjectFabric.GetObjectAsync<Issue>(issueid.ToString(), _context).ConfigureAwait(false);
                if (issue == null) 
                {
                    _logger.TgWarn($"Support.GetIssueHistory Issue not found issueid={issueid}", this);
                    return this.BadRequest("Issue not found"); 
                }

                AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, issue, "IssueOwner").ConfigureAwait(false);
                if (!authResult.Succeeded)
                {
                    _logger.TgWarn("Support. Don't have access for this issue. bookingid=" + issue.Id, this);
                    return this.Unauthorized("Don't have access for this issue.");
                }

                // The null-conditional turns a null history into a null list, which gives 400. An
                // empty history passes through as an empty 200 list.
                var hItems = IssueHistoryItem.GetHistoryForIssue(_context, this.GetUserName(), issueid)
                    ?.Select(x => new SupportHistoryItem(_context, this, x))
                    .OrderBy(x => x.Created)
                    .ToList();
                if (hItems == null) 
                {
                    _logger.TgWarn($"Support.GetIssueHistory. Items not found for issueid={issueid}; types={string.Join("; ", types)}", this);
                    return this.BadRequest("History items not found"); 
                }
                // Types match exactly and with case, through array Contains. A null or empty types
                // array keeps every item.
                if (types != null && types.Any())
                {
                    hItems = hItems.Where(x => types.Contains(x.Type)).ToList();
                }
                _logger.TgDebug($"Support.GetIssueHistory. Ok. Count={hItems.Count}", this);
                return this.Ok(hItems);
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }




        /// <summary>
        /// Returns the newest history item of an owned issue, or the newest of one type if a type
        /// is given. A null or empty history gives 400.
        /// </summary>
        [HttpGet("lasthistoryitem/{issueid}")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> GetLastIssueHistoryItem(
            [Required] long issueid,
            string type
        )
        {
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                Issue issue = await ObjectFabric.GetObjectAsync<Issue>(issueid.ToString(), _context).ConfigureAwait(false);
                if (issue == null) 
                {
                    _logger.TgWarn($"Support.GetIssueHistory Issue not found issueid={issueid}", this);
                    return this.BadRequest("Issue not found"); 
                }

                AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, issue, "IssueOwner").ConfigureAwait(false);
                if (!authResult.Succeeded)
                {
                    _logger.TgWarn("Support. Don't have access for this issue. bookingid=" + issue.Id, this);
                    return this.Unauthorized("Don't have access for this issue.");
                }

                var hItems = IssueHistoryItem.GetHistoryForIssue(_context, this.GetUserName(), issueid)
                    ?.Select(x => new SupportHistoryItem(_context, this, x))
                    .OrderBy(x => x.Created).ToList();
                if (hItems == null || hItems.Count == 0) 
                {
                    _logger.TgWarn($"Support.GetLastIssueHistoryItem. Items not found for issueid={issueid}; type={type}", this);
                    return this.BadRequest("History item not found"); 
                }
                if (!string.IsNullOrWhiteSpace(type))
                {
                    // Because the list is sorted by Created ascending, LastOrDefault picks the
                    // newest item of that type. The result is null when no item has that type.
                    var ret = hItems.LastOrDefault(x => type == x.Type);
                    _logger.TgDebug($"Support.GetLastIssueHistoryItem. Returning filtered by type item type={type}; id={ret?.Id} ", this);
                    return this.Ok(ret);
                }
                // The earlier check guarantees at least one item, so shi is the newest item and
                // never null here.
                SupportHistoryItem shi = hItems.LastOrDefault();
                _logger.TgDebug($"Support.GetLastIssueHistoryItem. Returning item id={shi.Id} ", this);
                return this.Ok(shi);
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }


        /// <summary>
        /// Open to anonymous callers. Only categories with IsEnabled true are returned, each
        /// wrapped in a SupportIssueCategory.
        /// </summary>
        [HttpGet("IssueCategories")]
        [AllowAnonymous]
        public async Task<List<SupportIssueCategory>> GetIssueCategories()
        {
            IEnumerable<IssueCategory> cats = await ObjectFabric.SearchObjectsAsync<IssueCategory>(new List<BackendParameter>
                        {
                            new BackendParameter("IsEnabled", true, BackendParameterCompareEnum.Equal)
                        }, _context).ConfigureAwait(false);
            return cats.Select(ic => new SupportIssueCategory(_context, ic)).ToList();
        }


        /// <summary>
        /// Route without a page number, so it always serves page 1. Deleted issues are left out
        /// unless retDeleted is true.
        /// </summary>
        [HttpGet("issuespage")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> GetIssuesPage(bool retDeleted = false)
        {
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                var ret = await GetPagedIssuesIntrnl(_context, 1, retDeleted).ConfigureAwait(false);
                // The helper returns null when no issue remains after filtering, so the client
                // receives an empty JSON array instead.
                if(ret == null)
                {
                    _logger.TgWarn("Support.GetIssuesPage Return empty page", this);
                    return this.Ok(Array.Empty<string>());
                }
                _logger.TgDebug($"Support.GetIssuesPage Ok count={ret}", this);
                return this.Ok(ret);
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }


        /// <summary>
        /// Page numbers outside 1 to the page count are clamped inside GetPagedIssuesIntrnl. For
        /// example, page 0 becomes page 1.
        /// </summary>
        [HttpGet("issuespage/{page}")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> GetIssuesPage(int page = 1, bool retDeleted = false)
        {
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                var ret = await GetPagedIssuesIntrnl(_context, page, retDeleted).ConfigureAwait(false);
                if (ret == null)
                {
                    _logger.TgWarn("Support.GetIssuesPage Return empty page", this);
                    return this.Ok(Array.Empty<string>());
                }
                _logger.TgDebug($"Support.GetIssuesPage Ok count={ret}", this);
                return this.Ok(ret);
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }

        /// <summary>
        /// Counts the caller's own issues with the same Deleted rule as the paging helper, so the
        /// count matches the items paging returns.
        /// </summary>
        [HttpGet("issuescount")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<long> IssuesCount(bool retDeleted = false)
        {
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                var issues = (await ObjectFabric.SearchObjectsAsync<Issue>(
                        await GetIssuesParametersAsync(null, true).ConfigureAwait(false),
                        _context
                    ).ConfigureAwait(false))
                    .OrderByDescending(x => x.LastMessage)
                    .Select(i => new SupportIssue(_context, this, i))
                    .ToList();
                // An issue is dropped when its model's Status text contains "Deleted" in any case.
                // A blank status always counts.
                if (!retDeleted) issues = issues.Where(x => string.IsNullOrWhiteSpace(x.Status) || x.Status.IndexOf("Deleted", StringComparison.InvariantCultureIgnoreCase) < 0).ToList();

                return issues.Count;
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }


        /// <summary>
        /// Returns one page of an issue's history for the current user, oldest first and optionally
        /// narrowed by type. When the history is missing or nothing is left after filtering, the
        /// response is 400.
        /// </summary>
        [HttpPost("historypage")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> GetHistoryPage(
                [Required] long issueid,
                string[] types,
                int page = 1
            )
        {
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                var ret = await GetPagedMessagesIntrnl(_context, issueid, types, page).ConfigureAwait(false);
                if (ret == null)
                {
                    _logger.TgWarn($"Support.GetHistoryPage. Empty list. issueid={issueid}; page={page}; types={string.Join("; ", types)}", this);
                    return this.BadRequest("History Not found");
                }
                _logger.TgDebug($"Support.GetHistoryPage. Ok. Return={ret}", this);
                return this.Ok(ret);
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }


        /// <summary>
        /// Counts history items of an owned issue after the same type filter as the history page. A
        /// null history counts as 0 instead of an error.
        /// </summary>
        [HttpGet("historycount/{issueid}")]
        [Authorize(Policy = "ConfirmedEmailPolicy")]
        public async Task<IActionResult> HistoryCount(
                [Required] long issueid,
                string[] types
            )
        {
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                Issue issue = await ObjectFabric.GetObjectAsync<Issue>(issueid.ToString(), _context).ConfigureAwait(false);
                if (issue == null) 
                {
                    _logger.TgWarn($"Support.GetIssueHistory Issue not found issueid={issueid}", this);
                    return this.BadRequest("Issue not found"); 
                }

                AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, issue, "IssueOwner").ConfigureAwait(false);
                if (!authResult.Succeeded)
                {
                    _logger.TgWarn("Support. Don't have access for this issue. bookingid=" + issue.Id, this);
                    return this.Unauthorized("Don't have access for this issue.");
                }

                var hItems = (await IssueHistoryItem.GetHistoryForIssueAsync(_context, this.GetUserName(), issueid, default).ConfigureAwait(false))
                    ?.Select(x => new SupportHistoryItem(_context, this, x))
                    .OrderBy(x => x.Created)
                    .ToList();
                if (hItems == null)
                {
                    _logger.TgWarn($"Support.HistoryCount. Empty list. issueid={issueid}; types={string.Join("; ", types)}", this);
                    return this.Ok(0);
                }
                if (types != null && types.Any())
                {
                    hItems = hItems.Where(x => types.Contains(x.Type)).ToList();
                }
                _logger.TgDebug($"Support.GetHistoryPage. Ok. Count={hItems.Count}", this);
                return this.Ok(hItems.Count);
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }


        /// <summary>
        /// Anonymous. Builds FAQ categories from the tags in the support settings without querying
        /// the data store.
        /// </summary>
        [HttpGet("faqcategories")]
        [AllowAnonymous]
        public IActionResult GetFaqCategiries()
        {
            return this.Ok(
                BrivoLio.Settings.SupportSettings.Categories.Tags.Select(x => new FaqTopicCategory(_context, x)).ToList()
            );
        }

        /// <summary>
        /// Lists FAQ topic headers. Topics are always limited to those shown as FAQ and ordered by
        /// Name ascending. Without a booking, booking-related topics are excluded. With an owned
        /// booking, that booking is handed to every header as extra data.
        /// </summary>
        [HttpGet("faqtopicheaders")]
        [AllowAnonymous]
        public async Task<IActionResult> GetFaqTopicHeaders(
                int[] categoryIds,
                string bookingId
            )
        {
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                List<object> data = new List<object>();
                var parameters = new List<BackendParameter>
                {
                    new BackendParameter("DisplayAsFAQ", true, BackendParameterCompareEnum.Equal),
                    new BackendParameter("Name", "ASC", BackendParameterCompareEnum.Order)
                };
                if (string.IsNullOrWhiteSpace(bookingId))
                {
                    // Only general topics are allowed when there is no booking to fill them from.
                    parameters.Add(new BackendParameter("BookingRelated", false, BackendParameterCompareEnum.Equal));
                }
                else
                {
                    GdsBooking booking = await BrivoLio.ObjectFabric.GetObjectAsync<GdsBooking>(bookingId, _context).ConfigureAwait(false);
                    // The BookingOwner policy is run on the booking loaded by its id. A failure
                    // ends with 401.
                    AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, booking, "BookingOwner").ConfigureAwait(false);
                    if (!authResult.Succeeded)
                    {
                        _logger.TgWarn("Support. Don't have access for this booking. bookingid=" + bookingId, this);
                        return this.Unauthorized("Don't have access for this booking.");
                    }

                    if (booking == null) { return this.BadRequest("Booking not found"); }
                    // The booking becomes the single entry of the data array given to each
                    // FaqTopicHeader.
                    data.Add(booking);
                }
                List<TopicTemplate> alltopics = await ObjectFabric.SearchObjectsAsync<TopicTemplate>(
                    parameters,
                    _context
                ).ConfigureAwait(false);

                List<FaqTopicHeader> faqTopics;

                // The category filter runs in memory on the loaded topics. A null or empty
                // categoryIds array keeps all of them.
                if (categoryIds != null && categoryIds.Length > 0)
                {
                    faqTopics = alltopics.Where(x => categoryIds.Any(y => y == x.CategoryId)).Select(
                        topic => new FaqTopicHeader(_context, topic, data.ToArray())
                    ).ToList();
                }
                else
                {
                    faqTopics = alltopics.Select(
                        topic => new FaqTopicHeader(_context, topic, data.ToArray())
                    ).ToList();
                }

                return this.Ok(faqTopics);
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }

        /// <summary>
        /// Returns one FAQ topic by id. If a booking id is given, the booking must exist (400 if
        /// not) and pass BookingOwner (401 if not) before it is passed into the FaqTopic as data.
        /// </summary>
        [HttpGet("faqtopic/{faqTopicId}")]
        [AllowAnonymous]
        public async Task<IActionResult> GetFaqTopicAsync([Required] string faqTopicId, string bookingId)
        {
            CacheUseHint oldCache = _context.CacheUse;
            try
            {
                _context.CacheUse |= CacheUseHint.LoadCheckWithNoCache | CacheUseHint.SearchCheckWithNoCache | CacheUseHint.LoadRefreshCache;
                List<object> data = new List<object>();
                TopicTemplate faqTopic = await BrivoLio.ObjectFabric.GetObjectAsync<TopicTemplate>(faqTopicId, _context).ConfigureAwait(false);
                if (faqTopic == null) { return this.BadRequest("Template not found"); }

                if (!string.IsNullOrWhiteSpace(bookingId))
                {
                    GdsBooking booking = await BrivoLio.ObjectFabric.GetObjectAsync<GdsBooking>(bookingId, _context).ConfigureAwait(false);
                    if (booking == null) { return this.BadRequest("Booking not found"); }
                    AuthorizationResult authResult = await _travelObjectOwnerAuth.AuthorizeAsync(this.User, booking, "BookingOwner").ConfigureAwait(false);
                    if (!authResult.Succeeded)
                    {
                        _logger.TgWarn("Support. Don't have access for this booking. bookingid=" + bookingId, this);
                        return this.Unauthorized("Don't have access for this booking.");
                    }

                    data.Add(booking);
                }


                return this.Ok(new FaqTopic(_context, faqTopic, data.ToArray()));
            }
            finally
            {
                _context.CacheUse = oldCache;
            }
        }

        



        /// <summary>
        /// Rates a message in one of the caller's own issues as good or bad, with an optional text,
        /// and stamps the UTC time.
        /// </summary>
        [HttpPost("issuemessagerate")]
        [Authorize(Policy = "BasePolicy")]
        public async Task<IActionResult> SetIssueMessageRateAsync([Required][FromBody] SetIssueMessageRateData data)
        {
            // An id with an underscore keeps its second piece. For example, "msg_57" gives "57",
            // "57" stays "57", and "a_b_c" gives "b".
            string[] ids = data.messageid.Split('_', StringSplitOptions.RemoveEmptyEntries);
            string id = ids.Length > 1 ? ids[1] : ids[0];
            List<Issue> issues = await ObjectFabric.SearchObjectsAsync<Issue>(
                await GetIssuesParametersAsync(null, true).ConfigureAwait(false),
                _context,
                true, default
            ).ConfigureAwait(false);
            // The message is searched for only in the history of issues filtered to the caller's
            // user name. That filter takes the place of the IssueOwner check used elsewhere.
            var msg = issues.SelectMany(x => x.GetHistory(_context)).OfType<Message>().FirstOrDefault(x => x.Id == id);
            if (msg == null)
            {
                return NotFound("Message not found");
            }

            // goodrate true stores Good and false stores Bad. A failed save gives 500.
            msg.Rate = data.goodrate ? SupportRateEnum.Good : SupportRateEnum.Bad;
            msg.RateMessage = data.message;
            msg.Rated = DateTime.UtcNow;
            if (!await msg.SaveAsync(_context).ConfigureAwait(false)) return StatusCode(500);
            return Ok(new SupportHistoryItem(_context, this, msg));
        }

        /// <summary>
        /// Removes a rating by clearing Rate and RateMessage. Rated is still set to the current UTC
        /// time, so it records when the rating was removed.
        /// </summary>
        [HttpDelete("issuemessagerate/{messageId}")]
        [Authorize(Policy = "BasePolicy")]
        public async Task<IActionResult> DeleteIssueMessageRateAsync([Required] string messageId)
        {
            string[] ids = messageId.Split('_', StringSplitOptions.RemoveEmptyEntries);
            string id = ids.Length > 1 ? ids[1] : ids[0];
            List<Issue> issues = await ObjectFabric.SearchObjectsAsync<Issue>(
                await GetIssuesParametersAsync(null, true).ConfigureAwait(false),
                _context,
                true, default
            ).ConfigureAwait(false);
            var msg = issues.SelectMany(x => x.GetHistory(_context)).OfType<Message>().FirstOrDefault(x => x.Id == id);
            if (msg == null)
            {
                return NotFound("Message not found");
            }

            msg.Rate = null;
            msg.RateMessage = null;
            msg.Rated = DateTime.UtcNow;
            if (!await msg.SaveAsync(_context).ConfigureAwait(false)) return StatusCode(500);
            return Ok(new SupportHistoryItem(_context, this, msg));
        }


        /// <summary>
        /// Adds each uploaded file to the given message and returns null on success, or an error
        /// text for the first file over the size limit. A null or empty list adds nothing and
        /// returns null.
        /// </summary>
        private async Task<string> AddAttachmentToMessageAsync(List<IFormFile> attachments, Message messageHI)
        {
            if ((attachments != null) && (attachments.Count > 0))
            {
                foreach (IFormFile attach in attachments)
                {
                    // The limit is set in megabytes and converted to bytes. For example, a setting
                    // of 5 allows up to 5 * 1024 * 1024 = 5,242,880 bytes, and one byte more is
                    // rejected.
                    if (attach.Length > (BrivoLio.Settings.ClientSettings.WebClient_AttachFileMaxSizeMb * 1024 * 1024))
                    {
                        _logger.Debug("Attachment File Size is {AttachSize}", attach.Length);
                        return $"Attachment file {attach.FileName} bigger than {BrivoLio.Settings.ClientSettings.WebClient_AttachFileMaxSizeMb} Mb";
                    }
                    // Zero-length files are skipped without an error.
                    if (attach.Length > 0)
                    {
                        // Each file is buffered fully in memory, because the message stores the
                        // attachment as a byte array.
                        var memFile = new MemoryStream();
                        await attach.CopyToAsync(memFile);

                        await messageHI.AddAttachemntAsync(_context, attach.FileName, attach.ContentType, memFile.ToArray(), default).ConfigureAwait(false);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Loads all of the caller's issues, newest last message first, and wraps them as
        /// SupportIssue models. It drops deleted ones unless retDeleted is true and returns the
        /// requested slice. The result is null when nothing is left.
        /// </summary>
        private async Task<SupportIssuesPage> GetPagedIssuesIntrnl(
            BrivoLio.DataContext context,
            int page,
            bool retDeleted = false
        )
        {
            List<SupportIssue> issues = (await ObjectFabric.SearchObjectsAsync<Issue>(
                        await GetIssuesParametersAsync(null, true).ConfigureAwait(false),
                        context
                    ).ConfigureAwait(false))
                .OrderByDescending(x => x.LastMessage)
                .Select(i => new SupportIssue(context, this, i))
                .ToList();
            if (!retDeleted) issues = issues.Where(x => string.IsNullOrWhiteSpace(x.Status) || x.Status.IndexOf("Deleted", StringComparison.InvariantCultureIgnoreCase) < 0).ToList();

            // Page count is the item count divided by 20, rounded up. For example, 45 issues give
            // ceil(2.25) = 3 pages.
            int pages = (int)Math.Ceiling((double)issues.Count() / (double)_pagesize);
            // The page is clamped to the range 1 to pages. With 45 issues, page 5 becomes 3. With
            // no issues, pages is 0, so the page becomes 0 and then 1, and the null branch is
            // returned.
            if (page > pages) page = pages;
            if (page < 1) page = 1;
            // The slice starts at 20 * (page - 1) and takes the smaller of 20 and the items left.
            // For page 3 of 45 that is GetRange(40, 5).
            if (issues.Any())
                return new SupportIssuesPage
                {
                    Page = page,
                    TotalPages = pages,
                    Issues = issues.GetRange(
                        _pagesize * (page - 1),
                        ((issues.Count - _pagesize * (page - 1)) >= _pagesize) ? _pagesize : issues.Count - _pagesize * (page - 1)
                    )
                };
            else return null;
        }


        /// <summary>
        /// Builds one page of an issue's history for the current user, oldest first, after the
        /// optional type filter. It returns null for a missing history or an empty result, and uses
        /// the same clamping and slicing as the issue pages.
        /// </summary>
        private async Task<SupportHistoryPage> GetPagedMessagesIntrnl(
                BrivoLio.DataContext context,
                long issueid,
                string[] types,
                int page = 1
            )
        {
            // History is fetched per user name and issue id and wrapped as SupportHistoryItem
            // models before sorting by Created.
            List<SupportHistoryItem> historyItems = (await IssueHistoryItem.GetHistoryForIssueAsync(context, this.GetUserName(), issueid, default).ConfigureAwait(false))
                    ?.Select(x => new SupportHistoryItem(context, this, x))
                    .OrderBy(x => x.Created)
                    .ToList();

            if (historyItems == null)
            {
                return null;
            }

            if (types != null && types.Count() > 0)
            {
                historyItems = historyItems.Where(x => types.Contains(x.Type)).ToList();
            }


            int pages = (int)Math.Ceiling((double)historyItems.Count() / (double)_pagesize);
            if (page > pages) page = pages;
            if (page < 1) page = 1;
            if(historyItems.Any())
                return new SupportHistoryPage
                {
                    Page = page,
                    TotalPages = pages,
                    HistoryItems = historyItems.GetRange(
                        _pagesize * (page - 1),
                        ((historyItems.Count - _pagesize * (page - 1)) >= _pagesize) ? _pagesize : historyItems.Count - _pagesize * (page - 1)
                    )
                };
            else return null;
        }

        /// <summary>
        /// Builds search filters for issues. It loads the current ApplicationUser through the
        /// configured user-id claim type, adds a user-name filter when needed, and adds an Id
        /// filter when an issue id is given.
        /// </summary>
        private async Task<List<BackendParameter>> GetIssuesParametersAsync(long? issueid = null, bool onlyOwnerIssues = false)
        {
            var user = await ObjectFabric.GetObjectAsync<ApplicationUser>(this.HttpContext.User?.Claims.FirstOrDefault(x => x.Type == _options.ClaimsIdentity.UserIdClaimType)?.Value, _context).ConfigureAwait(false);
            List<BackendParameter> ret = new List<BackendParameter>();
            // The name filter is added when only the caller's own issues are wanted, or when the
            // user's role lacks the PublicUser flag. A PublicUser caller with onlyOwnerIssues
            // false gets no name filter.
            if ((onlyOwnerIssues || ((user.ApplicationUserRole & ApplicationUserRoleEnum.PublicUser) != ApplicationUserRoleEnum.PublicUser)))
            {
                // The lowercased user name is wrapped in % wildcards for the Like comparison. For
                // example, "Ann" becomes "%ann%".
                ret.Add(new BackendParameter("ClientUserName", "%" + this.GetUserName().ToLower() + "%", BackendParameterCompareEnum.Like));
            }

            if (issueid != null)
            {
                ret.Add(new BackendParameter("Id", issueid, BackendParameterCompareEnum.Equal));
            }

            return ret;
        }

        /// <summary>
        /// Builds a single Id-equality filter for the given issue id.
        /// </summary>
        private List<BackendParameter> GetHistoryParameters(long issueId)
        {
            List<BackendParameter> ret = new List<BackendParameter>();
            ret.Add(new BackendParameter("Id", issueId, BackendParameterCompareEnum.Equal));
            return ret;
        }

        

        /// <summary>
        /// JSON body for the IssueReaded POST. The id is carried as text and parsed to a long by
        /// the action.
        /// </summary>
        public class IssueIdClass
        {
            public string IssueId { get; set; }
        }

        
        /// <summary>
        /// JSON body for rating a message. messageid may carry a prefix before an underscore,
        /// goodrate chooses Good or Bad, and message is stored as the rating text.
        /// </summary>
        public class SetIssueMessageRateData
        {
            public string messageid { get; set; }
            public bool goodrate { get; set; }
            public string message { get; set; }
        }
    }


}
