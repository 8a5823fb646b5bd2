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
    GalileoNDC = 110,
    // the names below are used by callers in this tree
    None = 111,
    Travelport = 112,
    Default = 113,
    Abacus = 114,
    TravelportJsonAir = 115,
    Axess = 116,
    Travelport2 = 117,
    NoneGds = 118,
    TravelportJapan = 119,
    TravelScience = 120,
    TravelskyXml = 121,
    Openair = 122,
    Amadeus2 = 123,
    Unspecified = 124,
    Arimor = 125,
    NONE = 126,
    Eltatra = 127,
    Mars = 128,
    Manual = 129,
    FlyDubai = 130,
    Null = 131,
    Auto = 132,
    NotSet = 133,
    Topas = 134,
    Av1a = 135,
    AvOne = 136,
    Result1a = 137,
    WorldTicket = 138,
    Rail = 139,
    GDS_A2 = 140,
    NDC = 141,
    Kiu2 = 142,
    AmadeusNdc = 143,
    TelvoniaFlx = 144,
    TelvoniaSbr = 145,
    G9 = 146,
    Agent = 147,
    __Unknown = 148,
    NA = 149,
    NDCTelvonia = 150,
    NDCEltatra = 151,
    System = 152,
    TelvoniaNDC1F = 153,
    FLX = 154,
    Telvonia2 = 155,
    Nothing = 156,
    KoreaGDS = 157,
    CrisTravel = 158,
    PointOfTime = 159,
    Crane = 160,
    Configurable = 161,
    Altea = 162,
    KLAF = 163,
    KLAFNDC = 164,
    Unused = 165,
    TravelportLagacy = 166,
    getthere = 167,
    PegasDCS = 168,
    NMC = 169,
    ViaOWSAmadeus = 170,
    UNDETERMINED = 171,
    Idea = 172,
    Copy = 173,
    NS = 174,
    Fake = 175,
    LimitedGds = 176,
    Sirena = 177,
    TravelPort_Primary = 178,
    ObjectGDSAmadeus = 179,
    ObjectGDSWorldspan = 180,
    TG = 181,
    Agoda = 182,
    Rakuten = 183,
    Hotel = 184,
    TJQGdsApi = 185,
    Booking = 186,
    other = 187,
    All = 188,
    TravelPort = 189,
    G = 190,
    tp_jsonV3 = 191,
    TJNdc = 192,
    SabreNdc = 193,
    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
    MIR = 194,
    Progress = 195,
    TUI = 196,
    WEBTIS = 197,
    WorldspanGx = 198,
    // the older scheme editor API (092): the offices link of a new scheme
    ATP = 199,
    // the agent console's name of the Travelport JSON Air system, whose sessions TPJsonAirService opens
    TripInspector = TravelportJsonAir,
}
