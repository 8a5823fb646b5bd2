/*
 * Turns a UAPI session's state into a base64 protobuf string and back. UapiSessionData holds no
 * copies of its own: its properties read and write a wrapped UapiSessionBase. A runtime model,
 * built once per process, knows UapiSessionData as a subtype of GdsSessionData.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.IO;
using BelbeRix.Caching;
using EVDEFEN.Travel.BussinessObjects.Travel.Amadeus.Pnr;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Responses;
using EVDEFEN.Travel.Travelport.Models.Cryptic;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    [ProtoContract]
    public class UapiSessionData : GdsSessionData
    {
        private static readonly RuntimeTypeModel _model;
        private readonly UapiSessionBase _uapiSessionBase;

        static UapiSessionData()
        {
            _model = RuntimeTypeModel.Create();
            // Registering the subtype under field 100 lets the GdsSessionData contract carry the
            // UapiSessionData members.
            _ = _model.Add<GdsSessionData>(true).AddSubType(100, typeof(UapiSessionData));
            _model.CompileInPlace();
        }
        public UapiSessionData(UapiSessionBase uapiSessionBase, string? conversationId, string? initialPCC, string contextId) : base(conversationId, initialPCC, contextId)
        {
            _uapiSessionBase = uapiSessionBase;
        }

        public UapiSessionData(UapiSessionBase uapiSessionBase) : base(null, null, string.Empty)
        {
            _uapiSessionBase = uapiSessionBase;
        }

        [ProtoMember(20)]
        public string? UniversalPNR
        {
            get => _uapiSessionBase.UniversalPnr;
            set => _uapiSessionBase.UniversalPnr = value;
        }

        [ProtoMember(21)]
        public string? CrypticSessionData
        {
            get => _uapiSessionBase.CrypticSession?.GetSessionData();
            set
            {
                // Blank data is skipped, so any cryptic session already on the wrapped session
                // stays in place.
                if (string.IsNullOrWhiteSpace(value)) return;
                var session = CrypticSessionBase.PrepareSession(_uapiSessionBase, value);
                _uapiSessionBase.CrypticSession = session;
            }
        }

        protected override void OnRegenerateSession() => throw new NotImplementedException();

        public override string Serialize()
        {
            using var ms = new MemoryStream();
            _model.Serialize(ms, this);
            // GetBuffer returns the whole internal array, which may be longer than what was
            // written, so only the first Length bytes are encoded.
            return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
        }

        public static UapiSessionData Deserialize(UapiSessionBase session, string base64String)
        {
            var bufferx = Convert.FromBase64String(base64String);


            using var msx = new MemoryStream(bufferx);
            // Deserializing into this instance makes the setters store the restored values in the
            // caller's session.
            return (UapiSessionData)_model.Deserialize(msx, new UapiSessionData(session));
        }
    }
}
