/*
 * Base for serializable GDS session state, where protobuf field numbers 1 to 10 fix the wire
 * layout. Subclasses supply the text form through Serialize and extra reset work through
 * OnRegenerateSession. The constructor and RegenerateSession produce the same starting state, so a
 * regenerated session looks newly created except that ContextId and InitialPCC carry over.
 */
using System;
using ProtoBuf;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    [ProtoContract]
    public abstract class GdsSessionData
    {
        [ProtoMember(1)]
        public string ConversationId { get; set; }

        [ProtoMember(2)]
        public string InitialPCC { get; set; }

        [ProtoMember(3)]
        public string ContextId { get; set; }

        [ProtoMember(4)]
        public int CallNumber { get; set; }

        [ProtoMember(5)]
        public string AAA { get; set; }

        [ProtoMember(6)]
        public string PCC { get; set; }

        [ProtoMember(7)]
        public string MandatoryCommand { get; set; }

        [ProtoMember(8)] public bool IsDirty { get; set; }

        /// <summary>
        /// The private setter means only the constructor and RegenerateSession assign it here.
        /// </summary>
        [ProtoMember(9)]
        public DateTime Created { get; private set; }

        [ProtoMember(10)] public bool NotForPool { get; set; }

        public abstract string Serialize();

        protected abstract void OnRegenerateSession();

        public void ClearMandatoryCommand()
        {
            MandatoryCommand = null;
        }

        /// <summary>
        /// Any PCC set during the conversation falls back to InitialPCC. The subclass hook runs
        /// last, so it sees the already reset fields.
        /// </summary>
        public void RegenerateSession(string conversationId)
        {
            ConversationId = conversationId;
            CallNumber = 0;
            MandatoryCommand = null;
            IsDirty = false;
            AAA = null;
            PCC = InitialPCC;
            Created = DateTime.UtcNow;
            OnRegenerateSession();
        }

        public void SetMandatoryCommand(string command)
        {
            MandatoryCommand = command;
        }

        protected GdsSessionData(string conversationId, string initialPCC, string contextId)
        {
            ConversationId = conversationId;
            PCC = InitialPCC = initialPCC;
            ContextId = contextId;

            Created = DateTime.UtcNow;
        }
    }
}
