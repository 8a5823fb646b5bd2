/*
 * Fetches one ticket belonging to a PNR by posting a TicketQueryGetByLocator body.
 * GetTicketByPnrAsync writes the PNR and ticket number into Csp and extends the function name,
 * then calls the base CallAsync. CallServiceAsync reads Csp to build the body, and GetBaseResponse
 * hands the TicketListResponse part to the base class. The function is registered with the Book
 * function type, and the ticket is tagged with the Serviceprovider content source.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using Microsoft.Kiota.Abstractions; //RequestConfiguration, DefaultQueryParameters
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using BelbeRix;
using Microsoft.Kiota.Serialization.Json;
using Newtonsoft.Json;
using FenvaTo.RestClient;
using static FenvaTo.RestClient.Air.Ticket.Tickets.Item.WithIdentifierItemRequestBuilder;
using FenvaTo.RestClient.Models;
using PaxTypeEnum = EVDEFEN.Travel.Telvonia.DataFabric.Gds.PaxTypeEnum;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirGetTicketByPnrFunction : AirFunctionBase<TicketListResponseWrapper, DefaultQueryParameters, AirGetTicketByPnrFunction.CallServiceParams>
    {
        public AirGetTicketByPnrFunction(TravelportJsonAirSession session)
            : base("RetrieveTicket", GdsFunctionTypeEnum.Book, session) 
        { }

        public async Task<TicketListResponseWrapper> GetTicketByPnrAsync(DataContext context, string pnr, string ticketNo, CancellationToken ct)
        {
            // Csp must be filled before CallAsync, since CallServiceAsync reads it to build the
            // body; it stays set after the call.
            Csp.Pnr = pnr;
            Csp.TicketNo = ticketNo;
            FunctionName += $"(PNR={Csp.Pnr}, TKT={Csp.TicketNo})";

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return (TicketListResponseWrapper)answer;            
        }

        protected override async Task<TicketListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            // The locator carries the PNR with fixed LocatorType and Source values, and the list
            // holds exactly one ticket number.
            var body = new TicketQueryGetByLocator
            {
                Type = "TicketQueryGetByLocator",
                Locator = new Locator
                {
                    Value = Csp.Pnr,
                    LocatorType = "Locator",
                    Source = "1G"
                },
                TicketNumber = new ()
                {
                    new TicketNumber
                    {
                        Value = Csp.TicketNo,
                        ContentSource = ContentSourceEnum.Serviceprovider
                    }
                }
            };
            var answer = await apiClient.Air.Ticket.Tickets.Getbylocator.PostAsync(body, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        protected override BaseResponse GetBaseResponse(TicketListResponseWrapper answer)
            => answer.TicketListResponse;

        public class CallServiceParams
        {
            public string Pnr { get; set; }
            public string TicketNo { get; set; }
        }
    }
}
