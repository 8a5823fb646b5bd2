using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession
{
    /// <summary>
    /// Lists the orders of an office created between fromUtc and toUtc and records each one not
    /// yet known as a GdsNdcOrderInfo in SessionCreated state, for the order loader to read later.
    /// The creation date recorded is the window start (the window is one sales day); the office's
    /// local time of it goes to OrderDatePCC. "No orders" gives an empty list; any other error
    /// throws an ApplicationException.
    /// </summary>
    public async Task<List<GdsNdcOrderInfo>> GetNdcOrdersDailySalesAsync(DataContext context, string officeId, Place place,
        DateTime fromUtc, DateTime toUtc, CancellationToken ct)
    {
        var listFunction = new NdcOrderListFunction(this);
        OrderListRS listAnswer = await listFunction.NdcListOrdersAsync(context, officeId, fromUtc, toUtc, ct).ConfigureAwait(false);
        if (listAnswer == null)
        {
            if (listFunction.AnalyzedError != null && listFunction.AnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.NoInfoInGds))
                return new List<GdsNdcOrderInfo>();
            throw new ApplicationExceptionMultiline($"NdcListOrdersAsync returned with null result, Error: {Environment.NewLine + (listFunction.AnalyzedError?.ErrorMsg ?? LastAnalyzedError?.ErrorMsg)}");
        }

        var orders = listAnswer.Items?.OfType<OrderListRSResponse>()
            .SelectMany(r => r.Orders ?? Array.Empty<OrderListRSResponseOrder>())
            .Where(o => !string.IsNullOrWhiteSpace(o.OrderID))
            .GroupBy(o => o.OrderID).Select(g => g.First())
            .ToArray() ?? Array.Empty<OrderListRSResponseOrder>();

        var result = new List<GdsNdcOrderInfo>();
        foreach (var order in orders)
        {
            ct.ThrowIfCancellationRequested();
            await using var orderInfo = await GdsNdcOrderInfo.GetOrCreateAsync(context, GDSType, order.OrderID, fromUtc, officeId, ct).ConfigureAwait(false);
            // A known order keeps its state; only a new one is recorded.
            if (!orderInfo.HasDbRecord)
            {
                orderInfo.OrderCreationDate = fromUtc;
                orderInfo.OrderDatePCC = place != null ? place.UtcToLocalTime(context, fromUtc) : fromUtc;
                orderInfo.State = GdsNdcOrderInfo.StateEnum.SessionCreated;
                if (!await orderInfo.SaveAsync(context, false, ct).ConfigureAwait(false))
                    throw new ApplicationException($"Cannot save {nameof(GdsNdcOrderInfo)} for NDC order {order.OrderID} of {officeId}");
            }
            result.Add(orderInfo);
        }

        return result;
    }
}
