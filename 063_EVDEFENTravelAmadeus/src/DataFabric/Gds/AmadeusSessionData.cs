using System;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>
    /// Amadeus session state: the SOAP session header (id, sequence number, security token,
    /// transaction status) and the receiver server id of the transaction flow link. Fields 30 to
    /// 34 extend the base contract; the header is stored field by field because the generated
    /// header class carries no ProtoBuf contract.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    public class AmadeusSessionData : GdsSessionData
    {
        /// <summary>The session this data belongs to; not serialized.</summary>
        public AmadeusSession Owner { get; private set; }

        public Session SessionHeader { get; set; }

        [ProtoBuf.ProtoMember(30)]
        public string ReceiverServerId { get; set; }

        [ProtoBuf.ProtoMember(31)]
        private string HeaderSessionId
        {
            get => SessionHeader?.SessionId;
            set => EnsureHeader().SessionId = value;
        }

        [ProtoBuf.ProtoMember(32)]
        private string HeaderSequenceNumber
        {
            get => SessionHeader?.SequenceNumber;
            set => EnsureHeader().SequenceNumber = value;
        }

        [ProtoBuf.ProtoMember(33)]
        private string HeaderSecurityToken
        {
            get => SessionHeader?.SecurityToken;
            set => EnsureHeader().SecurityToken = value;
        }

        [ProtoBuf.ProtoMember(34)]
        private string HeaderTransactionStatusCode
        {
            get => SessionHeader?.TransactionStatusCode;
            set => EnsureHeader().TransactionStatusCode = value;
        }

        public AmadeusSessionData(AmadeusSession owner, string conversationId, string initialPCC, string contextId)
            : base(conversationId, initialPCC, contextId)
        {
            Owner = owner;
        }

        private AmadeusSessionData()
            : base(null, null, string.Empty)
        {
        }

        private Session EnsureHeader()
        {
            return SessionHeader ??= new Session();
        }

        /// <summary>
        /// A regenerated session drops the session header and the receiver server id, so the next
        /// request starts a new Amadeus session.
        /// </summary>
        protected override void OnRegenerateSession()
        {
            SessionHeader = null;
            ReceiverServerId = null;
        }

        private static readonly ProtoBuf.Meta.RuntimeTypeModel _model;

        static AmadeusSessionData()
        {
            _model = ProtoBuf.Meta.RuntimeTypeModel.Create();
            _model.Add<GdsSessionData>(true).AddSubType(100, typeof(AmadeusSessionData));
            _model.CompileInPlace();
        }

        public override string Serialize()
        {
            using (var stream = new System.IO.MemoryStream())
            {
                _model.Serialize(stream, this);
                return Convert.ToBase64String(stream.GetBuffer(), 0, (int)stream.Length);
            }
        }

        /// <summary>
        /// The input must be base64 produced by Serialize.
        /// </summary>
        public static GdsSessionData Deserialize(AmadeusSession owner, string base64String)
        {
            byte[] bytes = Convert.FromBase64String(base64String);
            using (var stream = new System.IO.MemoryStream(bytes))
            {
                var data = _model.Deserialize<AmadeusSessionData>(stream, new AmadeusSessionData());
                data.Owner = owner;
                return data;
            }
        }
    }
}
