/*
 * Summarizes one conversation returned by FindMerges: its id, topic, message count and whether its
 * messages may be edited.
 */
namespace EVDEFEN.Web.TravelAdmin.Services.Conversations.Data
{
    public class ConversationMerge
    {
        public long IssueId { get; set; }
        public string Topic { get; set; }
        public int MessageCount { get; set; }
        public bool IsMessagesEditable { get; set; }
    }
}
