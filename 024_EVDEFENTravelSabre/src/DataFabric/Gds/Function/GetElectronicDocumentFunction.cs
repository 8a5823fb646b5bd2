/*
 * Fetches one electronic document, either a ticket or an EMD, by its number. GetTicketAsync and
 * GetEmdAsync set the document type, number and PCC, then run CallAsync. CallServiceAsync builds
 * the request from those fields and sends it over the SOAP binding with the session's headers.
 */
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class GetElectronicDocumentFunction : SabreFunctionBase<GetElectronicDocumentRS1>
    {
        private string _number;
        private DocumentTypeEnum _documentType;
        private string _pcc;

        public GetElectronicDocumentFunction(SabreSession session)
            : base(" GetElectronicDocument", "TKT_ElectronicDocumentServicesRQ", GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.All)
        {
        }

        protected override Task<GetElectronicDocumentRS1> CallServiceAsync(DataContext context)
        {
            var request = new GetElectronicDocumentRQ1()
            {
                Version = "2.2.0",
                requestType = "W",
                STL_HeaderRQ = new STL_HeaderRQ3(),
                POS = new POS12()
                {
                    Company = "1S",
                    Pseudo = _pcc
                },
                SearchParameters = new ElectronicDocumentSearchParameters()
                {
                    DocumentNumber = _number,
                    DocumentType = _documentType.ToString(),
                    CCView = true,
                    CCViewSpecified = true,
                }
            };

            var session = SabreGdsSession;
            // This throws ApplicationException when the session is not a SabreSession.
            if (session == null)
                throw new System.ApplicationException($"_session is not {nameof(SabreSession)}");
            var binding = new GetElectronicDocumentSoapBinding()
            {
                Url = SabreSession.Backend.BaseUrl,
            };

            return binding.GetElectronicDocumentRQAsync(session.SessionSoapClient, request, GetMessageHeader(), session.GetSecurityHeader(), GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, GetElectronicDocumentRS1 reply)
        {
            return GetErrors(reply.STL_HeaderRS.Results);
        }

        public Task<GetElectronicDocumentRS1> GetTicketAsync(DataContext context, string ticketNo, CancellationToken ct, string pcc = null)
        {
            _documentType = DocumentTypeEnum.TKT;
            _number = ticketNo;
            // With no pcc argument, the session's current PCC is used.
            _pcc = pcc ?? SabreGdsSession.CurrentPCC;
            return CallAsync(context, ct);
        }

        public Task<GetElectronicDocumentRS1> GetEmdAsync(DataContext context, string emdNumber, CancellationToken ct, string pcc = null)
        {
            _documentType = DocumentTypeEnum.EMD;
            _number = emdNumber;
            _pcc = pcc ?? SabreGdsSession.CurrentPCC;
            return CallAsync(context, ct);
        }

        /// <summary>
        /// The member names are the wire values through ToString, so renaming a member changes the
        /// request.
        /// </summary>
        private enum DocumentTypeEnum
        {
            TKT,
            EMD
        }
    }
}
