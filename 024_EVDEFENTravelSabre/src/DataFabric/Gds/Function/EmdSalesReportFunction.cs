/*
 * Requests Sabre's daily EMD report for a single date. GetDailySalesAsync stores the date, and
 * CallAsync then has CallServiceAsync build a request whose start and end dates are the same day.
 * GetErrorText still collects errors from the reply, but the AnalyzeError override classifies
 * every error text as Ok.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using webservices.sabre;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	public class EmdSalesReportFunction : SabreFunctionBase<DailyEMD_ReportRS>
	{
		private const string Version = "2.1.0";
		private DateTime? _reportDate;

		public EmdSalesReportFunction(SabreSession session)
			: base("DailyEMD_ReportRQ", "DailyEMD_ReportLLSRQ", GdsFunctionTypeEnum.Other, session, GdsBookingPartEnum.All)
		{
		}

		protected override Task<DailyEMD_ReportRS> CallServiceAsync(DataContext context)
		{
			// reportDate must have a value, since .Value is read here. Both bounds get the same
			// yyyy-MM-dd string, so the report covers exactly one day.
			DailyEMD_ReportRQ request = new DailyEMD_ReportRQ
			{
				EMD_Report = new DailyEMD_ReportRQEMD_Report
				{
					StartDate = _reportDate.Value.ToString("yyyy-MM-dd"),
					EndDate = _reportDate.Value.ToString("yyyy-MM-dd")
				},
				Version = Version
			};
			if (SabreGdsSession == null) throw new ApplicationException("_session is not SabreSession");
			DailyEMD_ReportSoapBinding sabreService = new DailyEMD_ReportSoapBinding
			{
				Url = SabreSession.Backend.BaseUrl
			};
			return sabreService.DailyEMD_ReportRQAsync(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context), null, CancellationToken.None);
		}

		protected override string GetErrorText(DataContext context, DailyEMD_ReportRS reply)
		{
			return GetErrors(reply?.ApplicationResults);
		}

		protected override AnalyzeErrorResult AnalyzeError(string errorText, DailyEMD_ReportRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
		{
			// Always treat as success
			return AnalyzeErrorResult.Ok();
		}

		/// <summary>
		/// The date is kept in a field because CallServiceAsync, which CallAsync invokes, receives
		/// only the context.
		/// </summary>
		public Task<DailyEMD_ReportRS> GetDailySalesAsync(DataContext context, DateTime? reportDate, CancellationToken ct)
		{
			_reportDate = reportDate;
			return CallAsync(context, ct);
		}
	}
}
