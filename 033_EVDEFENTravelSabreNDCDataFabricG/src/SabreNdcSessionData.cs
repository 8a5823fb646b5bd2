/*
 * Session state that serializes itself as protobuf encoded in Base64, adding an access token, its
 * expiry and a current order ID to the base session data. A static model registers this class as
 * subtype 100 of GdsSessionData and is compiled once. Both Serialize and Deserialize go through
 * that model.
 */
using System;
using System.IO;
using ProtoBuf;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds;

[ProtoContract]
public class SabreNdcSessionData : GdsSessionData
{
    static readonly ProtoBuf.Meta.RuntimeTypeModel _model;

    static SabreNdcSessionData() {
        _model = ProtoBuf.Meta.RuntimeTypeModel.Create();
        // The subtype number and the ProtoMember numbers below are written into each serialized
        // string, so changing them breaks reading strings saved earlier.
        _model.Add(typeof(GdsSessionData), true).AddSubType(100, typeof(SabreNdcSessionData));
        _model.CompileInPlace();
    }
    
    /// <summary>
    /// Create new session data
    /// </summary>
    public SabreNdcSessionData(string conversationId, string initialPCC, string contextId)
        : base(conversationId, initialPCC, contextId) { }

    /// <summary>
    /// Protobuf constructor
    /// </summary>
    private SabreNdcSessionData() : base(null, null, string.Empty) { }
    
    [ProtoMember(50)]
    public string AccessToken { get; set; }
    
    [ProtoMember(51)]
    public DateTime TokenExpiresAt { get; set; }

    [ProtoMember(52)]
    public string CurrentOrderId { get; set; }

    protected override void OnRegenerateSession()
    {
        AccessToken = null;
        // MinValue lies before any real clock time, so the cleared expiry can never be in the
        // future.
        TokenExpiresAt = DateTime.MinValue;
    }

    public override string Serialize()
    {
        using (var ms = new MemoryStream())
        {
            _model.Serialize<SabreNdcSessionData>(ms, this);
            // GetBuffer can return a buffer larger than the written data, so only the first Length
            // bytes are encoded.
            return Convert.ToBase64String(ms.GetBuffer(), 0, (int) ms.Length);
        }
    }

    public static GdsSessionData Deserialize(string base64String)
    {
        var bytes = Convert.FromBase64String(base64String);
        using (var ms = new MemoryStream(bytes))
        {
            // The private constructor supplies an empty instance, which the model then fills in.
            return _model.Deserialize<SabreNdcSessionData>(ms, new SabreNdcSessionData());
        }
    }
}
