/*
 * Collects SupportIssueChange records for one conversation, starting from the single change passed
 * in, and can carry the loaded Conversation alongside them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using static EVDEFEN.Support.SupportIssueChangeReceiver;

namespace EVDEFEN.Web.TravelAdmin.Services.Conversations.Data
{
    public class ConversationChange
    {
        public ConversationChange(SupportIssueChange change)
        {
            Changes = new List<SupportIssueChange> { change };
        }

        /// <summary>
        /// Taken from the first change, so every change added to the list should share its
        /// ChangedId.
        /// </summary>
        public long ConversationId => Changes.First().ChangedId;

        public IList<SupportIssueChange> Changes { get; private set; }

        /// <summary>
        /// Uses the latest UTC time across all changes; the list starts non-empty, and Max would
        /// throw if it were emptied.
        /// </summary>
        public DateTime LastChangeTime => Changes.Max(n => n.ChangeTime.UtcDateTime);

        public Conversation Conversation { get; set; }
    }
}
