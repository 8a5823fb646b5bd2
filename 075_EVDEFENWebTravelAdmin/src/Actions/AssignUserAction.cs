/*
 * Request body for assigning a user to a conversation, with Period turned into an AssignedUntil
 * value.
 */
using BelbeRix;
using EVDEFEN.Support;

namespace EVDEFEN.Web.TravelAdmin.Actions
{
    public class AssignUserAction
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public long ConversationId { get; set; }

        public string UserName { get; set; }
        public string Period { get; set; }

        public bool TryLock { get; set; }

        /// <summary>
        /// An empty Period yields DoNotChange; any other text is parsed as an AssignedUntil name.
        /// </summary>
        public Support.AssignedUntil GetAssignedUntil() =>
            Period.IsEmpty() ? Support.AssignedUntil.DoNotChange : Period.Parse<Support.AssignedUntil>();
    }
}
