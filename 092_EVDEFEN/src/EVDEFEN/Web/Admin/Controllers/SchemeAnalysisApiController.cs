/*
 * Read-only JSON endpoints for scheme analysis: dependency statistics, offices per GDS, the queues
 * of an office, and summary details of one scheme. Each action opens a data context without a
 * transaction and hands the work to the static SchemeAnalysisService or SchemeService. The office
 * and queue lists read their sort field and sort direction from the request query string through
 * QueryParams.
 */
using BrivoLio;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.Schemes;
using EVDEFEN.Web.Services.Schemes.Data;


namespace EVDEFEN.Web.Admin.Controllers
{
	[AjaxRolesAuthorize()]
	public class SchemeAnalysisApiController : BaseApiController
	{
		private readonly ILogger<SchemeAnalysisApiController> _logger;

		public SchemeAnalysisApiController(ILogger<SchemeAnalysisApiController> logger)
		{
			_logger = logger;
		}

		[HttpGet]
		public async Task<List<SchemeAnalysisService.SchemeDependencies>> Dependencies(CancellationToken ct)
		{
			// GetSchemeStatisticsAsync takes no filter here, so the whole dependency list is
			// returned.
			await using var context = GetDataContext("Scheme dependencies are requesting.", false);
			return await SchemeAnalysisService.GetSchemeStatisticsAsync(context, ct).ConfigureAwait(false);
		}

		[HttpGet]
		public OfficeDto[] Offices(GdsEnum gds = GdsEnum.None)
		{
			using var context = GetDataContext($"Offices are requesting (gds={gds}).", false);
			return SchemeAnalysisService.GetOffices(gds, QueryParams.GetSortField(Request), QueryParams.GetIsDescending(Request), context);
		}

		[HttpGet]
		public async Task<OfficeQueueDto[]> Queues(GdsEnum gds, string officeId, CancellationToken ct)
		{
			// GdsEnum.None and an empty officeId are rejected with ArgumentNullException before
			// any context is opened.
			if (gds == GdsEnum.None) throw new ArgumentNullException(nameof(gds));
			if (officeId.IsEmpty()) throw new ArgumentNullException(nameof(officeId));

			await using var context = GetDataContext($"Queues are requesting (gds={gds}, office={officeId}).", false);

			return await SchemeAnalysisService.GetOfficeQueuesAsync(gds, officeId, QueryParams.GetSortField(Request), QueryParams.GetIsDescending(Request), context, ct).ConfigureAwait(false);
		}

		[HttpGet]
		public async Task<OfficeQueueDto[]> Categories(GdsEnum gds, string officeId, int queueNumber, CancellationToken ct)
		{
			if (gds == GdsEnum.None) throw new ArgumentNullException(nameof(gds));
			if (officeId.IsEmpty()) throw new ArgumentNullException(nameof(officeId));

			await using var context = GetDataContext($"Categories are requesting (gds={gds}, office={officeId}), queue={queueNumber}.", false);
			return await SchemeAnalysisService.GetOfficeQueuesAsync(gds, officeId, QueryParams.GetSortField(Request), QueryParams.GetIsDescending(Request), context, ct).ConfigureAwait(false);
		}

		[HttpGet]
		public async Task<ActionResult> Schemes_Details([FromRoute] string id, CancellationToken ct)
		{
			// An empty id throws ArgumentNullException here. A non-empty id that is not a GUID
			// throws FormatException in Guid.Parse below.
			if (id.IsEmpty()) throw new ArgumentNullException(nameof(id));

			await using var context = GetDataContext($"Info of \"{id}\" scheme is requesting.", false);

			// Loads the scheme's last activated version, whose Id is then used to look up version
			// info.
			var scheme = await SchemeService.LoadLastActivatedAsync(Guid.Parse(id), context, ct).ConfigureAwait(false);

			var schemeInfo = SchemeService.GetVersionInfo(context, scheme.Id);
			// The response joins the scheme's own fields with the save time and the author of its
			// last saved version, both taken from schemeInfo.
			return Json(new
			{
				scheme.Id,
				Name = scheme.Name,
				TypeName = scheme?.SchemeType?.DisplayName,
				scheme.State,
				scheme.Created,
				scheme.CreatedBy,
				schemeInfo.LastVersionLastSaved,
				schemeInfo.LastVersionLastSavedBy
			});
		}
	}
}
