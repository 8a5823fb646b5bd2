/*
 * Fetches one ticket of a PNR by posting a locator query and maps a known "no booking" reply to a
 * not-found result. GetTicketByPnrAsync stores the PNR and ticket number in Csp and tags the
 * function name before the base CallAsync. CallServiceAsync builds the TicketQueryGetByLocator
 * body from Csp and posts it. AnalyzeError checks failed replies first and otherwise defers to the
 * base class.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirGetTicketByPnrFunction : AirFunctionBase<TicketListResponseWrapper,
    DefaultQueryParameters, AirGetTicketByPnrFunction.CallServiceParams>
{
    public AirGetTicketByPnrFunction(TravelportJsonAirSession session) : base("RetrieveTicket",
        GdsFunctionTypeEnum.GetData, session)
    {
    }

    public async Task<TicketListResponseWrapper?> GetTicketByPnrAsync(DataContext context, string pnr, string ticketNo,
        CancellationToken ct)
    {
        Csp.Pnr = pnr;
        Csp.TicketNo = ticketNo;
        FunctionName += $"(PNR={Csp.Pnr}, TKT={Csp.TicketNo})";
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    protected override async Task<TicketListResponseWrapper?> CallServiceAsync(DataContext context, ApiClient apiClient,
        Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration)
    {
        // The body carries the PNR as the locator and a single ticket number marked with the
        // Production content source; the Type string names the query kind inside the body.
        var body = new TicketQueryGetByLocator
        {
            Type = "TicketQueryGetByLocator",
            Locator = new Locator { Value = Csp.Pnr, LocatorType = "Locator", Source = "1G" },
            TicketNumber = new List<TicketNumber>
            {
                new()
                {
                    Value = Csp.TicketNo,
                    ContentSource = ContentSourceEnum.Production
                }
            }
        };
        // Unlike the GET lookups, this is a POST with the query in the body; the caller's
        // configuration is passed through unchanged.
        var answer = await apiClient.Air.Ticket.Tickets.Getbylocator.PostAsync(body, requestConfiguration)
            .ConfigureAwait(false);
        return answer;
    }

    protected override AnalyzeErrorResult AnalyzeError(string? errorText,
        FunctionResultEx<TicketListResponseWrapper?>? reply, DataContext context, string? errorShortMessage = null,
        string? errorDescription = null)
    {
        // A failed reply without a TicketID is checked error by error. An error with a null, empty
        // or whitespace category and status 200 becomes a missing-object result if its message,
        // trimmed of whitespace and dots, matches an entry of NoBookingBuiltInResponses ignoring
        // case. The booking lookup instead requires a VALIDATION or TERMINAL category.
        if (reply is not null)
            if (reply.ResultStatus != ResultStatusEnum.Success)
                if (reply.Answer?.TicketListResponse?.TicketID is null)
                    foreach (var e in reply.ResultErrors!)
                        if (string.IsNullOrWhiteSpace(e.Category) && e.StatusCode == 200)
                            if (BrivoLio.Settings.GalileoNDCSettings.NoBookingBuiltInResponses.Any(s =>
                                    string.Equals(e.Message?.Trim().Trim('.'), s.Trim().Trim('.'),
                                        StringComparison.InvariantCultureIgnoreCase)))
                                return AnalyzeErrorResult.ReportNoObjectInGds(errorText ?? e.Message ??
                                    "No specific error message");

        // All other replies get the base analysis.
        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    protected override BaseResponse? GetBaseResponse(TicketListResponseWrapper? answer)
    {
        return answer.TicketListResponse;
    }

    public class CallServiceParams
    {
        public string Pnr { get; set; }
        public string TicketNo { get; set; }
    }
}
