/*
 * Represents one message in a conversation: who wrote it and from which source, soft-deletion
 * marks, the message it replies to, attachment metadata and an optional client rating with its
 * text and time.
 */
using System;
using System.Collections.Generic;
using EVDEFEN.Security;
using EVDEFEN.Support;

namespace EVDEFEN.Web.TravelAdmin.Services.Conversations.Data
{
    public class ConversationMessage
    {
        public ConversationMessage()
        {
            // Starts with an empty list, so attachments can be added without a null check.
            Attachments = new List<ConversationMessageAttachment>();
        }

        public long Id { get; set; }
        public long IssueId { get; set; }

        public DateTime Created { get; set; }

        public string UserName { get; set; }
        public string FullUserName { get; set; }

        public SourceEnum Source { get; set; }

        public string Content { get; set; }
        /// <summary>
        /// Deleted and DeletedBy mark a message without removing it; RestoreMessage on the
        /// conversation service takes the same message id.
        /// </summary>
        public DateTime? Deleted { get; set; }
        public string DeletedBy { get; set; }

        /// <summary>
        /// Holds the Id of the message this one answers, matching the replyOnId passed to
        /// AddMessage.
        /// </summary>
        public long ReplyOn { get; set; }

        public IList<ConversationMessageAttachment> Attachments { get; set; }

        public SupportRateEnum? Rate { get; set; }

        public string RateMessage { get; set; }

        public DateTime? Rated { get; set; }

    }
}
