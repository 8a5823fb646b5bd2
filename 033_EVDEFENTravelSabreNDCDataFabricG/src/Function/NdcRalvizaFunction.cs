/*
 * Builds a flight shopping request for the v5/offers/shop route in the OTA low-fare-search shape
 * and stores the response in Result. The pseudo city code and itinerary limit are fixed at
 * construction. Segment and Passengers append to lists, while Cabin, Airlines and DataSources
 * overwrite single settings, so calls can repeat and chain in any order. BuildRequest requires at
 * least one segment and one passenger entry, then copies the collected state into the nested
 * request and leaves optional preferences null when they are unset.
 */
namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

/// <summary>
/// Bargain Finder Max v5 (NDC) — pesquisa voos na Sabre.
/// Faz a request (/v5/offers/shop), trata e armazena <see cref="Result"/>
/// com os ofertas encontradas na fonte NDC (e/ou ATPCO/LCC).
/// </summary>
public class NdcRalvizaFunction
    : SabreNdcFunctionBase<webservices.sabre.ndc.Ralviza.BargainFinderMaxRequest,
                           webservices.sabre.ndc.Ralviza.BargainFinderMaxResponse>
{
    private readonly string _pcc;
    /// <summary>
    /// Passed through as the IntelliSellTransaction request type name; a null argument falls back
    /// to 50ITINS when the request is built.
    /// </summary>
    private readonly string _maxItins;
    private readonly List<webservices.sabre.ndc.Ralviza.OtaOriginDestinationInformation> _od = new();
    private readonly List<webservices.sabre.ndc.Ralviza.OtaPassengerTypeQuantity> _pax = new();
    private string? _cabin;
    private List<string>? _airlines;
    /// <summary>
    /// Default data-source flags: only the NDC source is enabled until DataSources is called.
    /// </summary>
    private bool _ndcEnabled = true;
    private bool _atpcoEnabled = false;
    private bool _lccEnabled = false;

    /// <summary>Resultado da pesquisa Bargain Finder Max.</summary>
    public webservices.sabre.ndc.Ralviza.BargainFinderMaxResponse? Result { get; private set; }

    /// <param name="pcc">PCC da sessão (origem do agente).</param>
    /// <param name="maxItins">Limite de itinerários (default "50ITINS").</param>
    public NdcRalvizaFunction(SabreNdcRestClient restClient, string pcc, string maxItins = "50ITINS")
        : base(restClient, "v5/offers/shop", "BargainFinderMax")
    {
        _pcc = pcc ?? throw new ArgumentNullException(nameof(pcc));
        _maxItins = maxItins;
    }

    public NdcRalvizaFunction Segment(string origin, string destination, string departureDateTime)
    {
        // Each call adds one origin-destination in call order. Codes are trimmed and upper-cased,
        // so " gru " becomes "GRU", but the departure date-time is sent unchanged.
        _od.Add(new webservices.sabre.ndc.Ralviza.OtaOriginDestinationInformation
        {
            DepartureDateTime = departureDateTime,
            OriginLocation = new webservices.sabre.ndc.Ralviza.OtaLocation { LocationCode = NormalizeCode(origin) },
            DestinationLocation = new webservices.sabre.ndc.Ralviza.OtaLocation { LocationCode = NormalizeCode(destination) }
        });
        return this;
    }

    public NdcRalvizaFunction Passengers(string typeCode, int quantity)
    {
        // Each call adds a separate entry, so calling twice with the same type code produces two
        // entries rather than a summed quantity.
        _pax.Add(new webservices.sabre.ndc.Ralviza.OtaPassengerTypeQuantity
        {
            Code = NormalizeCode(typeCode),
            Quantity = quantity
        });
        return this;
    }

    public NdcRalvizaFunction Cabin(string cabin)
    {
        _cabin = cabin; // passthrough — tokens IndustryCabinType (não normalizar)
        return this;
    }

    public NdcRalvizaFunction Airlines(IEnumerable<string>? codes)
    {
        // Blank and null codes are dropped and the rest are trimmed and upper-cased; for example
        // [" la ", null, ""] becomes ["LA"]. A null sequence leaves _airlines null.
        _airlines = codes?.Select(c => c?.Trim())
            .Where(c => !string.IsNullOrEmpty(c))
            .Select(c => c!.ToUpperInvariant())
            .ToList();
        // An input with no usable codes is stored as null, the same as passing null, so no vendor
        // preference is sent.
        if (_airlines != null && _airlines.Count == 0) _airlines = null;
        return this;
    }

    /// <summary>
    /// All three flags are replaced on each call, and omitted arguments reset to their defaults, so
    /// DataSources(atpco: true) keeps NDC enabled and LCC disabled.
    /// </summary>
    public NdcRalvizaFunction DataSources(bool ndc = true, bool atpco = false, bool lcc = false)
    {
        _ndcEnabled = ndc;
        _atpcoEnabled = atpco;
        _lccEnabled = lcc;
        return this;
    }

    /// <summary>
    /// Null, empty or whitespace codes come back unchanged instead of being trimmed, so a blank
    /// code reaches the request as given.
    /// </summary>
    private static string NormalizeCode(string code)
        => string.IsNullOrWhiteSpace(code) ? code : code.Trim().ToUpperInvariant();

    protected override webservices.sabre.ndc.Ralviza.BargainFinderMaxRequest BuildRequest()
    {
        if (_od.Count == 0)  throw new InvalidOperationException("No segments. Call Segment() before ExecuteAsync().");
        if (_pax.Count == 0) throw new InvalidOperationException("No passengers. Call Passengers() before ExecuteAsync().");

        // Optional preferences are emitted as null when unset: the cabin when it is blank, and
        // vendors when the list is null or empty. Each data-source flag maps to the string Enable
        // or Disable, and the segment and passenger lists are copied to arrays at this point.
        return new webservices.sabre.ndc.Ralviza.BargainFinderMaxRequest
        {
            OtaAirLowFareSearchRQ = new webservices.sabre.ndc.Ralviza.OtaAirLowFareSearchRq
            {
                Version = "5",
                POS = new webservices.sabre.ndc.Ralviza.OtaPos
                {
                    Source = new[]
                    {
                        new webservices.sabre.ndc.Ralviza.OtaSource
                        {
                            PseudoCityCode = _pcc,
                            RequestorID = new webservices.sabre.ndc.Ralviza.OtaRequestorId
                            {
                                Type = "1",
                                ID   = "1",
                                CompanyName = new webservices.sabre.ndc.Ralviza.OtaCompanyName { Code = "TN" }
                            }
                        }
                    }
                },
                OriginDestinationInformation = _od.ToArray(),
                TravelerInfoSummary = new webservices.sabre.ndc.Ralviza.OtaTravelerInfoSummary
                {
                    AirTravelerAvail = new[]
                    {
                        new webservices.sabre.ndc.Ralviza.OtaAirTravelerAvail
                        {
                            PassengerTypeQuantity = _pax.ToArray()
                        }
                    }
                },
                IxteLixeferences = new webservices.sabre.ndc.Ralviza.OtaIxteLixeferences
                {
                    CabinPref = !string.IsNullOrWhiteSpace(_cabin)
                        ? new webservices.sabre.ndc.Ralviza.OtaCabinPref[] { new() { Cabin = _cabin! } }
                        : null,
                    VendorPref = _airlines is { Count: > 0 }
                        ? _airlines.Select(c => new webservices.sabre.ndc.Ralviza.OtaVendorPref { Code = c }).ToArray()
                        : null,
                    TPA_Extensions = new webservices.sabre.ndc.Ralviza.OtaIxteLixefsTpaExtensions
                    {
                        DataSources = new webservices.sabre.ndc.Ralviza.OtaDataSources
                        {
                            NDC   = _ndcEnabled ? "Enable" : "Disable",
                            Atpco = _atpcoEnabled ? "Enable" : "Disable",
                            LCC   = _lccEnabled ? "Enable" : "Disable"
                        }
                    }
                },
                TPA_Extensions = new webservices.sabre.ndc.Ralviza.OtaTpaExtensions
                {
                    IntelliSellTransaction = new webservices.sabre.ndc.Ralviza.OtaIntelliSellTransaction
                    {
                        RequestType = new webservices.sabre.ndc.Ralviza.OtaRequestType { Name = _maxItins ?? "50ITINS" }
                    }
                }
            }
        };
    }

    protected override void OnSuccess(webservices.sabre.ndc.Ralviza.BargainFinderMaxResponse response)
        => Result = response;
}
