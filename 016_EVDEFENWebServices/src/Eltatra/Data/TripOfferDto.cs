using EVDEFEN.Travel.Telvonia.DataFabric.Gds;

namespace EVDEFEN.Web.Services.Eltatra.Data;

/// <summary>
/// Identifies an offer by owner and id, together with its per-passenger price items.
/// </summary>
public class TripOfferDto
{
    public string OfferOwner { get; set; }

    public string OfferId { get; set; }

    /// <summary>
    ///     Специфицированные данные пассажиров для цен.
    /// </summary>
    public NdcOfferItemPaxes[] OfferPaxes { get; set; }
}
