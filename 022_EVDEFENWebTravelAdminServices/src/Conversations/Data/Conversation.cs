/*
 * Holds one support conversation as the backoffice sees it: its booking and GDS references,
 * departure, topic, client, latest message, status, responsible-user assignment and lock holder.
 * IsLocked and LastStatus are computed from other properties on each read rather than stored.
 * Messages is left out of Newtonsoft.Json serialization.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Support;

namespace EVDEFEN.Web.TravelAdmin.Services.Conversations.Data
{
    public class Conversation
    {
        public Conversation()
        {
            // Starts at -1 rather than 0 because zero is a real UTC offset, so an offset that was
            // never set stays distinguishable.
            DepartureTimeOffsetInSeconds = -1;
        }

        public long Id { get; set; }
        public string BackofficeReference { get; set; }

        public string PNR { get; set; }
        public string Gds { get; set; }
        public string GdsBookingId { get; set; }

        /// <summary>
        /// Derived only from LockUserName, so the Locked timestamp and LockFullUserName play no
        /// part in whether the conversation counts as locked.
        /// </summary>
        public bool IsLocked => LockUserName.IsNotEmpty();

        public DateTime? Departure { get; set; }

        public string DepartureCode { get; set; }
        public string DepartureName { get; set; }
        public long DepartureTimeOffsetInSeconds { get; set; }

        public string Topic { get; set; }
        public string TopicId { get; set; }

        public string ClientName { get; set; }
        public string ClientEmail { get; set; }
        public string ClientCultureId { get; set; }

        public string LastMessage { get; set; }
        public DateTime LastMessageTime { get; set; }

        public IssueStatusEnum Status { get; set; }

        /// <summary>
        /// Reads Status as a set of flags and returns the highest enum value among the flags set in
        /// it, starting from Pending. If no higher flag is set, the result is Pending. It is
        /// declared nullable but never returns null.
        /// </summary>
        public IssueStatusEnum? LastStatus
        {
            get
            {
                var result = IssueStatusEnum.Pending;
                // Enum.GetValues yields every declared member, including combined ones, so a
                // combined member can win when all of its bits are present in Status.
                foreach (IssueStatusEnum stat in Enum.GetValues(typeof(IssueStatusEnum)))
                {
                    if (!Status.HasFlag(stat)) continue;
                    if (stat > result) result = stat;
                }

                return result;
            }
        }

        public DateTime StatusChanged { get; set; }
        public string StatusChangedBy { get; set; }
        public string StatusChangedByFullName { get; set; }

        public string ResponsibleUserName { get; set; }
        public string ResponsibleFullName { get; set; }

        public DateTime? ResponsibleUntil { get; set; }
        public AssignedUntil ResponsiblePeriod { get; set; }
        public DateTime? ResponsibleAssigned { get; set; }
        public string ResponsibleAssignedBy { get; set; }
        public string ResponsibleAssignedByFullName { get; set; }

        public string LockUserName { get; set; }
        public string LockFullUserName { get; set; }
        public DateTime? Locked { get; set; }

        /// <summary>
        /// Serialized conversations therefore carry no messages; GetMessages on the conversation
        /// service returns them by conversation id.
        /// </summary>
        [JsonIgnore]
        public IList<ConversationMessage> Messages { get; set; }
    }
}
