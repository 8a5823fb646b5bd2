/*
 * Request body for starting a conversation about a booking; Validate checks every field before
 * TopicIdAsLong is used.
 */
using System;
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Actions
{
    public class CreateConversationAction
    {
        public string BookingId { get; set; }
        public string Email { get; set; }
        public string TopicId { get; set; }
        /// <summary>
        /// Parses on every read; calling Validate first ensures TopicId is non-empty and parses as
        /// a long, so this read cannot fail afterwards.
        /// </summary>
        public long TopicIdAsLong => TopicId.Parse<long>();

        public void Validate()
        {
            if (BookingId.IsEmpty()) throw new Exception("BookingId is empty.");
            if (Email.IsEmpty()) throw new Exception("Email is empty.");
            if (TopicId.IsEmpty()) throw new Exception("TopicId is empty.");
            if (!TopicId.TryParse<long>(out long _)) throw new Exception($"TopicId is not a long value: {TopicId}.");
        }
    }
}
