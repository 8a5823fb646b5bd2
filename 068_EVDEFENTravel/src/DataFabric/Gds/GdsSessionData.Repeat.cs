/*
 * Abstract base for GDS session state that protobuf-net can serialize, with Serialize left to
 * subclasses. The constructor and RegenerateSession set ConversationId and stamp Created.
 * RegenerateSession also resets per-conversation fields and restores PCC to InitialPCC before
 * subclasses reset their own state.
 */
using System;
using ProtoBuf;
using Newtonsoft.Json;
using EVDEFEN.Core;
using EVDEFEN.Travel.ResponseObjects;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    [ProtoContract]
    public abstract class GdsSessionData
    {
        public abstract string Serialize();

        protected GdsSessionData(string conversationId, string initialPCC, string contextId)
        {
            ConversationId = conversationId;
            // PCC starts equal to InitialPCC. InitialPCC is kept so that RegenerateSession can
            // restore PCC after it has been changed.
            PCC = InitialPCC = initialPCC;
            ContextId = contextId;
            Created = DateTime.UtcNow;
        }

        #region Properties

        /// <summary>
        /// The ProtoMember numbers are the wire tags. Renumbering or reusing one changes how
        /// existing serialized sessions are read.
        /// </summary>
        [ProtoMember(1)] public string ConversationId { get; set; }
        [ProtoMember(2)] public string InitialPCC { get; set; }
        [ProtoMember(3)] public string ContextId { get; set; }
        [ProtoMember(4)] public int CallNumber { get; set; }
        [ProtoMember(5)] public string AAA { get; set; }
        [ProtoMember(6)] public string PCC { get; set; }
        [ProtoMember(7)] public string MandatoryCommand { get; set; }
        [ProtoMember(8)] public bool IsDirty { get; set; }
        [ProtoMember(9)] public DateTime Created { get; private set; }
        [ProtoMember(10)] public bool NotForPool { get; set; }
        #endregion

        public void ClearMandatoryCommand()
        {
            MandatoryCommand = null;
        }

        public void RegenerateSession(string conversationId) {
            ConversationId = conversationId;
            CallNumber = 0;
            MandatoryCommand = null;
            IsDirty = false;
            AAA = null;
            PCC = InitialPCC;
            Created = DateTime.UtcNow;
            // This hook runs last, so a subclass sees base fields already reset, for example
            // CallNumber 0 and PCC equal to InitialPCC.
            OnRegenerateSession();
        }

        public void SetMandatoryCommand(string command)
        {
            MandatoryCommand = command;
        }

        protected abstract void OnRegenerateSession();

    }
}
