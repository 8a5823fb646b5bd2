/*
 * Requests a Sabre daily sales summary, filtered by pseudo city code, report date, settlement type
 * and document type, through DailySalesSummaryRQ version 1.2.2. GetDailySalesAsync stores the
 * criteria in fields and then runs CallAsync. CallServiceAsync builds the request from those
 * fields and sends it over a SOAP binding on the session. Errors are read from the results in the
 * reply header.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class DailySalesSummaryFunction : SabreFunctionBase<DailySalesSummaryRS>
    {
        private const string Version = "1.2.2";

        private string? _pcc;
        private DateTime? _reportDate;
        private string _settlementType;
        private string _documentType;

        public DailySalesSummaryFunction(SabreSession session) : base("DailySalesSummaryRQ", "TKT_TravelAgencyReportsRQ", GdsFunctionTypeEnum.Generic, session)
        {
        }

        protected override Task<DailySalesSummaryRS?> CallServiceAsync(DataContext context)
        {
            var request = new DailySalesSummaryRQ
            {
                Header = new STL_HeaderRQ(),
                SelectionCriteria = new _DailySSSelectionCriteria
                {
                    PseudoCityCode = _pcc,
                    ReportDate = _reportDate ?? DateTime.MinValue,
                    ReportDateSpecified = _reportDate != null,
                    SettlementType = _settlementType,
                    DocumentType = _documentType
                },
                version = Version,
            };

            // The session must be a SabreSession because its SOAP client and security header are
            // passed to the binding; any other session type throws ApplicationException.
            if (SabreGdsSession is not SabreSession session)
                throw new ApplicationException("_session is not SabreSession");

            var binding = new DailySalesSummarySoapBinding { Url = SabreSession.Backend.BaseUrl };

            return binding.DailySalesSummaryRQAsync(
                session.SessionSoapClient,
                request,
                GetMessageHeader(),
                session.GetSecurityHeader(),
                GetLogItem(context),
                null, CancellationToken.None);
        }

        protected override string? GetErrorText(DataContext context, DailySalesSummaryRS reply)
        {
            return GetErrors(reply.Header?.Results);
        }

        /// <summary>
        /// The criteria stay in fields until the next call, so one instance holds only one report
        /// request at a time.
        /// </summary>
        public Task<DailySalesSummaryRS?> GetDailySalesAsync(DataContext context, string? pcc, DateTime? reportDate, string settlementType, string? documentType, CancellationToken ct)
        {
            _pcc = pcc;
            _reportDate = reportDate;
            _settlementType = settlementType;
            _documentType = documentType;
            return CallAsync(context, ct);
        }
    }
}
