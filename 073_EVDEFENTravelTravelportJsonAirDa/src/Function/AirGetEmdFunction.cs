/*
 * Fetches one EMD by its number. GetEmdAsync stores the number in Csp and tags the function name,
 * and CallServiceAsync places Csp.EmdNo in the request path when the base CallAsync invokes it.
 */
#nullable enable
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirGetEmdFunction : AirFunctionBase<EMDListResponseWrapper,
    DefaultQueryParameters, AirGetEmdFunction.CallServiceParams>
{
    public AirGetEmdFunction(TravelportJsonAirSession session) : base("RetrieveEMD", GdsFunctionTypeEnum.GetData,
        session)
    {
    }

    public async Task<FunctionResultEx<EMDListResponseWrapper?>> GetEmdAsync(DataContext context, string emdNo,
        CancellationToken ct)
    {
        FunctionName = $"{FunctionName}(EMD={emdNo})";
        // Csp is not reset afterwards, so this value stays until the next call overwrites it.
        Csp.EmdNo = emdNo;
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    protected override async Task<EMDListResponseWrapper?> CallServiceAsync(DataContext context, ApiClient apiClient,
        Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration)
    {
        // The caller's configuration is passed through unchanged, with no extra query flags.
        var answer = await apiClient.Air.Emds[Csp.EmdNo].GetAsync(requestConfiguration).ConfigureAwait(false);
        return answer;
    }

    protected override BaseResponse? GetBaseResponse(EMDListResponseWrapper? answer)
    {
        return answer.EMDListResponse;
    }

    public class CallServiceParams
    {
        public string EmdNo { get; set; }
    }
}
