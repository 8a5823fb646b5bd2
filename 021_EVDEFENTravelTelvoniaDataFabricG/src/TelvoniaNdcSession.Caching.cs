using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession
{
    /// <summary>
    /// The NDC session reads orders, so its booking response is the OrderViewRS; these hide the
    /// PNRViewRS forms of TelvoniaSession and serve IGdsSessionCaching&lt;OrderViewRS&gt;.
    /// </summary>
    public new OrderViewRS GetCachedBookResponse(DataContext context, string pnr)
        => GetCachedBookResponse<OrderViewRS>(context, pnr);

    public void SetCachedBookResponse(DataContext context, string pnr, OrderViewRS value)
        => SetCachedBookResponse<OrderViewRS>(context, pnr, value);

    public new OrderViewRS GetCachedOrLoadBookResponse(DataContext context, string pnr,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false)
        => GetCachedOrLoadBookResponse<OrderViewRS>(context, pnr, readBookParts, mandatoryLock);

    public new Task<OrderViewRS> GetCachedOrLoadBookResponseAsync(DataContext context, string pnr, CancellationToken ct,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false)
        => GetCachedOrLoadBookResponseAsync<OrderViewRS>(context, pnr, ct, readBookParts, mandatoryLock);

    /// <summary>
    /// The result is null both when nothing is loaded and when the response is not an OrderViewRS.
    /// </summary>
    public new OrderViewRS GetBookByPnr(DataContext context, string pnr,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false)
        => GetBookResponseByPnr(context, pnr, readBookParts, mandatoryLock) as OrderViewRS;

    public new async Task<OrderViewRS> GetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false)
        => await GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock).ConfigureAwait(false) as OrderViewRS;
}
