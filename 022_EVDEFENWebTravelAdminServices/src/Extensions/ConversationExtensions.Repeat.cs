/*
 * Decides whether a user may edit a conversation's messages: a set lock owner or responsible user
 * must match the name, ignoring case, and a conversation with the Close or Cansel status flag is
 * read-only.
 */
using BelbeRix;
using EVDEFEN.Support;
using EVDEFEN.Web.TravelAdmin.Services.Conversations.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Extensions
{
    public static class ConversationExtensions
    {
        public static bool IsMessagesEditableByUser(this Conversation conversation, string userName)
        {
            if (conversation == null) return false;
            if (conversation.LockUserName.IsNotEmpty() && !conversation.LockUserName.EqualsIgnoreCase(userName)) return false;
            if (conversation.ResponsibleUserName.IsNotEmpty() && !conversation.ResponsibleUserName.EqualsIgnoreCase(userName)) return false;
            if (conversation.HasStatus(IssueStatusEnum.Close) || conversation.HasStatus(IssueStatusEnum.Cansel)) return false;
            return true;
        }

        public static bool HasStatus(this Conversation conversation, IssueStatusEnum status)
        {
            if (conversation == null)
                return false;
            // Status is treated as a flag set, so this is true when every bit of the given value
            // is present; a zero-valued flag matches any status.
            return conversation.Status.HasFlag(status);
        }
    }
}
