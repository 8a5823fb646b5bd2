/*
 * Fetches a PNR through the Sabre GetReservation SOAP service. GetByPnr and GetByPnrAsync store
 * the locator in _pnr, copy it into the context's FunctionContext when one exists, and invoke the
 * base call. That call reaches CallServiceAsync, which builds the request from the stored fields.
 * After a non-null answer, the session's AaaFilled is called with the pnr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class GetReservationFunction : SabreFunctionBase<GetReservationRS>
    {
        private string _pnr;
        private DateTime? _createDate;
        private List<string> _subjectAreas;

        public GetReservationFunction(SabreSession session) : base(" GetReservation", "GetReservationRQ", GdsFunctionTypeEnum.CrypticCommand, session) { }

        protected override Task<GetReservationRS> CallServiceAsync(DataContext context)
        {
            // Asks for a stateful, full-view STL response with ticket status and unmasked card
            // numbers. CreateDateSpecified controls whether CreateDate is sent at all.
            var request = new GetReservationRQ
            {
                Version = "1.19.0",
                Locator = _pnr,
                CreateDate = _createDate ?? default,
                CreateDateSpecified = _createDate.HasValue,
                RequestType = "Stateful",
                ReturnOptions = new ReturnOptionsPNRB
                {
                    UnmaskCreditCard = true,
                    ShowTicketStatus = true,
                    Language = "EN",
                    ViewName = "Full",
                    ResponseFormat = "STL"
                }
            };
            // The session check comes before the client is built, because the call needs
            // SessionSoapClient and the security header from it.
            if (SabreGdsSession == null)
                throw new System.ApplicationException("_session is not SabreSession");
            // A new binding is created on each call and pointed at the backend base URL.
            var GetReservationService = new GetReservationSoapBinding
            {
                Url = SabreSession.Backend.BaseUrl
            };
            
            return GetReservationService.GetReservationOperationAsync(SabreGdsSession.SessionSoapClient, request,
                GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        /// <summary>
        /// A null reply gives "No answer.". Otherwise the error messages are joined with newlines,
        /// and a null Errors gives null. An empty Errors array gives an empty string.
        /// </summary>
        protected override string GetErrorText(DataContext context, GetReservationRS reply) => reply == null ? "No answer." : reply.Errors?.Select(x => x.Message).ToArray() is {} result ? string.Join("\n", result) : null;

        public GetReservationRS GetByPnr(DataContext context, string pnr, string[] subjectAreas = null)
        {
            _pnr = pnr;
            if (context.FunctionContext != null)
            {
                context.FunctionContext.Pnr = _pnr;
            }

            var answer = Call(context);

            if (answer != null) 
                ((GdsSession)SabreGdsSession).AaaFilled(context, pnr);

            return answer;
        }

        public async Task<GetReservationRS> GetByPnrAsync(DataContext context, string pnr, List<string> subjectAreas, System.Threading.CancellationToken ct)
        {
            _pnr = pnr;

            if (context.FunctionContext != null)
            {
                context.FunctionContext.Pnr = _pnr;
            }

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            if (answer != null) 
                ((GdsSession)SabreGdsSession).AaaFilled(context, pnr);

            return answer;
        }
    }
}
