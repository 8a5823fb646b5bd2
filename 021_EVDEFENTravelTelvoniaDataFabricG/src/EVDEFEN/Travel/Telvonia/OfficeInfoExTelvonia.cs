using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.Telvonia;

/// <summary>
/// Telvonia settings of one office (PCC): the carrier it connects to and the credentials the
/// session sends. One row per PCC, keyed by the PCC.
/// </summary>
[DbBackendTable("OfficeInfoExTelvonia")]
[DataContract]
public class OfficeInfoExTelvonia : PersistentObject
{
    public OfficeInfoExTelvonia(bool editMode)
        : base(editMode)
    {
    }

    public override string Id
    {
        get => OfficeId;
        protected set => OfficeId = value;
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter> { new BackendParameter("pcc", OfficeId) };
    }

    [DataMember]
    [DbBackendColumn("pcc", Order = 1, IsKey = true, MaxLength = 20)]
    public string OfficeId { get; set; }

    /// <summary>
    /// The carrier code, possibly with a digit prefix, that picks the TelvoniaCarrierConnection.
    /// </summary>
    [DataMember]
    [DbBackendColumn(nameof(CarrierCodePrefixed), Order = 2, MaxLength = 10)]
    public string CarrierCodePrefixed { get; set; }

    /// <summary>
    /// Whether the fares of this office are filed with taxes as PD (paid) in exchanges.
    /// </summary>
    [DataMember]
    [DbBackendColumn(nameof(FareTaxPD), Order = 3)]
    public bool? FareTaxPD { get; set; }

    [DataMember]
    [DbBackendColumn(nameof(User), Order = 4, MaxLength = 100)]
    public string User { get; set; }

    [DataMember]
    [DbBackendColumn(nameof(Password), Order = 5, MaxLength = 100)]
    public string Password { get; set; }

    [DataMember]
    [DbBackendColumn(nameof(Agt), Order = 6, MaxLength = 100)]
    public string Agt { get; set; }

    [DataMember]
    [DbBackendColumn(nameof(AgtPwd), Order = 7, MaxLength = 100)]
    public string AgtPwd { get; set; }

    [DataMember]
    [DbBackendColumn(nameof(Agent), Order = 8, MaxLength = 100)]
    public string Agent { get; set; }

    [DataMember]
    [DbBackendColumn(nameof(Trace), Order = 9, MaxLength = 100)]
    public string Trace { get; set; }

    /// <summary>
    /// The settings row of one PCC, or null when the PCC has none. exist asks for the object in
    /// edit mode, for a caller that changes or deletes the existing row.
    /// </summary>
    public static async Task<OfficeInfoExTelvonia> GetOfficeInfoExTelvoniaAsync(DataContext context, string pcc, bool exist = false, CancellationToken ct = default)
    {
        pcc = pcc?.Trim();
        if (string.IsNullOrEmpty(pcc))
            return null;
        var parameters = new List<BackendParameter> { new BackendParameter("pcc", pcc, BackendParameterCompareEnum.EQ) };
        var list = await ObjectFabric.SearchObjectsAsync<OfficeInfoExTelvonia>(parameters, context, exist, ct).ConfigureAwait(false);
        return list?.FirstOrDefault();
    }

    /// <summary>
    /// The FareTaxPD setting of one PCC; null when the PCC has no settings row or no value.
    /// </summary>
    public static async Task<bool?> GetFareTaxPDAsync(DataContext context, string pcc, CancellationToken ct)
        => (await GetOfficeInfoExTelvoniaAsync(context, pcc, false, ct).ConfigureAwait(false))?.FareTaxPD;
}
