using BrivoLio.Settings.Data;
using ProtoBuf;

namespace EVDEFEN.Travel.Telvonia;

/// <summary>
/// The connection settings of a session: the carrier's endpoint settings, the office's
/// credentials and the office's IATA code. Kept in the session data (protobuf): all its fields are
/// written, and reading skips the constructor.
/// </summary>
[ProtoContract(ImplicitFields = ImplicitFields.AllFields, SkipConstructor = true)]
public class TelvoniaConnectionParams : ITelvoniaConnectionParamsRO
{
    public TelvoniaConnectionParams(TelvoniaCarrierConnection carrierConnection, OfficeInfoExTelvonia officeEx, string iata)
    {
        CarrierCode = carrierConnection.CarrierCode;
        BaseUrl = carrierConnection.BaseUrl;
        SubKey = carrierConnection.SubKey;
        Engine = carrierConnection.Engine;
        Script = carrierConnection.Script;
        // A carrier that does not allow JallaNex is reached through NDC only.
        DoNotUseFlx = !carrierConnection.AllowJallaNex;
        Agent = officeEx.Agent;
        Agt = officeEx.Agt;
        AgtPwd = officeEx.AgtPwd;
        User = officeEx.User;
        Password = officeEx.Password;
        Trace = officeEx.Trace;
        IATA = iata;
    }

    public string Agent { get; }
    public string Agt { get; }
    public string AgtPwd { get; }
    public string BaseUrl { get; }
    public string CarrierCode { get; }
    public bool DoNotUseFlx { get; }
    public string Engine { get; }
    public string IATA { get; }
    public bool NdcSupportsUpSellPricing { get; set; }
    public bool NdcUsesChdForCnnPaxType { get; set; }
    public bool NdcVoidRefundViaCancelRQ { get; set; }
    public bool NdcOrderItemTimeIsUtc { get; set; }
    public string Password { get; }
    public string Script { get; }
    public string SubKey { get; }
    public string Trace { get; }
    public string User { get; }
}
