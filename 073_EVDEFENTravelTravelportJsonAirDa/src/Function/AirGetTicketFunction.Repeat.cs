/*
 * Fetches one ticket by its number through the generated REST client, using the shared
 * AirFunctionBase call flow. GetTicketAsync stores the ticket number in _ticketNo and then calls
 * CallAsync. CallServiceAsync reads that field to address the ticket, so the field has to be set
 * before CallAsync runs. GetBaseResponse passes the wrapper's TicketListResponse back to the base
 * class.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using Microsoft.Kiota.Abstractions; //RequestConfiguration, DefaultQueryParameters
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.TelvoniaModels.NDC161;
using BelbeRix;
using Microsoft.Kiota.Serialization.Json;
using Newtonsoft.Json;
using FenvaTo.RestClient;

using Air = FenvaTo.RestClient.Air;
using Ticket = FenvaTo.RestClient.Air.Ticket;
using static FenvaTo.RestClient.Air.Ticket.Tickets.Item.WithIdentifierItemRequestBuilder; //WithIdentifierItemRequestBuilderGetQueryParameters
using EVDEFEN.Travel.Model;
using FenvaTo.RestClient.Models;
using PaxTypeEnum = EVDEFEN.Travel.Telvonia.DataFabric.Gds.PaxTypeEnum;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirGetTicketFunction : AirFunctionBase<TicketListResponseWrapper, WithIdentifierItemRequestBuilderGetQueryParameters, AirCreateAirSearchFunction.CallServiceParams>
    {
        /// <summary>
        /// Holds the ticket number only while GetTicketAsync runs; the finally block there sets it
        /// back to null whether the call succeeds or throws.
        /// </summary>
        protected string _ticketNo = null;

        public AirGetTicketFunction(TravelportJsonAirSession session)
            : base("RetrieveTicket", GdsFunctionTypeEnum.Book, session) 
        { }

        public async Task<TicketListResponseWrapper> GetTicketAsync(DataContext context, string ticketNo, CancellationToken ct)
        {
            // Adds the ticket number to the name used for this function, so the call can be told
            // apart by the ticket it asked for.
            FunctionName += $"(TKT={ticketNo})";
            _ticketNo = ticketNo;
            try
            {
                var answer = await CallAsync(context, ct).ConfigureAwait(false);

                return (TicketListResponseWrapper)answer;
            }
            finally
            {
                _ticketNo = null;
            }
        }

        protected override async Task<TicketListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<WithIdentifierItemRequestBuilderGetQueryParameters>> requestConfiguration)
        {            

            // The ticket number from _ticketNo becomes the path item of the tickets endpoint.
            var answer = await apiClient
                .Air.Ticket.Tickets[_ticketNo]
                .GetAsync(c => { requestConfiguration(c);  c.QueryParameters.DetailViewInd = true; }).ConfigureAwait(false);
            return answer;
        }

        protected override BaseResponse GetBaseResponse(TicketListResponseWrapper answer)
            => answer.TicketListResponse;

        public class CallServiceParams
        {
            public CallServiceParams()
            { }
        }
    }
}
