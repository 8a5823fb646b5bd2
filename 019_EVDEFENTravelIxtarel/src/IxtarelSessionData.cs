/*
 * Holds Ixtarel session state and round-trips it through a Base64 protobuf string. A private type
 * model, built once in the static constructor, registers this class as subtype 100 of
 * GdsSessionData, so base fields are written and read together with the subtype. Serialize writes
 * to a memory stream and encodes it; Deserialize decodes and fills a new instance made by the
 * private constructor.
 */
using ProtoBuf;
using EVDEFEN.Travel.DataFabric.Gds;
using System;
using System.IO;

namespace EVDEFEN.Travel.Ixtarel
{
    public class IxtarelSessionData : GdsSessionData
    {
        private static readonly ProtoBuf.Meta.RuntimeTypeModel _model;
        
        static IxtarelSessionData()
        {
            _model = ProtoBuf.Meta.RuntimeTypeModel.Create();
            
            // Add inheritance relationship
            _model.Add(typeof(GdsSessionData), true)
                .AddSubType(100, typeof(IxtarelSessionData));
                  
            // CompileInPlace prepares the model's serializers before any Serialize or Deserialize
            // call uses it.
            _model.CompileInPlace();
        }

        public IxtarelSessionData(string conversationId, string initialPCC, string contextId)
            :base(conversationId, initialPCC, contextId)
        {
        }

        private IxtarelSessionData()
            :base(null, null, String.Empty)
        {
        }

        /// <summary>
        /// Ixtarel keeps no connection state beyond the base data, so there is nothing to reset.
        /// </summary>
        protected override void OnRegenerateSession()
        {
        }

        public override String Serialize()
        {
            using (var ms = new MemoryStream())
            {
                _model.Serialize(ms, this);
                // GetBuffer returns the stream's whole internal array, which can be longer than
                // the written data, so only the first Length bytes are encoded.
                return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
            }
        }
        
        public static IxtarelSessionData Deserialize(String base64String)
        {
            // FromBase64String throws FormatException on input that is not valid Base64.
            byte[] data = Convert.FromBase64String(base64String);
            using (var ms = new MemoryStream(data))
            {
                return (IxtarelSessionData)_model.Deserialize(ms, (object)new IxtarelSessionData(), typeof(IxtarelSessionData));
            }
        }  
    }
}
