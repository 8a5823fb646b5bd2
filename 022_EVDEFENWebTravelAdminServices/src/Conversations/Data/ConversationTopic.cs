/*
 * Links a conversation to its topic id and last message time; FindTopicsAsync returns a list of
 * these for one booking.
 */
using System;

namespace EVDEFEN.Web.TravelAdmin.Services.Conversations.Data
{
    public class ConversationTopic
    {

        public long ConversationId { get; set; }
        public string TopicId { get; set; }
        public DateTime LastMessage { get; set; }

    }
}
