using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.Ndc;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;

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

    /// <summary>
    /// Reads the order of a booking. The key is "PNR|OrderID|Owner" (the form TelvoniaNdcBackend
    /// builds): with an order id the order is retrieved by id and owner, otherwise by the record
    /// locator.
    /// </summary>
    protected override async Task<object> OnGetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct)
    {
        var parts = pnr.Split('|');
        var retrieveFunction = new NdcOrderRetrieveFunction(this);
        if (parts.Length > 1 && !string.IsNullOrWhiteSpace(parts[1]))
            return await retrieveFunction.NdcOrderRetrieveByIdAsync(context, parts[1], ct,
                parts.Length > 2 && !string.IsNullOrWhiteSpace(parts[2]) ? parts[2] : null).ConfigureAwait(false);
        return await retrieveFunction.NdcOrderRetrieveAsync(context, parts[0], ct).ConfigureAwait(false);
    }

    public new async Task<OrderViewRS> GetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct,
        GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false)
        => await GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock).ConfigureAwait(false) as OrderViewRS;
}
