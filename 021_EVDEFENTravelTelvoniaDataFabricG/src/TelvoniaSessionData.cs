/*
 * Holds Telvonia session state, namely a binary security token and a copy of the connection
 * parameters, on top of the base GDS session data. It converts that state to and from a base64
 * protobuf string. A private runtime type model, built once in the static constructor, registers
 * this class as subtype 100 of GdsSessionData. Because of that, serialising through the base type
 * keeps the subclass fields, and Deserialize rebuilds a TelvoniaSessionData.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using ProtoBuf.Meta;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    [ProtoContract]
    public class TelvoniaSessionData : GdsSessionData
    {
        private static readonly RuntimeTypeModel _model;

        static TelvoniaSessionData()
        {
            _model = RuntimeTypeModel.Create(".cctor");
            // Subtype tag 100 and member tags 50 and 60 are written into stored strings. Changing
            // any of them stops earlier strings from deserialising correctly. In protobuf-net,
            // subtype tags also share the number space with the base type's own field tags.
            _model.Add(typeof(GdsSessionData), true)
                .AddSubType(100, typeof(TelvoniaSessionData));
            _model.CompileInPlace();
        }

		public TelvoniaSessionData(string conversationId, string initialPCC, string contextId) : base(conversationId, initialPCC, contextId)
        {
		}

        /// <summary>
        /// Gives Deserialize an empty instance to fill. It is private, so only this class can
        /// create one without arguments.
        /// </summary>
        private TelvoniaSessionData() : base(null, null, string.Empty)
        {

        }

        [ProtoMember(50)]
        public string BinarySecurityToken { get; set; }
        /// <summary>
        /// serialized copy of telvoniaConnectionParams from TelvoniaConfiguration
        /// </summary>
        [ProtoMember(60)]
        public TelvoniaConnectionParams TelvoniaConnectionParams { get; set; }

        protected override void OnRegenerateSession()
        {
        }

        public override string Serialize()
        {
            using (var ms = new MemoryStream())
            {
                _model.Serialize(ms, this);
                // GetBuffer can return a buffer larger than the data written, so the encoding is
                // limited to ms.Length bytes.
                return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
            }
        }

        public static GdsSessionData Deserialize(string base64String)
        {
            var bytes = Convert.FromBase64String(base64String);
            using (var ms = new MemoryStream(bytes))
            {
                // The stream is read into a fresh private-constructor instance and returned as the
                // base type. A malformed base64 string throws in Convert.FromBase64String before
                // this point.
                var ret = _model.Deserialize(ms, (object)new TelvoniaSessionData(), typeof(TelvoniaSessionData)) as GdsSessionData;
                return ret;
            }
        }
    }
}
