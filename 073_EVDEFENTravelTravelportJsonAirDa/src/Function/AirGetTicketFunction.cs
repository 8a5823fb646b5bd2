/*
 * Fetches one ticket by its number with a GET on the ticket resource. GetTicketAsync keeps the
 * number in _ticketNo for the span of the call and tags the function name, while CallServiceAsync
 * puts it in the path and asks for the detail view.
 */
#nullable enable
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;
using static FenvaTo.RestClient.Air.Ticket.Tickets.Item.WithIdentifierItemRequestBuilder;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirGetTicketFunction : AirFunctionBase<TicketListResponseWrapper,
    WithIdentifierItemRequestBuilderGetQueryParameters, AirCreateAirSearchFunction.CallServiceParams>
{
    public AirGetTicketFunction(TravelportJsonAirSession session)
        : base("RetrieveTicket", GdsFunctionTypeEnum.GetData, session)
    {
    }

    /// <summary>
    /// Set only while GetTicketAsync runs and read by CallServiceAsync for the request path.
    /// </summary>
    protected string _ticketNo = null!;

    public async Task<TicketListResponseWrapper?> GetTicketAsync(DataContext context, string ticketNo,
        CancellationToken ct)
    {
        FunctionName = $"{FunctionName}(TKT={ticketNo})";
        _ticketNo = ticketNo;
        try
        {
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }
        finally
        {
            // Cleared in finally so a failed call leaves no leftover number behind.
            _ticketNo = null!;
        }
    }

    protected override async Task<TicketListResponseWrapper?> CallServiceAsync(DataContext context,
        ApiClient apiClient,
        Action<RequestConfiguration<WithIdentifierItemRequestBuilderGetQueryParameters>>? requestConfiguration)
    {
        var answer = await apiClient.Air.Ticket.Tickets[_ticketNo].GetAsync(
            c =>
            {
                // Runs the caller's configuration before forcing DetailViewInd, so the detail view
                // is always requested.
                requestConfiguration!(c);
                c.QueryParameters.DetailViewInd = true;
            }).ConfigureAwait(false);
        return answer;
    }

    protected override BaseResponse? GetBaseResponse(TicketListResponseWrapper? answer)
    {
        return answer.TicketListResponse;
    }

    public class CallServiceParams
    {
    }
}
