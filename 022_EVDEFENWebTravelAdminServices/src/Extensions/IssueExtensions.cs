/*
 * Fluent extension methods on the support Issue record, used by the travel admin services. Each
 * mutator changes fields on the issue and returns the same instance, so calls can be chained
 * before Save or SaveAsync, which persist through the data context. Status changes go through
 * bitwise flag helpers, so Closed, Deleted and IsRead are set or cleared independently. Assignment
 * and lock expiry are applied only when AjustResponsible or AjustLock is called, by comparing
 * stored timestamps with the current UTC time. ToConversation builds the admin read model by
 * pulling the booking, topic, client data, messages and history through the context and the
 * security and user services.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Support;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.TravelAdmin.Services.Conversations.Data;
using HistoryItems = EVDEFEN.Support.HistoryItems;
using Issue = EVDEFEN.Support.DataFabric.Issue;

using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Web.TravelAdmin.Services.Extensions;

using static BelbeRix.DateTimeHelper;
using static BelbeRix.StringExtender;

public static class IssueExtensions
{
    /// <summary>
    /// The 300 seconds match the five-minute confirm interval described below.
    /// </summary>
    private const long LockTimeLimitInSeconds = 300L;
    // when issue is locked user confirmed that he working with it every
    // 5 minute (after click processing by user frontend send lock confirm)
    // to verify that user activity server makes twist during every next round 
    // so lock will be removed
    // can not verify it immediately because last request from user may not
    // be processed yet  so we need 30 seconds overlap to get it app
    private const long LockTimeLimitOverlapInSeconds = 30L;
    /// <summary>
    /// (300 + 30) seconds gives 330 seconds, or 5.5 minutes. AjustLock releases a lock whose last
    /// confirmation is older than this.
    /// </summary>
    private static readonly TimeSpan LockTimeLimit = new TimeSpan((LockTimeLimitInSeconds + LockTimeLimitOverlapInSeconds) * TimeSpan.TicksPerSecond);

    /// <summary>
    /// Returns false for a null issue. A lock is recognised only by a non-empty holder name, not by
    /// its timestamps.
    /// </summary>
    public static bool IsLocked(this Issue issue) => issue is not null && issue.LockUserName.IsNotEmpty();
    /// <summary>
    /// Returns false for a null issue. Assignment is recognised only by a non-empty responsible
    /// user name; the deadline is not checked here.
    /// </summary>
    public static bool IsAssigned(this Issue issue) => issue is not null && issue.ResponsibleUserName.IsNotEmpty();

    /// <summary>
    /// Stores the user name in lower case. A period of 0 keeps the existing deadline and period,
    /// but a deadline must already be set. The name is written before that check, so when it
    /// throws, the instance already holds the new name.
    /// </summary>
    public static Issue AssignUser(this Issue issue, string userName, EVDEFEN.Support.AssignedUntil period)
    {
        issue.ResponsibleUserName = userName.ToLower();
        if (period != 0)
        {
            // The deadline is derived from the period relative to now, and the period is stored so
            // it can be reported later.
            issue.ResponsibleUntilDateTime = period.AsUtcFromNow();
            issue.ResponsibleUntilPeriod = period;
        }
        else
        if (issue.ResponsibleUntilDateTime == DateTime.MinValue)
            throw new Exception("Responsible until DateTime is empty.");
        return issue;
    }

    /// <summary>
    /// Resets all three fields to null, MinValue and 0. These are the same empty markers that
    /// AjustResponsible writes when a deadline passes.
    /// </summary>
    public static Issue ClearAssignment(this Issue issue)
    {
        issue.ResponsibleUserName = null;
        issue.ResponsibleUntilDateTime = DateTime.MinValue;
        issue.ResponsibleUntilPeriod = 0;
        return issue;
    }

    /// <summary>
    /// Lock start and last confirm are both set to now, so the 330-second window in AjustLock
    /// starts fresh. Any existing holder is overwritten.
    /// </summary>
    public static Issue Lock(this Issue issue, string userName)
    {
        issue.LockDateTime = DateTime.UtcNow;
        issue.LockLastConfirmDateTime = DateTime.UtcNow;
        issue.LockUserName = userName;

        return issue;
    }

    /// <summary>
    /// Clears the holder and both timestamps, using the same markers that AjustLock relies on.
    /// </summary>
    public static Issue Unlock(this Issue issue)
    {
        issue.LockDateTime = DateTime.MinValue;
        issue.LockLastConfirmDateTime = DateTime.MinValue;
        issue.LockUserName = null;

        return issue;
    }

    /// <summary>
    /// Only the confirm time moves, which extends the lock window. The holder and the lock start
    /// are kept.
    /// </summary>
    public static Issue LockConfirm(this Issue issue)
    {
        issue.LockLastConfirmDateTime = DateTime.UtcNow;

        return issue;
    }

    /// <summary>
    /// Closed is ORed in, so Deleted and IsRead flags already present are kept.
    /// </summary>
    public static Issue Close(this Issue issue)
    {
        issue.AddStatus(IssueStatusEnum.Closed);

        return issue;
    }

    public static Issue Reopen(this Issue issue)
    {
        // Clears only the Closed flag. For example, Closed|IsRead becomes IsRead.
        RemoveStatus(issue, IssueStatusEnum.Closed);

        return issue;
    }

    public static Issue Delete(this Issue issue)
    {
        issue.AddStatus(IssueStatusEnum.Deleted);

        return issue;
    }

    public static Issue Restore(this Issue issue)
    {
        RemoveStatus(issue, IssueStatusEnum.Deleted);

        return issue;
    }

    public static Issue MarkAsRead(this Issue issue)
    {
        issue.AddStatus(IssueStatusEnum.IsRead);

        return issue;
    }

    public static Issue MarkAsUnread(this Issue issue)
    {
        RemoveStatus(issue, IssueStatusEnum.IsRead);

        return issue;
    }

    /// <summary>
    /// Only the booking id is stored. The PNR, GDS and departure details are resolved from it
    /// later, in ToConversation.
    /// </summary>
    public static Issue ChangePnr(this Issue issue, string gdsBookingId)
    {
        issue.GdsBookingId = gdsBookingId;

        return issue;
    }

    public static Issue ChangeTopic(this Issue issue, string topicId, DataContext context)
    {
        // The topic lookup runs before the category changes, so if it throws, the issue keeps its
        // old category.
        var _ = EVDEFEN.Support.Services.SupportTopics.SupportTopicService.GetDetails(context, topicId);

        issue.IssueCategoryId = topicId.Parse<long>();

        return issue;
    }

    public static Issue Save(this Issue issue, DataContext context, string currentUserName)
    {
        // Uses the instance Save with false as its second argument. A false result becomes an
        // exception, so a returned issue has been saved successfully.
        if (!issue.Save(context, false, currentUserName))
            throw new Exception($"Saving of \"{issue.Id}\" Issue is failed.");

        return issue;
    }

    public static async Task<Issue> SaveAsync(this Issue issue, DataContext context, string currentUserName, CancellationToken ct)
    {
        // Same contract as Save: a false result from the asynchronous save is turned into an
        // exception.
        var res = await issue.SaveAsync(context, false, currentUserName, ct);
        if (!res)
            throw new Exception($"Saving of \"{issue.Id}\" Issue is failed.");

        return issue;
    }

    public static Issue AjustResponsible(this Issue issue)
    {
        // An unassigned issue holds MinValue, which always passes this test, so clearing it again
        // has no further effect. Example: with a deadline of 10:00 UTC and the time now 10:01, all
        // three fields are reset.
        if (issue.ResponsibleUntilDateTime <= DateTime.UtcNow)
        {
            issue.ResponsibleUntilDateTime = DateTime.MinValue;
            issue.ResponsibleUserName = null;
            issue.ResponsibleUntilPeriod = 0;
        }

        return issue;
    }

    public static Issue AjustLock(this Issue issue)
    {
        // Unlocks when there is no confirm time, or when it is older than 330 seconds. Example: a
        // last confirm at 12:00:00 checked at 12:05:31 gives 331 seconds, so the lock is released.
        // Checked at 12:05:20, the lock stays.
        if (issue.IsLocked() && (issue.LockLastConfirmDateTime == null || DateTime.UtcNow - issue.LockLastConfirmDateTime > LockTimeLimit))
            issue.Unlock();

        return issue;
    }

    [return: NotNullIfNotNull(nameof(issue))]
    public static Conversation? ToConversation(this Issue issue, DataContext context, EVDEFEN.Web.TravelAdmin.Services.Security.ISecurityService securityService, EVDEFEN.Web.TravelAdmin.Services.Users.IUserService userService)
    {
        // Null input gives null output, matching the NotNullIfNotNull contract.
        if (issue is null)
            return null;

        // A missing or zero Status is reported as None.
        var conversation = new Conversation
        {
            Id = issue.IssueId,

            Status = issue.Status.HasValue && issue.Status.Value != 0 ? issue.Status.Value : IssueStatusEnum.None,
            LastMessageTime = issue.LastMessage,

            Departure = issue.DepartureDateTime,

            BackofficeReference = issue.BackofficeReference,

        };

        // Booking details are filled only when a GDS booking id is set. When the booking cannot be
        // found, the PNR falls back to the support library's GetPnr.
        if (issue.GdsBookingId.IsNotEmpty())
        {
            conversation.GdsBookingId = issue.GdsBookingId;

            var booking = EVDEFEN.Travel.Services.Bookings.BookingService.Find(issue.GdsBookingId, context);

            if (booking is not null)
            {
                conversation.PNR = booking.PNR;
                // A GDS type of 0 leaves Gds unset.
                if (booking.GdsType != 0) conversation.Gds = booking.GdsType.ToString();

                conversation.DepartureCode = booking.DepartureCode;

                if (booking.DepartureCode.IsNotEmpty())
                {
                    var place = booking.GetDeparture(context);

                    if (place is not null)
                    {
                        conversation.DepartureName = place.EnglishName;

                        // The offset is the departure zone's current time minus the back-office
                        // time, in seconds. Example: 14:00 at the departure and 12:00 in the back
                        // office gives 7200.
                        if (place.GetTimeZone(context) is not null)
                            conversation.DepartureTimeOffsetInSeconds = (long)(DateTimeHelper.CurrentTZTime(place.GetTimeZone(context)!) - BackOfficeNow).TotalSeconds;
                    }
                }

            }
            else
                conversation.PNR = EVDEFEN.Support.Extensions.IssueExtensions.GetPnr(issue);
        }

        var topic = issue.GetIssueCategory(context);
        // Topic id and name stay null when the issue has no resolvable category.
        conversation.TopicId = topic?.Id;
        conversation.Topic = topic?.Name;

        (var clientName, var clientEmail, var clientCultureId) = issue.GetClientData(userService, context);
        conversation.ClientName = clientName;
        conversation.ClientEmail = clientEmail;
        conversation.ClientCultureId = clientCultureId;

        conversation.Messages = issue.GetMessages(context, securityService);
        // Messages arrive newest first from GetMessages, so this takes the content of the newest
        // message that is not deleted. It is null when every message is deleted or there are none.
        conversation.LastMessage = conversation.Messages.FirstOrDefault(n => n.Deleted is null)?.Content;

        // The history is materialised once and reused for both the status lookup and the
        // assignment lookup.
        var history = issue.GetHistory(context, null).OfType<SimpleIssueHistoryItem>().ToArray();

        // Status changes are sorted newest first, because GetHistoryAuthor takes the first entry.
        // Without any status change, the issue creator and creation time are used instead.
        var lastStatusChange = history.Where(n => n.ItemType == typeof(HistoryItems.IssueStatusChanged)).OrderByDescending(n => n.Created).ToArray();
        (string changedBy, string changedByFullName, DateTime changed) =
            lastStatusChange.Any() ? GetHistoryAuthor(context, securityService, lastStatusChange) : GetIsseAuthor(issue, context, securityService);

        conversation.StatusChanged = changed;
        conversation.StatusChangedBy = changedBy;
        conversation.StatusChangedByFullName = changedByFullName;

        // Responsible fields are filled only when the responsible user resolves. Otherwise they
        // keep their defaults.
        var responsibleUser = issue.GetResponsibleUser(context);

        if (responsibleUser is not null)
        {
            conversation.ResponsibleUserName = responsibleUser.UserName;
            conversation.ResponsibleFullName = responsibleUser.GetFullName();
            conversation.ResponsibleUntil = issue.ResponsibleUntilDateTime;
            conversation.ResponsiblePeriod = issue.ResponsibleUntilPeriod;
        }

        // Who last assigned the issue comes from the newest ChangeResponsible entry. These fields
        // stay unset when no such entry exists.
        var assignedLast = history.Where(n => n.ItemType == typeof(HistoryItems.ChangeResponsible)).OrderByDescending(n => n.Created).ToArray();

        if (assignedLast.Any())
        {
            (var userName, var fullUserName, var assigned) = GetHistoryAuthor(context, securityService, assignedLast);

            conversation.ResponsibleAssigned = assigned;
            conversation.ResponsibleAssignedBy = userName;
            conversation.ResponsibleAssignedByFullName = fullUserName;
        }

        // Lock details are reported only when the lock holder resolves to a user.
        var lockUser = issue.GetLockUser(context);

        if (lockUser is not null)
        {
            conversation.LockUserName = lockUser.UserName;
            conversation.LockFullUserName = lockUser.GetFullName();
            conversation.Locked = issue.LockDateTime;
        }

        return conversation;
    }

    /// <summary>
    /// Takes only Message entries from the history, orders them newest first, and maps each one,
    /// author lookup and attachments included.
    /// </summary>
    public static IList<ConversationMessage> GetMessages(this Issue issue, DataContext context, EVDEFEN.Web.TravelAdmin.Services.Security.ISecurityService securityService)
        => issue.GetHistory(context, null).OfType<EVDEFEN.Support.DataFabric.Message>().OrderByDescending(n => n.Created).Select(n => n.ToConversationMessage(context, securityService)).ToList();

    /// <summary>
    /// Expects the list already sorted newest first and uses only its first entry. An empty list
    /// yields (null, null, MinValue). With no creator name, the full name is an empty string.
    /// </summary>
    private static (string? by, string? byFullName, DateTime date) GetHistoryAuthor(DataContext context, EVDEFEN.Web.TravelAdmin.Services.Security.ISecurityService securityService, IList<SimpleIssueHistoryItem> history)
    {
        var item = history.FirstOrDefault();

        if (item is null)
            return (null, null, DateTime.MinValue);

        var fullUserName = item.CreatedBy.IsNotEmpty() ? securityService.EnsureUser(item.CreatedBy!, context).FullName : string.Empty;

        return (item.CreatedBy, fullUserName, item.Created);
    }

    /// <summary>
    /// Fallback used when no status change exists: the issue creator, their full name (or empty),
    /// and the creation time.
    /// </summary>
    private static (string? by, string? byFullName, DateTime date) GetIsseAuthor(Issue issue, DataContext context, EVDEFEN.Web.TravelAdmin.Services.Security.ISecurityService securityService)
    {
        var fullUserName = issue.CreatorUserName.IsNotEmpty() ? securityService.EnsureUser(issue.CreatorUserName!, context).FullName : string.Empty;

        return (issue.CreatorUserName, fullUserName, issue.Created);
    }

    /// <summary>
    /// False for a null issue or a null Status. Otherwise this is a flag test on the stored value.
    /// </summary>
    public static bool HasStatus(this Issue issue, IssueStatusEnum status) => issue is null ? false : issue.Status.HasValue && issue.Status.Value.HasFlag(status);

    /// <summary>
    /// With a null Status, the lifted OR operator yields null, so the flag is not recorded.
    /// </summary>
    private static void AddStatus(this Issue issue, IssueStatusEnum status) => issue.Status = issue.Status | status;

    /// <summary>
    /// Not an extension method, so callers pass the issue explicitly. A null Status stays null.
    /// </summary>
    public static void RemoveStatus(Issue issue, IssueStatusEnum status) => issue.Status = issue.Status & ~status;

    /// <summary>
    /// Scans the history in the given order and returns the first entry whose new status contains
    /// the flag, with an empty initiator. It throws on empty history, on an entry that is not
    /// IssueStatusChanged, or when no entry matches.
    /// </summary>
    private static (DateTime date, string initiator) GetStatus(IList<SimpleIssueHistoryItem> history, IssueStatusEnum status)
    {
        if (!history.Any())
            throw new Exception($"Unable to get status \"{status}\": history is empty.");

        foreach (var item in history)
        {
            if (item.DataItem is not HistoryItems.IssueStatusChanged statusChanged)
                throw new Exception($"DataItem of SimpleIssueHistoryItem \"{item.Id}\" is null or has incorrect type {item.ItemType.Name} ({nameof(HistoryItems.IssueStatusChanged)} expected).");

            if (statusChanged.NewStatus.HasFlag(status))
                return (item.Created, string.Empty);
        }

        throw new Exception($"Unable to get status {status} in the history of \"{history[0].IssueId}\" issue.");
    }

    public static (string clientName, string clientEmail, string cultureId) GetClientData(this Issue issue, EVDEFEN.Web.TravelAdmin.Services.Users.IUserService userService, DataContext context)
    {
        // Null parts concatenate as empty strings. Example: "Ann" plus null gives "Ann " and trims
        // to "Ann"; both null give "".
        var clientName = (issue.ClientFirstName + " " + issue.ClientLastName).Trim();
        var clientEmail = string.Empty;
        var cultureId = string.Empty;

        //if empty first & last name then try to get name from client user name
        if (issue.ClientUserName.IsNotEmpty())
        {
            var user = userService.FindUser(issue.ClientUserName!, context);

            if (user is not null)
            {
                if (clientName.IsEmpty()) clientName = user.GetFullName();
                clientEmail = user.Email ?? string.Empty;
                // A culture is taken from the user only when it passes the culture-code check.
                // Otherwise the booking's client is tried next.
                if (user.PreferredCultureId.IsCultureCode())
                    cultureId = user.PreferredCultureId ?? string.Empty;
            }
        }
        if (cultureId.IsEmpty())
        {
            var booking = EVDEFEN.Support.Extensions.IssueExtensions.GetBooking(issue, context);
            if (booking is not null)
            {
                var client = Client.GetClient(context, booking, false);
                cultureId = client?.CultureId ?? string.Empty;
            }
        }

        // Passenger lookup runs only when no name has been found yet, the client user name passes
        // the e-mail check, and a booking id exists. The search matches on both booking id and
        // e-mail.
        if (clientName.IsEmpty() && EmailChecker.CheckEmail(issue.ClientUserName) && issue.GdsBookingId.IsNotEmpty())
        {
            var passenger = ObjectFabric.SearchObjects<GdsPassenger>(new List<BackendParameter> { new("GdsBookingId", issue.GdsBookingId, default), new("EmailAddress", issue.ClientUserName, default) }, context, false).FirstOrDefault();
            if (passenger is not null)
                clientName = (passenger.FirstName + " " + passenger.LastName).Trim();
        }

        // Final fallbacks use the raw client user name. If that is null as well, the returned name
        // is null.
        if (clientName.IsEmpty())
            clientName = issue.ClientUserName!;
        if (clientEmail.IsEmpty() && EmailChecker.CheckEmail(issue.ClientUserName))
            clientEmail = issue.ClientUserName!;

        return (clientName, clientEmail, cultureId);
    }

    /// <summary>
    /// Only the linked user account is changed, through GetUser and UpdateUser. The issue itself is
    /// neither modified nor saved.
    /// </summary>
    public static void ChangeClientEmail(this Issue issue, string clientEmail, EVDEFEN.Web.TravelAdmin.Services.Users.IUserService userService, DataContext context)
    {
        if (issue.ClientUserName.IsEmpty())
            throw new Exception("Unable to change client e-mail: client name is empty.");

        var client = userService.GetUser(issue.ClientUserName!, context);
        client.Email = clientEmail;

        userService.UpdateUser(client, context);
    }
}
