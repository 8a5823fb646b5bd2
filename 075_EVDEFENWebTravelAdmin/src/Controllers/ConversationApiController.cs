/*
 * Exposes the JSON API that agents use to work with support conversations, under a route that
 * starts with a culture segment. Most actions pass the request straight to IConversationService
 * along with CurrentUserName, which is read from the logged-in user on every access. Query first
 * rewrites the assignment filter for the Messages and Messages2 conversation types, and it can
 * return an empty page without querying. GetAsync marks a conversation as read and then tries to
 * lock it. The template actions fill reply templates from the conversation's context objects.
 * Reads go through the two injected data contexts: FastReadDataContext for PNR state, suggestions
 * and user culture, and NoCacheDataContext for issue and responsible-user lookups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Security;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Bookings.Data;
using EVDEFEN.Web.TravelAdmin.Actions;
using EVDEFEN.Web.TravelAdmin.Attributes;
using EVDEFEN.Web.TravelAdmin.Services.Security;
using EVDEFEN.Web.TravelAdmin.Services.Conversations;
using EVDEFEN.Web.TravelAdmin.Services.Conversations.Data;
using EVDEFEN.Web.TravelAdmin.Services.DataSources;
using EVDEFEN.Web.TravelAdmin.Services.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Helpers;
using EVDEFEN.Web.TravelAdmin.Services.Templates;
using EVDEFEN.Web.TravelAdmin.Services.Templates.Data;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.TravelAdmin.Controllers
{
	/// <summary>
	/// Only the Agents role gets through this filter. In the route, the doubled brackets and braces
	/// escape route-template syntax, so the culture segment must be two letters, a dash and two
	/// letters, for example "en-US".
	/// </summary>
	[AjaxRolesAuthorizeFilter(ApplicationUserRoleEnum.Agents)]
    [Route("{culture:regex(^[[A-Za-z]]{{2}}-[[A-Za-z]]{{2}}$)}/api/conversations")]
    [Produces("application/json")]
    public class ConversationApiController : Controller
    {
	    /// <summary>
	    /// Used as the page size when a caller sends take of zero or less. A positive take is
	    /// passed on as it is.
	    /// </summary>
	    private const int MaxTakeCount = 100;
	    /// <summary>
	    /// Passed to GetConversationChangesAsync as a wait limit in milliseconds, which is 10
	    /// seconds.
	    /// </summary>
	    private const int ConversationChangesMillisecondsTimeout = 10000;

	    private readonly IUserService _userService;
	    private readonly ISecurityService _securityService;
	    private readonly IConversationService _conversationService;
	    private readonly ITemplateService _templateService;
	    private readonly ILogger<ConversationApiController> _logger;
	    private readonly IIssueDataSource _issueDataSource;
	    /// <summary>
	    /// Used for the PNR-state check, booking suggestions, time conversion and the logged user's
	    /// culture.
	    /// </summary>
	    private readonly FastReadDataContext _context;
	    /// <summary>
	    /// Used where the issue and responsible-user data must be read without caching.
	    /// </summary>
	    private readonly NoCacheDataContext _noCacheContext;

	    public ConversationApiController(
			ILogger<ConversationApiController> logger,
		    IUserService userService,
		    ISecurityService securityService,
		    IConversationService conversationService,
		    ITemplateService templateService,
			IIssueDataSource issueDataSource,
			FastReadDataContext context,
			NoCacheDataContext noCacheContext
			)
	    {
		    _logger = logger;
		    _userService = userService;
		    _securityService = securityService;
		    _conversationService = conversationService;
		    _templateService = templateService;
		    _issueDataSource = issueDataSource;
		    _context = context;
		    _noCacheContext = noCacheContext;
	    }

		/// <summary>
		/// The filter comes in the body and paging and sorting come in the query string. The type
		/// decides whether AjustAssignedType rewrites filter.Assigned before the service runs.
		/// </summary>
		[HttpPost("")]
	    public object Query([FromBody] ConversationFilter filter,
		    [FromQuery] string search = "", 
		    [FromQuery] string sort = "",
		    [FromQuery] bool desc = false,
		    [FromQuery] int skip = 0,
		    [FromQuery] int take = 20,
			[FromQuery] ConversationType type = ConversationType.Issues
			)
	    {
		    // Normalizes paging: skip=-5 becomes 0, and take=0 or take=-1 becomes 100.
		    search = search.SafeTrim();
		    if (skip < 0) skip = 0;
		    if (take <= 0) take = MaxTakeCount;

			int totalRows;
		    IList<Conversation> conversations;

		    // A combination that can never match gives an empty list and TotalRows 0 without
		    // calling the service. Otherwise the adjusted value overwrites filter.Assigned in
		    // place before the query.
		    if (!AjustAssignedType(filter.Assigned, filter.AssignedUserName, type, out var adjustedAssigned))
		    {
			    totalRows = 0;
			    conversations = new List<Conversation>();
		    }
		    else
		    {
			    filter.Assigned = adjustedAssigned;
			    conversations = _conversationService.Query(filter, search, sort, desc, skip, take, CurrentUserName, out totalRows);
		    }

		    return new {Conversations = conversations, TotalRows = totalRows};
	    }

	    /// <summary>
	    /// Maps the requested assignment filter onto what each message type supports. It returns
	    /// false when the combination cannot match anything. For Messages, Any, AssignedOrMine and
	    /// Unassigned all become Unassigned, while Assigned and Unsolved are rejected. For
	    /// Messages2, Any and Unsolved become Unsolved, AssignedOrMine and Assigned become
	    /// Assigned, and Unassigned is rejected. Any other conversation type keeps its value and
	    /// returns true. An enum value outside the handled cases throws in both switches.
	    /// </summary>
	    private bool AjustAssignedType(AssignedType assignedType, string assignedUserName, ConversationType conversationType, out AssignedType resultAssignedType)
	    {
			resultAssignedType = assignedType;
		    if (conversationType == ConversationType.Messages)
		    {
			    switch (assignedType)
			    {
				    case AssignedType.Any:
				    case AssignedType.AssignedOrMine:
				    case AssignedType.Unassigned:
					    resultAssignedType = AssignedType.Unassigned;
					    break;
				    case AssignedType.AssignedToAnother:
					    // For Messages, AssignedToAnother stays only when the filtered user is the
					    // current user (case-insensitive). Otherwise the whole query is skipped.
					    if (!CurrentUserName.EqualsIgnoreCase(assignedUserName)) return false;
					    break;
				    case AssignedType.Assigned:
				    case AssignedType.Unsolved:
					    return false;
				    default:
					    throw new Exception($"Unexpected assigned type \"{assignedType}\".");
			    }
			}
		    else if (conversationType == ConversationType.Messages2)
		    {
			    switch (assignedType)
			    {
					case AssignedType.Any:
					case AssignedType.Unsolved:
						resultAssignedType = AssignedType.Unsolved;
						break;
				    case AssignedType.Unassigned:
					    return false;
				    case AssignedType.AssignedOrMine:
				    case AssignedType.Assigned:
					    resultAssignedType = AssignedType.Assigned;
					    break;
				    case AssignedType.AssignedToAnother:
					    // For Messages2 the rule is the reverse: naming the current user as
					    // "another" user makes the filter unmatchable.
					    if (CurrentUserName.EqualsIgnoreCase(assignedUserName)) return false;
					    break;
				    default:
					    throw new Exception($"Unexpected assigned type \"{assignedType}\".");
			    }
		    }
			return true;
	    }

	    /// <summary>
	    /// Used for polling. The client sends the issue ids it shows and its last refresh time, and
	    /// gets back the changes plus a new RefreshTime to send next time.
	    /// </summary>
	    [HttpPost("check-changes")]
	    public async Task<ActionResult> CheckChangesAsync([Required, FromBody]GetChangesAction action)
	    {
		    // A missing id list is rejected with an ArgumentNullException named issueIdList.
		    if (action.IssueIdList == null) throw new ArgumentNullException("issueIdList");

		    // Captured before the call, which can wait up to the 10-second timeout.
		    // CancellationToken.None means a client disconnect does not end that wait.
		    var refreshTime = DateTime.UtcNow;
		    // The client's Since is in back-office time and is converted to UTC before the
		    // comparison.
		    action.Since = action.Since.BackOfficeTimeToUtc();
		    var changes = await _conversationService.GetConversationChangesAsync(action.IssueIdList, action.Since, ConversationChangesMillisecondsTimeout, CancellationToken.None);
			if (changes.Any())
		    {
			    var maxChangeTime = changes.Max(n => n.LastChangeTime);
			    // The refresh time moves forward only when a change is later. For example, a start
			    // of 12:00:00 and a latest change at 12:00:05 return 12:00:05.
			    if (maxChangeTime > refreshTime) refreshTime = maxChangeTime;
		    }
		    return Json(new { Changes = changes, RefreshTime = refreshTime });
	    }

		/// <summary>
		/// The route constraint is int, although the parameter is long.
		/// </summary>
		[HttpGet("{id:int}")]
		public async Task<object> GetAsync([Required] long id, CancellationToken ct)
		{
			// Opening a conversation marks it as read for the current user first.
			var conversation = await _conversationService.GetAndMarkAsReadAsync(id, CurrentUserName, ct);
			// A lock is attempted only when the request is still live, the conversation is not
			// locked, and it has no responsible user or the responsible user is the current user.
			// The locked result then replaces the read one.
			if (!ct.IsCancellationRequested 
			    && !conversation.IsLocked 
			    && (conversation.ResponsibleUserName.IsEmpty() || conversation.ResponsibleUserName == CurrentUserName)
				)
			{
				conversation = await _conversationService.LockAsync(id, CurrentUserName, ct);
			}
			// Messages are returned oldest first, sorted by Created.
			var messages = conversation.Messages.OrderBy(n => n.Created).ToArray();
			return new { Conversation = conversation, Messages = messages };
		}

	    [HttpGet("{id:int}/merges")]
	    public object GetMerges([Required] long id)
	    {
		    // The issue is loaded without cache so that its GdsBookingId reflects the current
		    // state.
		    var issue = _issueDataSource.GetIssue(id, _noCacheContext);
		    var mergeIssues = _conversationService.FindMerges(id, CurrentUserName);
			return new { gdsBookingId = issue.GdsBookingId, mergeIssues };
	    }

	    [HttpGet("{id:int}/merge-messages")]
	    public object GetMergeMessages([Required] long id)
	    {
		    // Finds the same merge candidates as GetMerges, then loads all their messages in one
		    // service call.
		    var mergeIssues = _conversationService.FindMerges(id, CurrentUserName);
		    var mergeIssueIds = mergeIssues.Select(n => n.IssueId).ToList();
			var messages = _conversationService.GetMessages(mergeIssueIds);
			return new { mergeIssues, messages };
		}

	    [HttpGet("{id:int}/messages")]
		public object GetMessages([Required] long id)
		{
			// Messages are sorted oldest first, as in GetAsync.
			var messages = _conversationService.GetMessages(id).OrderBy(n => n.Created).ToArray();
			return new { Messages = messages };
		}

	    [HttpGet("{id:int}/pnr-state")]
	    public object GetPnrState([Required] long id)
	    {
		    // The service's PNR-suggestion flag is returned wrapped as { result }.
		    var result = _conversationService.HasPnrSuggestions(id, _context);
		    return new { result };
	    }

	    [HttpPost("assign-user")]
	    public Conversation AssignUser([Required, FromBody] AssignUserAction action)
	    {
			// The assignment happens first. When TryLock is set, the conversation returned by Lock
			// replaces the assigned one, so the client gets the state after locking.
			var conversation = _conversationService.AssignUser(action.ConversationId, action.UserName, action.GetAssignedUntil(), CurrentUserName);
		    if (action.TryLock) conversation = _conversationService.Lock(action.ConversationId, CurrentUserName);
		    return conversation;
	    }

		[HttpGet("clear-assignment")]
		public Conversation ClearAssignment(long id, bool tryLock)
		{
			// Same order as AssignUser: the assignment is cleared, then an optional lock, and the
			// last result is returned.
			var conversation = _conversationService.ClearAssignment(id, CurrentUserName);
			if (tryLock) conversation = _conversationService.Lock(id, CurrentUserName);
			return conversation;
		}

		[HttpGet("lock/{id:int}")]
		public async Task<Conversation> LockAsync(long id, CancellationToken ct)
		{
			return await _conversationService.LockAsync(id, CurrentUserName, ct);
		}

		[HttpGet("lock/{id:int}/confirm")]
		public async Task<object> LockConfirmAsync(long id, CancellationToken ct)
		{
			// The service result is returned only as a Success flag.
			var success = await _conversationService.LockConfirmAsync(id, CurrentUserName, ct);
			return Json(new { Success = success });
		}

		/// <summary>
		/// Both GET and POST map here, so either verb can release the lock.
		/// </summary>
		[HttpGet("unlock/{id:int}")]
		[HttpPost("unlock/{id:int}")]
		public async Task<Conversation> UnlockAsync(long id, CancellationToken ct)
		{
			return await _conversationService.UnlockAsync(id, CurrentUserName, ct); 
		}

		/// <summary>
		/// These state-changing actions read id from the query string, act as the current user, and
		/// return the conversation that the service sends back.
		/// </summary>
		[HttpGet("close")]
		public Conversation Close(long id )
	    {
		    return _conversationService.Close(id, CurrentUserName);
	    }

		[HttpGet("reopen")]
		public Conversation Reopen(long id)
		{
			return _conversationService.Reopen(id, CurrentUserName);
		}

		[HttpGet("delete")]
		public Conversation Delete(long id)
		{
			return _conversationService.Delete(id, CurrentUserName);
		}

		[HttpGet("restore")]
		public Conversation Restore(long id)
		{
			return _conversationService.Restore(id, CurrentUserName);
		}

		[HttpGet("change")]
		public Conversation Change(long id, string gdsBookingId, string topicId)
		{
			return _conversationService.Change(id, gdsBookingId, topicId, CurrentUserName);
		}

		[HttpGet("change-pnr")]
		public Conversation ChangePnr(long id, string gdsBookingId)
		{
			return _conversationService.ChangePnr(id, gdsBookingId, CurrentUserName);
		}

		[HttpGet("change-topic")]
		public Conversation ChangeTopic(long id, string topicId)
		{
			return _conversationService.ChangeTopic(id, topicId, CurrentUserName);
		}

		[HttpGet("read")]
		public Conversation Read(long id)
		{
			return _conversationService.MarkAsRead(id, CurrentUserName);
		}

		[HttpGet("unread")]
		public Conversation Unread(long id)
		{
			return _conversationService.MarkAsUnread(id, CurrentUserName);
		}

		/// <summary>
		/// A find-or-create action keyed by booking and topic. isCreated is true only when this
		/// call created the conversation.
		/// </summary>
		[HttpPost("ensure-conversation")]
		public object EnsureConversation([Required, FromBody]CreateConversationAction action)
		{
			// Validation runs before TopicIdAsLong is read by Find and Create.
			action.Validate();
			var isCreated = false;
			var conversation = _conversationService.Find(action.BookingId, action.TopicIdAsLong);
			if (conversation == null)
			{
				isCreated = true;
				conversation = _conversationService.Create(action.BookingId, action.TopicIdAsLong, CurrentUserName);
			}
			return new { id = conversation.Id, isCreated = isCreated };
		}

	    /// <summary>
	    /// Message actions need both the conversation id and the message id, and return the
	    /// affected message.
	    /// </summary>
	    [HttpGet("messages/delete")]
	    public ConversationMessage DeleteMessage(long id, long messageId)
	    {
		    return _conversationService.DeleteMessage(id, messageId, CurrentUserName);
	    }

	    [HttpGet("messages/restore")]
	    public ConversationMessage RestoreMessage(long id, long messageId)
	    {
		    return _conversationService.RestoreMessage(id, messageId, CurrentUserName);
	    }

		[HttpPost("messages/add")]
	    public ConversationMessage AddMessage([Required, FromBody]AddMessageAction action)
	    {
		    return _conversationService.AddMessage(action.Id, action.Content, action.ReplyOn, 
			    action.EmailList, action.MarkAsClosed, action.AssignTerm, action.ClientEmail, CurrentUserName);
	    }

	    /// <summary>
	    /// A multipart form variant of AddMessage. The request body is limited to 100*1024*1024 =
	    /// 104,857,600 bytes.
	    /// </summary>
	    [HttpPost("messages/add-attach")]
		[RequestSizeLimit(100*1024*1024)]
	    public ConversationMessage AddMessageWithAttachments(IFormCollection form)
	    {
		    var id = form.Get<long>("id");
		    var content = form.Get("content", String.Empty);
		    var replyOn = form.Get<long>("replyOn");
		    var emails = form.Get("emails", String.Empty);
		    var markAsClosed = form.Get<bool>("markAsClosed");
		    var assignTerm = form.Get<int>("assignTerm");
		    var clientEmail = form.Get("clientEmail", String.Empty);

		    // The comma-separated list is split with empty entries removed, so "a,,b" gives two
		    // entries. Entries are not trimmed, so "a, b" keeps " b". A blank value gives an empty
		    // list.
		    var emailList = emails.IsNullOrWhiteSpace() ? new List<string>() : emails.Split(",", StringSplitOptions.RemoveEmptyEntries).ToList();

			// Attachments are checked before anything is passed to AddMessage.
			MessageAttachmentHelper.Validate(form.Files);

			return _conversationService.AddMessage(id, content, replyOn, emailList, markAsClosed, assignTerm, clientEmail, CurrentUserName, form.Files);
	    }

		/// <summary>
		/// Returns the reply templates whose text is already filled from this conversation's
		/// context objects, together with the cultures to offer, ordered for the current user.
		/// </summary>
		[HttpGet("templates")]
	    public object Templates(bool hasBooking, int conversationId)
	    {
			var templates = _templateService.GetReplyTemplates(hasBooking);
		    var contextObjects = _conversationService.GetContextObjects(conversationId);

		    foreach (var topic in templates)
		    {
				foreach (var cultureId in topic.Parts.Keys)
			    {
				    // Parts without a body are left untouched. Each remaining part is resolved in
				    // its own culture, and the result is written back into the template object.
				    if (topic.Parts[cultureId].Body is null) continue;
				    var templateString = topic.Parts[cultureId].Body.TemplateString;
				    var resolvedTemplateString = _templateService.ResolveTemplateString(contextObjects, templateString, cultureId);
				    topic.Parts[cultureId].Body.TemplateString = resolvedTemplateString;
			    }
		    }

			var cultures = _templateService.GetCultures(templates);
		    var sortedCultures = new List<TemplateCulture>();
		    var userCulture = _securityService.GetLoggedUserCulture(HttpContext, _context);
		    var userCultureId = userCulture.Name;
		    // The logged user's culture comes first when a template uses it, and the rest follow
		    // sorted by DisplayName. For user culture de-DE with cultures en-US, de-DE and fr-FR,
		    // de-DE comes first and then the other two by display name.
		    var mainUserCulture = cultures.FirstOrDefault(n => n.Code == userCultureId);
			if (mainUserCulture != null) sortedCultures.Add(mainUserCulture);
		    var restCultures = cultures.Where(n => n.Code != userCultureId).OrderBy(n => n.DisplayName).ToList();
		    sortedCultures.AddRange(restCultures);

			var result = new { Topics = templates, Cultures = sortedCultures };
		    return result;
	    }

		[HttpGet("templates/resolve")]
	    public object ResolveTemplate(long id, string templateId, string cultureId)
	    {
		    // Resolves one template for one culture against the same context objects used by
		    // Templates.
		    var contextObjects = _conversationService.GetContextObjects(id);
			var resultString = _templateService.Resolve(contextObjects, templateId, cultureId);
		    return new {Text = resultString};
	    }

		[HttpGet("topics")]
	    public IList<EVDEFEN.Support.Services.SupportTopics.Data.SupportTopic> Topics(long id)
	    {
		    return _conversationService.GetTopics(id);
	    }

		/// <summary>
		/// Same action name as Topics(long) but on a separate route. It lists topics for a PNR and
		/// leaves out the given issue.
		/// </summary>
		[HttpGet("pnr-topics")]
		public IList<EVDEFEN.Support.Services.SupportTopics.Data.SupportTopic> Topics(string gdsBookingId, long issueIdToIgnore)
		{
			return _conversationService.GetTopics(gdsBookingId, issueIdToIgnore);
		}

		/// <summary>
		/// Re-read from the security service on every access rather than stored.
		/// </summary>
		private string CurrentUserName => _securityService.GetLoggedUser(HttpContext).UserName;

		private const int SuggestionLimit = 100;

		[HttpGet("pnr-suggestions")]
	    public object GetPnrSuggestions(string query)
	    {
			query = query.SafeTrim();
			// A blank or whitespace-only query returns an empty list without searching.
			if (query.IsEmpty()) return new List<BookingSuggestion>();

			// Returns at most SuggestionLimit (100) bookings for the current application name.
			var result = BookingListService.GetSuggestions(query, SuggestionLimit, Utils.GetAppName(), _context);
		    foreach (var suggestion in result)
		    {
			    // The departure time is converted from the departure location's local time to
			    // back-office time only when both the time and the departure are present.
			    if (suggestion.DepartureTime.HasValue && suggestion.Departure.IsNotEmpty())
					suggestion.DepartureTime = suggestion.DepartureTime.Value.LocalTimeToBackOfficeTime(suggestion.Departure, _context);
			}
		    return result;
	    }

		[HttpGet("responsible-users-async")]
		public async Task<IList<ResponsibleUser>> GetResponsibleUsersAsync(CancellationToken ct)
		{
			// Collects the distinct login names of users responsible for issues, looks up their
			// full names, and returns them sorted by full name.
			var issues = await _issueDataSource.GetResponsibleIssuesAsync(_noCacheContext, ct).ConfigureAwait(false);
			var userLogins = issues.Select(n => n.ResponsibleUserName).Distinct().ToList();
			var userFullNames = _userService.GetUserFullNames(userLogins, _noCacheContext);
			return userFullNames
				.Select(n => new ResponsibleUser() {UserName = n.Item1, FullName = n.Item2})
				.OrderBy(n => n.FullName).ToList();
		}

		[HttpGet("find-topics")]
	    public async Task<IList<ConversationTopic>> FindTopicsAsync(string bookingId, CancellationToken ct)
	    {
		    // An empty booking id is rejected before the service is called.
		    if (bookingId.IsEmpty()) throw new ArgumentNullException(nameof(bookingId));

		    var conversationTopics = await _conversationService.FindTopicsAsync(bookingId, ct).ConfigureAwait(false);
		    return conversationTopics;
	    }
	}
}
