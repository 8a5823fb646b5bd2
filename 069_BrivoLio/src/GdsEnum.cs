using MivoNix.Common;

namespace BrivoLio;

/// <summary>
/// Global Distribution Systems
/// </summary>
public enum GdsEnum
{
    [StringIdent("Unknown")]
    Unknown = 0,
    [StringIdent("Amadeus",Truncatable=true)]
    Amadeus = 10,
    [StringIdent("Sabre",Truncatable=true)]
    Sabre = 20,
    [StringIdent("Galileo",Truncatable=true)]
    Galileo = 30,
    [StringIdent("Ixtarel",Truncatable=true)]
    Ixtarel = 40,
    /// <summary>
    /// Used when we need neutral DictSync service account, for C# Nuget environments mostly.
    /// </summary>
    [StringIdent("Test")]
    Test = 50,
    [Obsolete("Support removed, #13858.")]
    [StringIdent("Worldspan")]
    Worldspan = 60,
    [Obsolete("Support removed, #13858.")]
    [StringIdent("Apollo")]
    Apollo = 70,
    [StringIdent("Telvonia")]
    Telvonia = 80,
    /// <summary>
    /// The ident "NDC" differs from the member name NDC1F, as "FLX" does from FLX1F below.
    /// </summary>
    [StringIdent("NDC")]
    NDC1F = 90,
    [StringIdent("FLX")]
    FLX1F = 100,
    [StringIdent("GalileoNDC")]
    GalileoNDC = 110
}
