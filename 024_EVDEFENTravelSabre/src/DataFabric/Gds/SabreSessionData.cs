/*
 * Holds the Sabre-specific parts of a GDS session and converts them to a Base64 string and back
 * with protobuf-net. A static model, built once, registers SabreSessionData as subtype 100 of
 * GdsSessionData, so the base class fields and Sabre fields 30 to 32 are written together.
 * Regenerating a session clears the security token and the PCC switch count.
 */
using System;
using scs = System.Collections.Specialized;
using webservices.sabre;
using EVDEFEN.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    [ProtoBuf.ProtoContract()]
    public class SabreSessionData : GdsSessionData
    {
        [ProtoBuf.ProtoMember(30)]
        public String BinarySecurityToken { get; set; }

        [ProtoBuf.ProtoMember(31)]
        public SabreUserCredentials UserCredentials { get; set; }

        [ProtoBuf.ProtoMember(32)]
        public int SwitchPccCount { get; set; }

        public SabreSessionData(String conversationId, String initialPCC, string contextId)
            : base(conversationId, initialPCC, contextId)
        {
        }

        /// <summary>
        /// Parameterless constructor used by Deserialize, which fills a fresh instance.
        /// </summary>
        private SabreSessionData()
            : base(null, null, string.Empty)
        {
        }

        protected override void OnRegenerateSession()
        {
            SwitchPccCount = 0;
            BinarySecurityToken = null;
        }

        private static readonly ProtoBuf.Meta.RuntimeTypeModel _model;

        static SabreSessionData()
        {
            _model = ProtoBuf.Meta.RuntimeTypeModel.Create();
            _model.Add<GdsSessionData>(true).AddSubType(100, typeof(SabreSessionData));
            _model.CompileInPlace();
        }

        public override string Serialize()
        {
            using (var stream = new System.IO.MemoryStream())
            {
                _model.Serialize(stream, this);
                // GetBuffer returns the whole internal buffer, which can be longer than the data,
                // so only the first Length bytes are encoded.
                return Convert.ToBase64String(stream.GetBuffer(), 0, (int)stream.Length);
            }
        }

        public static GdsSessionData Deserialize(string base64String)
        {
            // A string that is not valid Base64 makes FromBase64String throw a FormatException.
            byte[] bytes = Convert.FromBase64String(base64String);
            using (var stream = new System.IO.MemoryStream(bytes))
                return _model.Deserialize<SabreSessionData>(stream, new SabreSessionData());
        }


    }

}
