/*
 * Serves the reports section of the admin site to users who can view or edit reports. Index hands
 * the page over to the React front end. Download turns the optional docType text into a render
 * type, asks ReportService for the rendered bytes and file name inside a data context, and answers
 * 404 when the type is unknown or no rendered file is found.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Reports;

namespace EVDEFEN.Web.Admin.Controllers
{
	[RolesAuthorize(ApplicationUserRoleEnum.CanViewReports, ApplicationUserRoleEnum.CanEditReports)]
	public class ReportsController : BaseController
	{
		private readonly IWebHostEnvironment _webHostEnvironment;

		public ReportsController(IWebHostEnvironment webHostEnvironment)
		{
			_webHostEnvironment = webHostEnvironment;
		}

		public ActionResult Index() => RewriteToReactPage(_webHostEnvironment);

		[HttpGet]
		public async Task<ActionResult> Download([FromRoute] string reportId, CancellationToken ct, string docType = "")
		{
			// Stays null when docType is empty, and null is what ReportService then receives.
			RenderTypeEnum? renderType = null;
			if (docType.IsNotEmpty())
			{
				// An unknown docType such as "xyz" ends here with 404, before any data context is
				// opened.
				if (!docType.TryParse(out RenderTypeEnum renderTypeValue))
					return new NotFoundObjectResult(new { Message = $"Unable to download \"{reportId}\" report: \"{docType}\" is unknown document type." });

				renderType = renderTypeValue;
			}

			// Guid.Parse below throws FormatException when reportId is not a GUID.
			await using var context = GetDataContext($"Rendered report for \"{reportId}\" report instance is requested.");

			(var reportBody, string reportFileName) = await ReportService.GetRenderedReport(Guid.Parse(reportId), renderType, context, ct).ConfigureAwait(false);

			// An empty file name is the only sign used for a missing rendered report; the body is
			// not checked.
			if (reportFileName.IsEmpty())
			{
				return new NotFoundObjectResult(new { Message = $"Unable to download \"{reportId}\" report: rendered report is not found." });
			}

			// The bytes are written into a MemoryStream for the stream overload of Download, and
			// the stream is disposed when this block ends.
			using (var stream = new System.IO.MemoryStream())
			{
				stream.Write(reportBody, 0, reportBody.Length);
				return Download(stream, reportFileName);
			}
		}
	}
}
