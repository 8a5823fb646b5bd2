/*
 * Decides whether a user may edit a conversation's messages by checking, in turn, a null
 * conversation, the lock holder, the responsible user and the Done or Deleted status flags; the
 * first failing check returns false.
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
            if (conversation == null)
                return false;

            // An empty lock name means nobody holds the lock; a set one shuts out everyone but its
            // holder, compared ignoring case.
            if (StringExtender.IsNotEmpty(conversation.LockUserName) && !StringExtender.EqualsIgnoreCase(conversation.LockUserName, userName))
                return false;

            if (StringExtender.IsNotEmpty(conversation.ResponsibleUserName) && !StringExtender.EqualsIgnoreCase(conversation.ResponsibleUserName, userName))
                return false;

            if (HasStatus(conversation, IssueStatusEnum.Done) || HasStatus(conversation, IssueStatusEnum.Deleted))
                return false;

            return true;
        }

        public static bool HasStatus(this Conversation conversation, IssueStatusEnum status)
        {
            if (conversation == null)
                return false;

            // HasFlag checks that all bits of the given value are set, so a combined status such
            // as Done plus another flag still counts as Done.
            return conversation.Status.HasFlag(status);
        }
    }
}
