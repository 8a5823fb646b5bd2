/*
 * Fetches EMD records for a PNR by a locator lookup. GetEmdByPnrAsync puts the PNR and EMD number
 * into Csp, tags the function name with both and runs the base CallAsync. CallServiceAsync copies
 * Csp.Pnr into the query parameters. The finally block resets Csp and the name so the same
 * instance can be reused.
 */
#nullable enable
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;
using static FenvaTo.RestClient.Air.Emds.Getbylocator.GetbylocatorRequestBuilder;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirGetEmdByPnrFunction : AirFunctionBase<EMDListResponseWrapper,
    GetbylocatorRequestBuilderGetQueryParameters, AirGetEmdByPnrFunction.CallServiceParams>
{
    public AirGetEmdByPnrFunction(TravelportJsonAirSession session) : base("RetrieveEMD", GdsFunctionTypeEnum.GetData,
        session)
    {
    }

    public async Task<FunctionResultEx<EMDListResponseWrapper?>> GetEmdByPnrAsync(DataContext context, string pnr,
        string emdNo, CancellationToken ct)
    {
        try
        {
            Csp.Pnr = pnr;
            Csp.EmdNo = emdNo;
            FunctionName += $"(EMD={Csp.EmdNo}, PNR={Csp.Pnr})";
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }
        finally
        {
            // Resetting here, even on failure, keeps the values and name suffix of one call out of
            // the next.
            Csp = new CallServiceParams();
            FunctionName = _FunctionNameInitial;
        }
    }

    protected override async Task<EMDListResponseWrapper?> CallServiceAsync(DataContext context, ApiClient apiClient,
        Action<RequestConfiguration<GetbylocatorRequestBuilderGetQueryParameters>>? requestConfiguration)
    {
        // Only the PNR is sent; EmdNo appears in the function name but not in the request.
        var answer = await apiClient.Air.Emds.Getbylocator.GetAsync(c =>
        {
            c.QueryParameters.Locator = Csp.Pnr;
            c.QueryParameters.LocatorType = "Locator";
            c.QueryParameters.Source = "1G";
            c.QueryParameters.SourceContext = ContentSourceEnum.Production.ToString();
            // Caller configuration runs after the fixed locator parameters, so it can override
            // them.
            requestConfiguration!(c);
        }).ConfigureAwait(false);
        return answer;
    }

    protected override BaseResponse? GetBaseResponse(EMDListResponseWrapper? answer)
    {
        return answer.EMDListResponse;
    }

    public class CallServiceParams
    {
        public string Pnr { get; set; }
        public string EmdNo { get; set; }
    }
}
