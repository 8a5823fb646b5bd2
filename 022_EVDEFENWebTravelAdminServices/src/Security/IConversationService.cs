/*
 * Declares the backoffice operations on conversations. They cover querying and lookup, messages
 * and attachments, read state, assignment, locking, close and reopen, delete and restore, changing
 * the booking or topic, and fetching recent changes. Operations that change something take the
 * acting user's name as currentUserName. Most of them return the updated Conversation or
 * ConversationMessage, while LockConfirmAsync returns a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Support;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Support.Services.SupportTopics.Data;
using EVDEFEN.Web.TravelAdmin.Services.Conversations.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Security
{
    public interface IConversationService
    {
        /// <summary>
        /// Mirrors IIssueDataSource.Query without the data context, returning Conversation objects.
        /// totalCount gives the match count before skip and take are applied.
        /// </summary>
        IList<Conversation> Query(ConversationFilter filter, string search, string sort, bool desc, int skip, int take, string currentUserName, out int totalCount);

        Conversation Get(long id);
        Task<IList<ConversationTopic>> FindTopicsAsync(string bookingId, CancellationToken ct);

        Conversation Find(string bookingId, long topicId);
        /// <summary>
        /// Takes an issue id instead of the booking id and excluded id that
        /// IIssueDataSource.FindMerges needs, and returns ConversationMerge summaries.
        /// </summary>
        IList<ConversationMerge> FindMerges(long issueId, string currentUserName);

        bool HasPnrSuggestions(long id, DataContext context);

        IList<ConversationMessage> GetMessages(long id);
        /// <summary>
        /// Overload that loads the messages of several conversations in one call.
        /// </summary>
        IList<ConversationMessage> GetMessages(IList<long> idList);

        /// <summary>
        /// Combines Get and MarkAsRead in one asynchronous call.
        /// </summary>
        Task<Conversation> GetAndMarkAsReadAsync(long id, string currentUserName, CancellationToken ct);

        Conversation MarkAsRead(long id, string currentUserName);

        Conversation MarkAsUnread(long id, string currentUserName);

        ConversationSettings GetConversationSettings();

        /// <summary>
        /// The period is an AssignedUntil value; AsUtcFromNow and GetName turn it into a deadline
        /// and a label.
        /// </summary>
        Conversation AssignUser(long id, string userName, AssignedUntil period, string currentUserName);

        Conversation ClearAssignment(long id, string currentUserName);

        Conversation Lock(long id, string currentUserName);
        /// <summary>
        /// Lock and Unlock each have a synchronous and an asynchronous form.
        /// </summary>
        Task<Conversation> LockAsync(long id, string currentUserName, CancellationToken ct);

        Conversation Unlock(long id, string currentUserName);
        Task<Conversation> UnlockAsync(long id, string currentUserName, CancellationToken ct);

        /// <summary>
        /// Returns a bool rather than the conversation.
        /// </summary>
        Task<bool> LockConfirmAsync(long id, string currentUserName, CancellationToken ct);

        Conversation Close(long id, string currentUserName);

        Conversation Reopen(long id, string currentUserName);

        Conversation Delete(long id, string currentUserName);

        Conversation Restore(long id, string currentUserName);

        /// <summary>
        /// Change takes both a booking id and a topic id, while ChangePnr and ChangeTopic each take
        /// only one of them.
        /// </summary>
        Conversation Change(long id, string gdsBookingId, string topicId, string currentUserName);
        Conversation ChangePnr(long id, string gdsBookingId, string currentUserName);
        Conversation ChangeTopic(long id, string topicId, string currentUserName);

        Conversation Create(string bookingId, long topicId, string currentUserName);

        ConversationMessage DeleteMessage(long id, long messageId, string currentUserName);

        ConversationMessage RestoreMessage(long id, long messageId, string currentUserName);

        /// <summary>
        /// assignTerm is a plain int here, unlike the AssignedUntil period that AssignUser takes.
        /// markAsClosed and the reply target are supplied with the message itself.
        /// </summary>
        ConversationMessage AddMessage(long id, string content, long replyOnId, IList<string> emails, bool markAsClosed, int assignTerm, string clientEmail, string currentUserName);
        /// <summary>
        /// Same as the overload above, plus uploaded files from the ASP.NET Core form collection.
        /// </summary>
        ConversationMessage AddMessage(long id, string content, long replyOnId, IList<string> emails, bool markAsClosed, int assignTerm, string clientEmail, string currentUserName, Microsoft.AspNetCore.Http.IFormFileCollection attachments);

        /// <summary>
        /// Returns an object array of the form that ITemplateService.Resolve and
        /// ResolveTemplateString accept as contextObjects.
        /// </summary>
        object[] GetContextObjects(long id);

        Task<SupportAttachment> GetAttachmentAsync(long attachmentId);

        /// <summary>
        /// Takes a list of issue ids, a since time, a millisecondsTimeout and a cancellation token,
        /// and returns ConversationChange groups.
        /// </summary>
        Task<IList<ConversationChange>> GetConversationChangesAsync(IList<long> issueIdList, DateTime since, int millisecondsTimeout, CancellationToken cancellationToken);

        IList<SupportTopic> GetTopics(long id);

        /// <summary>
        /// Overload keyed by GDS booking id, with the same parameters as
        /// IIssueDataSource.GetSiblingTopicIdList.
        /// </summary>
        IList<SupportTopic> GetTopics(string gdsBookingId, long issueIdToIgnore);

    }
}
