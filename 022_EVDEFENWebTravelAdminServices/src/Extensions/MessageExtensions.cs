/*
 * Extensions for support messages. They soft-delete and restore a message by stamping or clearing
 * Deleted and DeletedBy, and they convert a message into the ConversationMessage view model. The
 * author's full name comes from the security service, and each attachment is mapped through
 * ToConversationMessageAttachment.
 */
using BelbeRix;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Web.TravelAdmin.Services.Conversations.Data;
using EVDEFEN.Web.TravelAdmin.Services.Security.Data;

using System.Diagnostics.CodeAnalysis;
using static BelbeRix.DateTimeHelper;

namespace EVDEFEN.Web.TravelAdmin.Services.Extensions;

public static class MessageExtensions
{
    /// <summary>
    /// The message stays in history with a UTC timestamp and the deleting user. ToConversation
    /// skips it when choosing the last message. Nothing is persisted here.
    /// </summary>
    public static Message Delete(this Message message, string currentUserName)
    {
        message.Deleted = DateTime.UtcNow;
        message.DeletedBy = currentUserName;

        return message;
    }

    public static Message Restore(this Message message)
    {
        message.Deleted = null;
        message.DeletedBy = null;

        return message;
    }

    [return: NotNullIfNotNull(nameof(message))]
    public static ConversationMessage? ToConversationMessage(this Message message, BrivoLio.DataContext context, EVDEFEN.Web.TravelAdmin.Services.Security.ISecurityService securityService)
    {
        // Null input gives null output, as the NotNullIfNotNull attribute declares.
        if (message is null)
            return null;

        var user = securityService.EnsureUser(message.CreatedBy, context);

        var cm = new ConversationMessage
        {
            Id = message.HistoryItemId,
            IssueId = message.IssueId,
            Created = message.Created,
            UserName = message.CreatedBy,
            FullUserName = user.FullName,
            Source = message.Source,
            Content = message.Body,

            Deleted = message.Deleted,
            DeletedBy = message.DeletedBy,
            ReplyOn = message.ReplyOnId ?? 0,

            Rate = message.Rate,
            Rated = message.Rated,
            RateMessage = message.RateMessage
        };

        // Each attachment becomes one entry in the message's Attachments collection.
        var attachments = message.GetAttachments(context);

        foreach (var a in attachments)
        {
            cm.Attachments.Add(a.ToConversationMessageAttachment(context));
        }

        return cm;
    }
}
