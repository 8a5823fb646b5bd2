/*
 * Requests the report of unused e-tickets through the UnusedeTicketReport SOAP service, for an
 * optional date range. GetUnusedTicketsAsync stores the two bounds in fields and runs the base
 * call, whose CallServiceAsync builds the request from them. The host command is requested back,
 * so GetErrorText can record it as LastSabreCommand.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class Unused_eTicketReportFunction : SabreFunctionBase<UnusedeTicketReportRS>
    {
        /// <summary>
        /// A null bound leaves that date out of the request.
        /// </summary>
        private DateTime? _fromDate;
        private DateTime? _toDate;

        public Unused_eTicketReportFunction(SabreSession session) : base("UnusedeTicketReportLLSRQ",
            "UnusedeTicketReportLLSRQ", GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.All)
        {
            //nothing else to do
        }


        protected override Task<UnusedeTicketReportRS> CallServiceAsync(DataContext context)
        {
            // The report element is always present, so when both dates are null the request is
            // sent with no date filter.
            var request = new UnusedeTicketReportRQ
            {
                TimeStamp = DateTime.UtcNow,
                TimeStampSpecified = true,
                eTicketReport = new UnusedeTicketReportRQETicketReport(),
                ReturnHostCommand = true,
                ReturnHostCommandSpecified = true
            };
            
            if (_fromDate.HasValue)
                request.eTicketReport.StartDate = SabreDataHelper.DateToSabreShortString(_fromDate.Value);
            if (_toDate.HasValue)
                request.eTicketReport.EndDate = SabreDataHelper.DateToSabreShortString(_toDate.Value);
            
            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");
            var binding = new UnusedeTicketReportSoapBinding()
            {
                Url = SabreSession.Backend.BaseUrl
            };
            return binding.UnusedeTicketReportRQAsync(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, UnusedeTicketReportRS reply)
        {
            // LastSabreCommand is updated only when a reply exists; a null reply keeps the
            // previous value.
            if (reply != null)
                LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            return GetErrors(reply?.ApplicationResults);
        }

        public Task<UnusedeTicketReportRS> GetUnusedTicketsAsync(DataContext context, string pcc, DateTime? fromDate, DateTime? toDate, CancellationToken ct)
        {
            _fromDate = fromDate;
            _toDate = toDate;
            return CallAsync(context, ct);
        }
    }
}
