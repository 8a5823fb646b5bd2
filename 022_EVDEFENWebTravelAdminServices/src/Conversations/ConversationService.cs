/*
 * Exposes support issues as conversations: listing, reading, locking, assigning, closing,
 * deleting, messaging, retopicing and polling for changes. Most operations follow one path: load
 * the issue through the issue data source with the no-cache context, call a chained state method
 * on it, save it under the current user's name, then project it to a Conversation using the
 * fast-read context plus the security and user services. Before creating an issue or changing its
 * booking or topic, IssueHelper.IsValidTopic is checked, and a failed check throws. Change polling
 * groups received change records by issue id and then loads read-only snapshots concurrently, each
 * with its own data context.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Support;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Support.Extensions;
using EVDEFEN.Support.Services.SupportTopics;
using EVDEFEN.Support.Services.SupportTopics.Data;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Web.TravelAdmin.Services.Conversations.Data;
using EVDEFEN.Web.TravelAdmin.Services.DataSources;
using EVDEFEN.Web.TravelAdmin.Services.Extensions;
using EVDEFEN.Web.TravelAdmin.Services.Helpers;
using EVDEFEN.Web.TravelAdmin.Services.Notifications;
using EVDEFEN.Web.TravelAdmin.Services.Security;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using SupportIssueChangeReceiver = EVDEFEN.Support.SupportIssueChangeReceiver;
namespace EVDEFEN.Web.TravelAdmin.Services.Conversations
{
    public class ConversationService : IConversationService
    {
        private readonly INotificationService _notificationService;
        private readonly IIssueDataSource _issueDataSource;
        /// <summary>
        /// Used for projections, topic lists and lookups that feed the returned view models, not
        /// for the loads that precede a save.
        /// </summary>
        private readonly FastReadDataContext _fastReadContext;
        /// <summary>
        /// Only Create uses this context, as one of the sources consulted when resolving a
        /// booking's client e-mail.
        /// </summary>
        private readonly FreshDataContext _freshDataContext;
        private readonly ILogger<ConversationService> _logger;
        /// <summary>
        /// Every load that is followed by a save, and every save, goes through this context, so
        /// state changes work on uncached issue data.
        /// </summary>
        private readonly NoCacheDataContext _noCacheContext;
        private readonly ISecurityService _securityService;
        private readonly IUserService _userService;

        public ConversationService(ILogger<ConversationService> logger, NoCacheDataContext noCacheContext, FastReadDataContext fastReadContext, FreshDataContext freshDataContext, IUserService userService, ISecurityService securityService, IIssueDataSource issueDataSource, INotificationService notificationService)
        {
            _logger = logger;
            _noCacheContext = noCacheContext;
            _fastReadContext = fastReadContext;
            _freshDataContext = freshDataContext;
            _userService = userService;
            _securityService = securityService;
            _issueDataSource = issueDataSource;
            _notificationService = notificationService;
        }

        /// <summary>
        /// DefaultAssignUserPeriod is a fixed text value; the departure thresholds and colours are
        /// read from SupportSettings on each call, so they follow the current settings.
        /// </summary>
        public ConversationSettings GetConversationSettings()
        {
            return new ConversationSettings
            {
                DefaultAssignUserPeriod = "3 days",
                DepartureImportantPeriodInHours = SupportSettings.ImportantPeriodInHours,
                DepartureImportantFontColor = SupportSettings.ImportantPeriodFontColor,
                DepartureUrgentPeriodInHours = SupportSettings.UrgentPeriodInHours,
                DepartureUrgentFontColor = SupportSettings.UrgentPeriodFontColor,
                DepartureFlyAwayFontColor = SupportSettings.FlyAwayFontColor
            };
        }

        /// <summary>
        /// Paging, filtering and sorting are done by the data source, which also sets totalCount;
        /// only the returned page is projected to conversations.
        /// </summary>
        public IList<Conversation> Query(ConversationFilter filter, string search, string sort, bool desc, int skip, int take, string currentUserName, out int totalCount)
        {
            var list = _issueDataSource.Query(_noCacheContext, filter, search, sort, desc, skip, take, currentUserName, out totalCount);
            return list.Select(n => n.ToConversation(_fastReadContext, _securityService, _userService)).ToList();
        }


        public Conversation Find(string bookingId, long topicId)
        {
            var issue = _issueDataSource.FindIssue(bookingId, topicId, _noCacheContext);
            return issue?.ToConversation(_fastReadContext, _securityService, _userService);
        }


        public async Task<IList<ConversationTopic>> FindTopicsAsync(string bookingId, CancellationToken ct)
        {
            var issues = await _issueDataSource.FindAsync(bookingId, _fastReadContext, ct).ConfigureAwait(false);
            // Issues whose LastMessage is not defined are left out, so a booking whose issues have
            // no messages yields an empty list; the numeric category id is returned as a string
            // TopicId.
            return issues.Where(n => n.LastMessage.IsDefined()).Select(n => new ConversationTopic
            {
                ConversationId = n.IssueId,
                TopicId = n.IssueCategoryId.ToString(),
                LastMessage = n.LastMessage
            }).ToList();
        }


        public Conversation Get(long issueId)
        {
            var issue = _issueDataSource.GetIssue(issueId, _noCacheContext);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public IList<ConversationMessage> GetMessages(long id)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            return issue.GetMessages(_noCacheContext, _securityService);
        }

        /// <summary>
        /// Loads each issue separately and concatenates its messages, then sorts everything by
        /// Created ascending. OrderBy is stable, so messages with equal timestamps keep the order
        /// of idList. An empty idList returns an empty list.
        /// </summary>
        public IList<ConversationMessage> GetMessages(IList<long> idList)
        {
            var list = new List<ConversationMessage>();
            for (var i = 0; i < idList.Count; i++)
            {
                var messages = GetMessages(idList[i]);
                list.AddRange(messages);
            }

            return list.OrderBy(n => n.Created).ToList();
        }

        public bool HasPnrSuggestions(long id, DataContext context)
        {
            // The conversation itself is read through the service's own contexts; only the
            // suggestion count uses the caller's context. No client e-mail means no suggestions,
            // without a lookup.
            var conversation = Get(id);
            if (conversation.ClientEmail.IsEmpty())
                return false;
            var suggestionCount = BookingListService.GetSuggestionCount(conversation.ClientEmail, context);
            return suggestionCount > 0L;
        }

        public async Task<Conversation> GetAndMarkAsReadAsync(long id, string currentUserName, CancellationToken ct)
        {
            var issue = await _issueDataSource.GetIssueAsync(id, _noCacheContext, ct);
            // The save runs only when the Read status is missing, so opening an already read
            // conversation writes nothing; MarkAsRead below saves unconditionally.
            if (!issue.HasStatus(IssueStatusEnum.Read))
                await issue.MarkAsRead().SaveAsync(_noCacheContext, currentUserName, ct);
            var result = issue.ToConversation(_fastReadContext, _securityService, _userService);
            return result;
        }

        public Conversation MarkAsRead(long id, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            issue.MarkAsRead().Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public Conversation MarkAsUnread(long id, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            issue.MarkAsUnread().Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public Conversation AssignUser(long id, string userName, AssignedUntil period, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            // After assigning, any lock held by someone other than the new assignee is released,
            // so the assignee is not blocked by another user's lock; a lock the assignee already
            // holds is kept. Both changes go out in a single save.
            issue.AssignUser(userName, period);
            if (issue.IsLocked() && issue.LockUserName != userName)
                issue.Unlock();
            issue.Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public Conversation ClearAssignment(long id, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            // Clearing the assignment also releases any lock, whoever holds it.
            issue.ClearAssignment();
            if (issue.IsLocked())
                issue.Unlock();
            issue.Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public Conversation Lock(long id, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            // An issue that is already locked, by anyone, is returned unchanged. Otherwise a lock
            // is taken and saved for the current user unless the stored lock user name already
            // equals that user, in which case nothing is saved.
            if (issue.IsLocked())
                return issue.ToConversation(_fastReadContext, _securityService, _userService);
            if (issue.LockUserName != currentUserName)
                issue.Lock(currentUserName).Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public async Task<Conversation> LockAsync(long id, string currentUserName, CancellationToken ct)
        {
            // Same rules as Lock, awaiting the load and the save.
            var issue = await _issueDataSource.GetIssueAsync(id, _noCacheContext, ct);
            if (issue.IsLocked())
                return issue.ToConversation(_fastReadContext, _securityService, _userService);
            if (issue.LockUserName != currentUserName)
                await issue.Lock(currentUserName).SaveAsync(_noCacheContext, currentUserName, ct);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public async Task<bool> LockConfirmAsync(long id, string currentUserName, CancellationToken ct)
        {
            var issue = await _issueDataSource.GetIssueAsync(id, _noCacheContext, ct);
            // Confirmation applies only to a lock held by the current user; any other case returns
            // false without saving.
            if (!issue.IsLocked() || issue.LockUserName != currentUserName)
                return false;
            await issue.LockConfirm().SaveAsync(_noCacheContext, currentUserName, ct);
            return true;
        }

        public Conversation Unlock(long id, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            // Only the lock holder releases the lock; a lock held by someone else, or no lock,
            // leaves the issue unchanged and it is still returned.
            if (issue.IsLocked() && issue.LockUserName == currentUserName)
                issue.Unlock().Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public async Task<Conversation> UnlockAsync(long id, string currentUserName, CancellationToken ct)
        {
            var issue = await _issueDataSource.GetIssueAsync(id, _noCacheContext, ct);
            if (issue.IsLocked() && issue.LockUserName == currentUserName)
                await issue.Unlock().SaveAsync(_noCacheContext, currentUserName, ct);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        /// <summary>
        /// Close, Reopen, Delete and Restore share one shape: load, change status, save under the
        /// current user, and return the in-memory issue as a conversation.
        /// </summary>
        public Conversation Close(long id, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            issue.Close().Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public Conversation Reopen(long id, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            issue.Reopen().Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public Conversation Delete(long id, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            issue.Delete().Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public Conversation Restore(long id, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            issue.Restore().Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public Conversation Change(long id, string gdsBookingId, string topicId, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            // The uniqueness check uses the new booking and the new topic together, since both
            // change in one save; the error message shows the PNR taken from the booking id rather
            // than the raw id.
            if (!IssueHelper.IsValidTopic(id, gdsBookingId, topicId.Parse<long>(), _issueDataSource, _noCacheContext))
            {
                var pnrFromGdsBookingId = GdsBookingHelper.GetPnrFromGdsBookingId(gdsBookingId);
                throw new Exception($"Unable to assign \"{pnrFromGdsBookingId}\" PNR and \"{topicId}\" topic Id to \"{id}\" issue: duplicate topic.");
            }
            // Booking and topic are changed on the same issue instance and persisted by one Save
            // call.
            issue.ChangePnr(gdsBookingId).ChangeTopic(topicId, _fastReadContext).Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public Conversation ChangePnr(long id, string gdsBookingId, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            // Only the booking changes here, so the check pairs the new booking with the issue's
            // current category id.
            if (!IssueHelper.IsValidTopic(id, gdsBookingId, issue.IssueCategoryId, _issueDataSource, _noCacheContext))
            {
                var pnrFromGdsBookingId = GdsBookingHelper.GetPnrFromGdsBookingId(gdsBookingId);
                throw new Exception($"Unable to assign \"{pnrFromGdsBookingId}\" PNR: conversation with \"{pnrFromGdsBookingId}\" PNR and the same topic is already exists.");
            }
            issue.ChangePnr(gdsBookingId).Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public Conversation ChangeTopic(long id, string topicId, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            // Only the topic changes here, so the check pairs the new topic with the issue's
            // current booking id. A topicId that is not a number goes through Parse<long> before
            // the check.
            if (!IssueHelper.IsValidTopic(id, issue.GdsBookingId, topicId.Parse<long>(), _issueDataSource, _noCacheContext))
                throw new Exception($"Unable to assign \"{topicId}\" topic Id to \"{id}\" issue: duplicate topic.");
            issue.ChangeTopic(topicId, _fastReadContext).Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public Conversation Create(string bookingId, long topicId, string currentUserName)
        {
            // 0L is passed as the issue id because no issue exists yet for the check to consider.
            if (!IssueHelper.IsValidTopic(0L, bookingId, topicId, _issueDataSource, _noCacheContext))
                throw new Exception($"Unable to create issue with \"{bookingId}\" booking Id and \"{topicId}\" topic Id: duplicate topic.");
            var booking = BookingService.Get(bookingId, _fastReadContext);
            // The client e-mail must resolve before anything is written; an empty result throws
            // and no user or issue is created.
            var clientEmail = booking.ForceGettingClientEmail(_noCacheContext, _freshDataContext, _logger);
            if (clientEmail.IsEmpty())
                throw new Exception("Unable to get e-mail for \"" + bookingId + "\" reservation.");
            var applicationUser = _userService.FindUser(clientEmail, _noCacheContext);
            // A user account is created for the client e-mail when none exists, before the issue
            // that refers to that e-mail is created.
            if (applicationUser == null)
                _userService.CreateUser(clientEmail, _noCacheContext);
            // The issue is saved immediately after creation and marked as coming from the back
            // office.
            var issue = Issue.Create(currentUserName, clientEmail, SourceEnum.Backoffice, topicId, bookingId, _noCacheContext).Save(_noCacheContext, currentUserName);
            return issue.ToConversation(_fastReadContext, _securityService, _userService);
        }

        public ConversationMessage AddMessage(long id, string content, long replyOnId, IList<string> emails, bool markAsClosed, int assignTerm, string clientEmail, string currentUserName)
        {
            // Passes an empty attachment collection, so this overload follows the same path with
            // no files.
            return AddMessage(id, content, replyOnId, emails, markAsClosed, assignTerm, clientEmail, currentUserName, new FormFileCollection());
        }

        public ConversationMessage AddMessage(long id, string content, long replyOnId, IList<string> emails, bool markAsClosed, int assignTerm, string clientEmail, string currentUserName, IFormFileCollection attachments)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            // Posting to a deleted or closed conversation first restores or reopens it, so a new
            // message always leaves the issue active unless markAsClosed closes it again below.
            if (issue.HasStatus(IssueStatusEnum.Deleted))
                issue.Restore();
            if (issue.HasStatus(IssueStatusEnum.Closed))
                issue.Reopen();
            Message message = issue.AddMessage(_noCacheContext, content, currentUserName, SourceEnum.Backoffice);
            message.ReplyOnId = replyOnId;
            // Each non-empty upload is buffered fully into memory and stored as an attachment of
            // the new message; zero-length files are skipped.
            if (attachments.Any())
                foreach (IFormFile file in attachments)
                    if (file.Length > 0L)
                        using (var memoryStream = new MemoryStream())
                        {
                            file.CopyTo(memoryStream);
                            var fileContents = memoryStream.ToArray();
                            message.AddAttachemnt(_noCacheContext, file.FileName, file.ContentType, fileContents);
                        }

            // markAsClosed wins over assignTerm: when closing, no assignment is made. A positive
            // assignTerm is a number of hours converted to an assignment period for the current
            // user, so 72 passes ConvertFromHours(72); zero or a negative value assigns nobody.
            if (markAsClosed)
            {
                issue.Close();
            }
            else if (assignTerm > 0)
            {
                issue.AssignUser(currentUserName, AssignedUntilHelper.ConvertFromHours(assignTerm));
            }
            // The restore, reopen, message, attachments, close or assignment are all persisted by
            // this single save.
            issue.Save(_noCacheContext, currentUserName);
            // The client e-mail change runs after the save, and only when a non-empty e-mail is
            // supplied.
            if (clientEmail.IsNotEmpty())
                issue.ChangeClientEmail(clientEmail, _userService, _noCacheContext);
            // The notification goes out last, after the issue has been saved, to the given e-mail
            // addresses.
            _notificationService.SendNewMessageNotification(issue, emails);
            return message.ToConversationMessage(_fastReadContext, _securityService);
        }

        public ConversationMessage DeleteMessage(long id, long messageId, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            // The message is looked up among the issue's history items by HistoryItemId; the issue
            // is saved only when a match is found.
            var message = issue.GetHistory(_noCacheContext).OfType<Message>().FirstOrDefault(n => n.HistoryItemId == messageId);
            if (message != null)
            {
                message.Delete(currentUserName);
                issue.Save(_noCacheContext, currentUserName);
            }

            return message.ToConversationMessage(_fastReadContext, _securityService);
        }

        public ConversationMessage RestoreMessage(long id, long messageId, string currentUserName)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            var message = issue.GetHistory(_noCacheContext).OfType<Message>().FirstOrDefault(n => n.HistoryItemId == messageId);
            // Unlike DeleteMessage, a message id that is not in the issue's history throws here.
            if (message == null)
                throw new Exception($"Unable to get message {messageId} of Issue {id}.");
            message.Restore();
            issue.Save(_noCacheContext, currentUserName);
            return message.ToConversationMessage(_fastReadContext, _securityService);
        }

        public object[] GetContextObjects(long id)
        {
            var issue = _issueDataSource.GetIssue(id, _noCacheContext);
            return issue.GetContextData(_fastReadContext);
        }

        public async Task<SupportAttachment> GetAttachmentAsync(long attachmentId)
        {
            try
            {
                // Any failure loading the attachment is rethrown with the attachment id in the
                // message and the original exception kept as the inner exception.
                return await ObjectFabric.GetObjectAsync<SupportAttachment>(attachmentId.ToString(), _noCacheContext);
            }
            catch (Exception inner)
            {
                throw new Exception($"Unbale to get support attachment \"{attachmentId}\".", inner);
            }
        }

        public async Task<IList<ConversationChange>> GetConversationChangesAsync(IList<long> issueIdList, DateTime since, int millisecondsTimeout, CancellationToken cancellationToken)
        {
            // Waits up to millisecondsTimeout for change records on the listed issues since the
            // given time, then builds one ConversationChange per distinct changed id.
            var changes = await SupportIssueChangeReceiver.GetChangedIdsAsync(issueIdList.ToList(), since, millisecondsTimeout, cancellationToken);
            var conversations = new ConcurrentDictionary<long, ConversationChange>();
            // First pass: invalid ids are logged with the change serialized to JSON and skipped.
            // The first record for an id creates its ConversationChange, and later records for
            // that id are appended to its Changes list, so three records for issue 7 give one
            // entry with three changes.
            changes.ForEach(n =>
            {
                if (!IssueHelper.IsValidId(n.ChangedId))
                    _logger.LogWarning("Incorrect ChangeId is detected: {ChangedId}.\nDetails:\n{Json}", n.ChangedId, JsonHelper.ObjectToJson(n));
                else if (conversations.ContainsKey(n.ChangedId))
                    conversations[n.ChangedId].Changes.Add(n);
                else
                    conversations.TryAdd(n.ChangedId, new ConversationChange(n));
            });
            // Second pass: one task per valid change record loads a read-only issue and sets the
            // Conversation of its entry. An id with several records is loaded once per record, and
            // each load writes the same entry.
            var tasks = changes.Select(async n =>
            {
                if (!IssueHelper.IsValidId(n.ChangedId))
                    return;
                // Each task creates and disposes its own DataContext instead of sharing the
                // service's contexts, since the tasks run concurrently. The finally block disposes
                // it whether the load succeeds or throws.
                var context = new DataContext();
                try
                {
                    context.CacheUse = (CacheUseHint)194;
                    var issue = await _issueDataSource.GetReadOnlyIssueAsync(n.ChangedId, context, cancellationToken);
                    conversations[n.ChangedId].Conversation = issue.ToConversation(context, _securityService, _userService);
                }
                finally
                {
                    if (context != null)
                        await context.DisposeAsync();
                }
            });
            // A failure in any load faults the whole call after all tasks finish; otherwise every
            // grouped entry is returned.
            await Task.WhenAll(tasks);
            return conversations.Values.ToList();
        }

        public IList<ConversationMerge> FindMerges(long issueId, string currentUserName)
        {
            var conversation = Get(issueId);
            // A conversation without a booking cannot merge, so an empty list is returned, as it
            // is when the data source finds no candidates.
            if (conversation.GdsBookingId.IsEmpty())
                return new List<ConversationMerge>();
            var list = _issueDataSource.FindMerges(conversation.GdsBookingId, issueId, _fastReadContext);
            if (!list.Any())
                return new List<ConversationMerge>();
            var conversations = list.Select(n => n.ToConversation(_fastReadContext, _securityService, _userService)).ToList();
            // The current conversation is placed first, followed by the candidates. MessageCount
            // counts only messages with no Deleted value, and editability is evaluated for the
            // current user.
            conversations.Insert(0, conversation);
            return conversations.Select(n => new ConversationMerge
            {
                IssueId = n.Id,
                Topic = n.Topic,
                MessageCount = n.Messages.Count(m => !m.Deleted.HasValue),
                IsMessagesEditable = n.IsMessagesEditableByUser(currentUserName)
            }).ToList();
        }

        public IList<SupportTopic> GetTopics(long issueId)
        {
            // Every topic is returned. When the id is valid and the issue has a booking, topics
            // already used by other issues on the same booking are disabled, and each topic's
            // TopicId is parsed to a number for the comparison.
            var list = SupportTopicService.GetList(_fastReadContext);
            if (IssueHelper.IsValidId(issueId))
            {
                var issue = _issueDataSource.GetIssue(issueId, _noCacheContext);
                if (issue.GdsBookingId.IsNotEmpty())
                {
                    var siblingTopicIdList = _issueDataSource.GetSiblingTopicIdList(issue.GdsBookingId, issueId, _fastReadContext);
                    list.ForEach(n => n.Enabled = !siblingTopicIdList.Contains(n.TopicId.Parse<long>()));
                }
            }

            return list;
        }

        public IList<SupportTopic> GetTopics(string gdsBookingId, long issueIdToIgnore)
        {
            var list = SupportTopicService.GetList(_fastReadContext);
            if (gdsBookingId.IsNotEmpty())
            {
                // Here the sibling topic ids are turned into strings and compared as text, so
                // sibling id 5 disables TopicId "5". With an empty booking id, every topic keeps
                // its Enabled value from the list.
                var siblingTopicIdList = _issueDataSource.GetSiblingTopicIdList(gdsBookingId, issueIdToIgnore, _fastReadContext).Select(n => n.ToString()).ToArray();
                list.ForEach(n => n.Enabled = !siblingTopicIdList.Contains(n.TopicId));
            }

            return list;
        }

    }
}
